/*
 * Checks that each exception type produces its exact message with its arguments filled in, and
 * that the NoLicenseException overload taking a string puts that text after the fixed sentence,
 * separated by one space.
 */
using Patagames.Ocr.Exceptions;
using Xunit;

namespace Patagames.Ocr.Tests
{
    public class ExceptionMessageTests
    {
        [Fact]
        public void MessagesComeFromTheResourcesWithTheirArguments()
        {
            Assert.Equal("The variable 'tessedit_char_whitelist' was not found.",
                new VariableNotFoundException("tessedit_char_whitelist").Message);
            Assert.Equal("The language files for 'deu' were not found in the tessdata folder '/data/tessdata'.",
                new LanguageNotFoundException("deu", "/data/tessdata").Message);
            Assert.Equal("The license key is out of date.", new LicenseKeyIsOutOfDateException().Message);
            Assert.Equal("There is no license to use the library.", new NoLicenseException().Message);
            Assert.Equal("There is no license to use the library. Key missing.", new NoLicenseException("Key missing.").Message);
        }
    }
}
