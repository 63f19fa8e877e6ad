using System;

namespace Patagames.Ocr
{
    /// <summary>
    /// The long description of an enum member; LanguagesMethods reads it from the private field text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal class DescriptionExAttribute : Attribute
    {
        private string text;

        /// <summary>
        /// Initializes a new instance of the DescriptionExAttribute class using the description text
        /// </summary>
        /// <param name="text"></param>
        public DescriptionExAttribute(string text)
        {
            this.text = text;
        }
    }
}
