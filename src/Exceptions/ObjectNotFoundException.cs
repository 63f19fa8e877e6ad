namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// The exception that is thrown when a searched object is not found.
    /// </summary>
    public class ObjectNotFoundException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the ObjectNotFoundException class
        /// </summary>
        public ObjectNotFoundException()
            : base()
        {
        }
    }
}
