/*
 * Wraps a native deskew filter with a single integer factor that is read or written on the native
 * object at each access. The default factor of 2 goes unchanged to the native factory.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrDeskew : OcrInputFilter
	{
		public int Factor
		{
			get
			{
				int fctr;

				if (!Tesseract.PTGFilter_GetParamsDeskew(base.Handle, out fctr))
				{
					throw new InvalidOperationException();
				}
				return fctr;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDeskew(base.Handle, value))
				{
					throw new InvalidOperationException();
				}
			}
		}
		public OcrDeskew(nint handle)
			: base(handle)
		{

		}

		public OcrDeskew(int factor = 2)
			: this(Tesseract.CreateFilterDeskew(factor))
		{
		}
	}
}
