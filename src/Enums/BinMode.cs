namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Binarization mode
    /// </summary>
    public enum BinMode
    {
        /// <summary>
        /// Adaptive thresholding
        /// </summary>
        Adaptive = 0,
        /// <summary>
        /// Manual thresholding
        /// </summary>
        Manual = 1
    }
}
