using System;

namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// Exception is thrown when the iterator cannot be obtained.
    /// </summary>
    public class CantGetIteratorException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the CantGetIteratorException class
        /// </summary>
        public CantGetIteratorException()
        {
        }
    }
}
