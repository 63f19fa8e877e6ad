namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Orientation of the page
    /// </summary>
    public enum Orientation
    {
        /// <summary>
        /// Page is upright
        /// </summary>
        ORIENTATION_PAGE_UP = 0,
        /// <summary>
        /// Page is turned to the right
        /// </summary>
        ORIENTATION_PAGE_RIGHT = 1,
        /// <summary>
        /// Page is upside down
        /// </summary>
        ORIENTATION_PAGE_DOWN = 2,
        /// <summary>
        /// Page is turned to the left
        /// </summary>
        ORIENTATION_PAGE_LEFT = 3
    }
}
