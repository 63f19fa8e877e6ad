using System;

namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// Base library exception.
    /// </summary>
    public class OcrException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the OcrException class
        /// </summary>
        public OcrException()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the OcrException class using the text message
        /// </summary>
        /// <param name="message"></param>
        public OcrException(string message)
            : base(message)
        {
        }
    }
}
