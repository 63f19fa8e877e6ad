namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// Can't copy iterator.
    /// </summary>
    public class CantCopyIteratorException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the CantCopyIteratorException class
        /// </summary>
        public CantCopyIteratorException()
            : base()
        {
        }
    }
}
