namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// The unsupported format of the image.
    /// </summary>
    public class UnsupportedFormatExeption : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the UnsupportedFormatExeption class
        /// </summary>
        /// <param name="message"></param>
        public UnsupportedFormatExeption(string message)
            : base(message)
        {

        }
    }
}
