using System.Linq;

namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// The direction of the lines of text.
    /// </summary>
    public enum WritingDirection
    {
        /// <summary>
        /// The normal order is to read from left to right.
        /// </summary>
        WRITING_DIRECTION_LEFT_TO_RIGHT = 0,
        /// <summary>
        /// In RTL mode, lines are read from right to left.
        /// </summary>
        WRITING_DIRECTION_RIGHT_TO_LEFT = 1,
        /// <summary>
        /// The entire column of text is rotated 90 degrees CCW.
        /// </summary>
        WRITING_DIRECTION_TOP_TO_BOTTOM = 2
    }
}
