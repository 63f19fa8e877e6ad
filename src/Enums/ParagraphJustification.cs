namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Representing aligned formatting.
    /// </summary>
    public enum ParagraphJustification
    {
        /// <summary>
        /// Paragraph  alignment is unknown.
        /// </summary>
        JUSTIFICATION_UNKNOWN = 0,
        /// <summary>
        /// Paragraph is left aligned.
        /// </summary>
        JUSTIFICATION_LEFT = 1,
        /// <summary>
        /// Paragraph is aligned in the center.
        /// </summary>
        JUSTIFICATION_CENTER = 2,
        /// <summary>
        /// Paragraph is aligned to the right.
        /// </summary>
        JUSTIFICATION_RIGHT = 3
    }
}
