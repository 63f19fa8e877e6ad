namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// A exception that is thrown when it fails to create the renderer.
    /// </summary>
    public class CantCreateRendererException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the CantCreateRendererException class
        /// </summary>
        public CantCreateRendererException() : base() { }
        /// <summary>
        /// CantCreateRendererException
        /// </summary>
        /// <param name="message"></param>
        public CantCreateRendererException(string message) : base(message) { }
    }
}
