using System;

namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// No specified language files in the Tessdata folder.
    /// </summary>
    public class LanguageNotFoundException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the LanguageNotFoundException class
        /// </summary>
        public LanguageNotFoundException(string langName, string tessdataFolder)
            : base(String.Format(Properties.Error.err0013, langName, tessdataFolder))
        {
        }
    }
}
