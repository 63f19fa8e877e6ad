namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Represents the type of the image filter
    /// </summary>
    public enum InputFilterType
    {
        /// <summary>
        /// Rotate filter
        /// </summary>
        Rotate = 1,
        /// <summary>
        /// Binarize filter
        /// </summary>
        Binarize = 2,
        /// <summary>
        /// Contrast filter
        /// </summary>
        ContrastNorm = 3,
        /// <summary>
        /// Contrast filter
        /// </summary>
        Contrast = 4,
        /// <summary>
        /// Invert filter
        /// </summary>
        Invert = 5,
        /// <summary>
        /// Dilate filter
        /// </summary>
        Dilate = 6,
        /// <summary>
        /// Erode filter
        /// </summary>
        Erode = 7,
        /// <summary>
        /// Deskew filter
        /// </summary>
        Deskew = 8,
        /// <summary>
        /// WhiteBackground filter
        /// </summary>
        WhiteBackground = 9,
        /// <summary>
        /// RemoveBorder filter
        /// </summary>
        RemoveBorder = 10,
        /// <summary>
        /// Inflate filter
        /// </summary>
        Inflate = 11,
        /// <summary>
        /// Deflate filter
        /// </summary>
        Deflate = 12,
        /// <summary>
        /// EnhanceResolution filter
        /// </summary>
        EnhanceResolution = 13,
        /// <summary>
        /// ToGray filter
        /// </summary>
        ToGray = 14
    }
}
