namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// Enumerate the different engine modes supported.
    /// </summary>
    public enum OcrEngineMode
    {
        /// <summary>
        /// Run Tesseract only - fastest
        /// </summary>
        OEM_TESSERACT_ONLY = 0,
        /// <summary>
        /// Run just the LSTM line recognizer.
        /// </summary>
        OEM_LSTM_ONLY = 1,
        /// <summary>
        /// Run the LSTM recognizer, but allow fall-back to OEM_TESSERACT_ONLY response.
        /// </summary>
        OEM_TESSERACT_LSTM_COMBINED = 2,
        /// <summary>
        /// Specify this mode when calling, to allow the configs to decide between either.
        /// </summary>
        OEM_DEFAULT = 3
    }
}
