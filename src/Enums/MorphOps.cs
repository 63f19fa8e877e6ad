namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Methods of the morphological operations
    /// </summary>
    public enum MorphOps
    {
        /// <summary>
        /// Values start at 1, so 0 is not a defined method.
        /// </summary>
        RasterBrick = 0x1,
        DwaBrick = 0x2,
        CompositeBrick = 0x3,
        CompositeDwaBrick = 0x4,
        ExtendedCompositeDwaBrick = 0x5,
        Grayscale = 0x6
    }
}
