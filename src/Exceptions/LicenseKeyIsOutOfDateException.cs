namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// License key is out of date.
    /// </summary>
    public class LicenseKeyIsOutOfDateException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the LicenseKeyIsOutOfDateException class 
        /// </summary>
        public LicenseKeyIsOutOfDateException() : base(Properties.Error.err0016) { }
    }
}
