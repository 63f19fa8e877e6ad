namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// The exception that is thrown when a method invoked any iterators, and they can't recognize the image.
    /// </summary>
    public class CantRecognizeException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the CantRecognizeException class
        /// </summary>
        public CantRecognizeException()
        {

        }
    }
}
