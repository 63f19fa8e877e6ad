namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// No license when use the library.
    /// </summary>
    public class NoLicenseException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the NoLicenseException class
        /// </summary>
        public NoLicenseException() : base(Properties.Error.err0017) { }
        /// <summary>
        /// Initializes a new instance of the NoLicenseException class using the text message
        /// </summary>
        /// <param name="message"></param>
        public NoLicenseException(string message) : base(Properties.Error.err0017+" "+message) { }
    }
}
