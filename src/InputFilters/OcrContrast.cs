/*
 * Wraps a native contrast filter whose single float factor is read from or written to the native
 * object on every access. A native failure is raised as InvalidOperationException.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrContrast : OcrInputFilter
	{
		public float Factor
		{
			get
			{
				float fctr;

				if (!Tesseract.PTGFilter_GetParamsContrast(base.Handle, out fctr))
				{
					throw new InvalidOperationException();
				}

				return fctr;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsContrast(base.Handle, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		internal OcrContrast(nint handle)
			: base(handle)
		{

		}

		public OcrContrast(float factor)
			: this(Tesseract.CreateFilterContrast(factor))
		{
		}
	}
}
