/*
 * Wraps a native grayscale conversion filter with a single UseCMap flag, read and written directly
 * on the native object. A false native result raises InvalidOperationException.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrToGray : OcrInputFilter
	{
		public bool UseCMap
		{
			get
			{
				bool usecmap;
				if (!Tesseract.PTGFilter_GetParamsToGray(base.Handle, out usecmap))
				{
					throw new InvalidOperationException();
				}
				return usecmap;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsToGray(base.Handle, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public OcrToGray(nint handle)
			: base(handle)
		{
		}

		public OcrToGray(bool useCMap = false)
			: this(Tesseract.CreateFilterToGray(useCMap))
		{
		}
	}
}
