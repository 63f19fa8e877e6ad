/*
 * Wraps a native resolution enhancement filter with two integer and two float parameters kept in
 * the native object. Each getter fetches all four in one native call and returns one. Each setter
 * reads the other three through their getters and writes all four, so a failing read stops the
 * assignment before anything is written.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrEnhanceResolution : OcrInputFilter
	{
		public int HalfWidth
		{
			get
			{
				int hw;
				float fctr;
				float size;
				int ppi;

				if (!Tesseract.PTGFilter_GetParamsEnhanceResolution(base.Handle, out hw, out fctr, out size, out ppi))
				{
					throw new InvalidOperationException();
				}
				return hw;
			}
			set
			{
				// Argument order is half width, fraction, assumed size, ppi. Swapping the two
				// float arguments would still compile, so Fraction must stay before AssumedSize.
				if (!Tesseract.PTGFilter_SetParamsEnhanceResolution(base.Handle, value, Fraction, AssumedSize, Ppi))
				{
					throw new InvalidOperationException();
				}
			}
		}
		public float Fraction
		{
			get
			{
				int hw;
				float fctr;
				float size;
				int ppi;

				if (!Tesseract.PTGFilter_GetParamsEnhanceResolution(base.Handle, out hw, out fctr, out size, out ppi))
				{
					throw new InvalidOperationException();
				}
				return fctr;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsEnhanceResolution(base.Handle, HalfWidth, value, AssumedSize, Ppi))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public float AssumedSize
		{
			get
			{
				int hw;
				float fctr;
				float size;
				int ppi;
				if (!Tesseract.PTGFilter_GetParamsEnhanceResolution(base.Handle, out hw, out fctr, out size, out ppi))
				{
					throw new InvalidOperationException();
				}
				return size;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsEnhanceResolution(base.Handle, HalfWidth, Fraction, value, Ppi))
				{
					throw new InvalidOperationException();
				}
			}
		}
		public int Ppi
		{
			get
			{
				int hw;
				float fctr;
				float size;
				int ppi;

				if (!Tesseract.PTGFilter_GetParamsEnhanceResolution(base.Handle, out hw, out fctr, out size, out ppi))
				{
					throw new InvalidOperationException();
				}
				return ppi;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsEnhanceResolution(base.Handle, HalfWidth, Fraction, AssumedSize, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public OcrEnhanceResolution(nint handle)
			: base(handle)
		{
		}

		/// <summary>
		/// Defaults go straight to the native factory; halfWidth and ppi are ints, while fraction
		/// and assumedSize are floats.
		/// </summary>
		public OcrEnhanceResolution(int halfWidth = 5, float fraction = 0.5f, float assumedSize = 11f, int ppi = 300)
			: this(Tesseract.CreateEnhanceResolution(halfWidth, fraction, assumedSize, ppi))
		{
		}
	}
}
