namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// License key is expired.
    /// </summary>
    public class LicenseKeyIsExpiredException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the LicenseKeyIsExpiredException class
        /// </summary>
        public LicenseKeyIsExpiredException():base()
        {
        }
    }
}
