using System;

namespace Patagames.Ocr.Exceptions
{
    /// <summary>
    /// The specified variable was not found when called method to set the variable.
    /// </summary>
    public class VariableNotFoundException : OcrException
    {
        /// <summary>
        /// Initializes a new instance of the VariableNotFoundException class using the variable name
        /// </summary>
        /// <param name="variableName"></param>
        public VariableNotFoundException(string variableName) : base(String.Format(Properties.Error.err0005, variableName)) { }
    }
}
