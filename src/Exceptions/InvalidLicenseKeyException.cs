namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// Error: invalid license key.
    /// </summary>
    public class InvalidLicenseKeyException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the InvalidLicenseKeyException class
        /// </summary>
        public InvalidLicenseKeyException() : base()
        {
        }
    }
}
