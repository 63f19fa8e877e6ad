namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// Cant analyse layout
    /// </summary>
    public class CantAnalyseLayoutException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the CantAnalyseLayoutException class
        /// </summary>
        public CantAnalyseLayoutException()
        {
        }
    }
}
