using System.Linq;

namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Color of the pixels brought in from outside the image
    /// </summary>
    public enum BgColorMode
    {
        /// <summary>
        /// Bring in white pixels
        /// </summary>
        BringInWhite = 1,
        /// <summary>
        /// Bring in black pixels
        /// </summary>
        BringInBlack = 2
    }
}
