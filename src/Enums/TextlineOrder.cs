using System.Linq;

namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// The order of the lines of text.
    /// </summary>
    public enum TextlineOrder
    {
        /// <summary>
        /// Lines are read from left to right.
        /// </summary>
        TEXTLINE_ORDER_LEFT_TO_RIGHT = 0,
        /// <summary>
        /// Lines are read from right to left.
        /// </summary>
        TEXTLINE_ORDER_RIGHT_TO_LEFT = 1,
        /// <summary>
        /// Lines are read from top to bottom.
        /// </summary>
        TEXTLINE_ORDER_TOP_TO_BOTTOM = 2
    }
}
