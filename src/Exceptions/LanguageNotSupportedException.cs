namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// Language is not supported.
    /// </summary>
    public class LanguageNotSupportedException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the LanguageNotSupportedException class
        /// </summary>
        public LanguageNotSupportedException() : base() { }
    }
}
