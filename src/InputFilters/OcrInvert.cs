/*
 * Wraps a native invert filter that has no adjustable parameters.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrInvert : OcrInputFilter
	{
		public OcrInvert(nint handle)
			: base(handle)
		{
		}

		public OcrInvert()
			: this(Tesseract.CreateFilterInvert())
		{
		}
	}
}
