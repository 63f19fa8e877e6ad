namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Page segmentation modes:
    /// </summary>
    public enum PageSegMode
    {
        /// <summary>
        /// Orientation and script detection only.
        /// </summary>
        PSM_OSD_ONLY = 0,
        /// <summary>
        /// Automatic page segmentation with orientation and script detection. (OSD)
        /// </summary>
        PSM_AUTO_OSD = 1,
        /// <summary>
        /// Automatic page segmentation, but no OSD, or OCR.
        /// </summary>
        PSM_AUTO_ONLY = 2,
        /// <summary>
        /// Fully automatic page segmentation, but no OSD.
        /// </summary>
        PSM_AUTO = 3,
        /// <summary>
        /// Assume a single column of text of variable sizes.
        /// </summary>
        PSM_SINGLE_COLUMN = 4,
        /// <summary>
        /// Assume a single uniform block of vertically aligned text.
        /// </summary>
        PSM_SINGLE_BLOCK_VERT_TEXT = 5,
        /// <summary>
        /// Assume a single uniform block of text.
        /// </summary>
        PSM_SINGLE_BLOCK = 6,
        /// <summary>
        /// Treat the image as a single text line.
        /// </summary>
        PSM_SINGLE_LINE = 7,
        /// <summary>
        /// Treat the image as a single word.
        /// </summary>
        PSM_SINGLE_WORD = 8,
        /// <summary>
        /// Treat the image as a single word in a circle.
        /// </summary>
        PSM_CIRCLE_WORD = 9,
        /// <summary>
        /// Treat the image as a single character.
        /// </summary>
        PSM_SINGLE_CHAR = 10,
        /// <summary>
        /// Find as much text as possible in no particular order.
        /// </summary>
        PSM_SPARSE_TEXT = 11,
        /// <summary>
        /// Sparse text with orientation and script det.
        /// </summary>
        PSM_SPARSE_TEXT_OSD = 12,
        /// <summary>
        /// Treat the image as a single text line, bypassing hacks that are Tesseract-specific.
        /// </summary>
        PSM_RAW_LINE = 13
    }
}
