namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Level of the page layout elements to iterate over
    /// </summary>
    public enum PageIteratorLevel
    {
        /// <summary>
        /// Block of text, image or separator line
        /// </summary>
        RIL_BLOCK = 0,
        /// <summary>
        /// Paragraph within a block
        /// </summary>
        RIL_PARA = 1,
        /// <summary>
        /// Line within a paragraph
        /// </summary>
        RIL_TEXTLINE = 2,
        /// <summary>
        /// Word within a text line
        /// </summary>
        RIL_WORD = 3,
        /// <summary>
        /// Symbol within a word
        /// </summary>
        RIL_SYMBOL = 4
    }
}
