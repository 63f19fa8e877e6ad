/*
 * Wraps a native contrast normalization filter with five integer parameters that live only in the
 * native object. Every getter fetches all five in one native call and returns one of them. Every
 * setter reads the other four through their getters and writes all five back, so one assignment
 * costs four native reads plus one write.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrContrastNorm : OcrInputFilter
	{
		public int TileWidth
		{
			get
			{
				int tw;
				int th;
				int mindiff;
				int smx;
				int smy;

				// A false native result surfaces as InvalidOperationException with no message; the
				// same pattern repeats in every accessor below.
				if (!Tesseract.PTGFilter_GetParamsContrastNorm(base.Handle, out tw, out th, out mindiff, out smx, out smy))
				{
					throw new InvalidOperationException();
				}
				return tw;
			}
			set
			{
				// Argument order must match the native call: width, height, min difference, smooth
				// X, smooth Y. Each setter puts its new value in its own slot and passes the
				// freshly read values in the rest.
				if (!Tesseract.PTGFilter_SetParamsContrastNorm(base.Handle, value, TileHeight, MinDiff, SmoothX, SmoothY))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int TileHeight
		{
			get
			{
				int tw;
				int th;
				int mindiff;
				int smx;
				int smy;

				if (!Tesseract.PTGFilter_GetParamsContrastNorm(base.Handle, out tw, out th, out mindiff, out smx, out smy))
				{
					throw new InvalidOperationException();
				}
				return th;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsContrastNorm(base.Handle, TileWidth, value, MinDiff, SmoothX, SmoothY))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int MinDiff
		{
			get
			{
				int tw;
				int th;
				int mindiff;
				int smx;
				int smy;

				if (!Tesseract.PTGFilter_GetParamsContrastNorm(base.Handle, out tw, out th, out mindiff, out smx, out smy))
				{
					throw new InvalidOperationException();
				}
				return mindiff;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsContrastNorm(base.Handle, TileWidth, TileHeight, value, SmoothX, SmoothY))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int SmoothX
		{
			get
			{
				int tw;
				int th;
				int mindiff;
				int smx;
				int smy;

				if (!Tesseract.PTGFilter_GetParamsContrastNorm(base.Handle, out tw, out th, out mindiff, out smx, out smy))
				{
					throw new InvalidOperationException();
				}
				return smx;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsContrastNorm(base.Handle, TileWidth, TileHeight, MinDiff, value, SmoothY))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int SmoothY
		{
			get
			{
				int tw;
				int th;
				int mindiff;
				int smx;
				int smy;

				if (!Tesseract.PTGFilter_GetParamsContrastNorm(base.Handle, out tw, out th, out mindiff, out smx, out smy))
				{
					throw new InvalidOperationException();
				}
				return smy;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsContrastNorm(base.Handle, TileWidth, TileHeight, MinDiff, SmoothX, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public OcrContrastNorm(nint handle)
			: base(handle)
		{

		}

		/// <summary>
		/// Defaults are forwarded unchanged to the native factory, and the chained constructor then
		/// rejects a zero handle with ArgumentException.
		/// </summary>
		public OcrContrastNorm(int tileWidth = 20, int tileHeight = 20, int minDiff = 50, int smoothX = 2, int smoothY = 2)
			: this(Tesseract.CreateFilterContrastNorm(tileWidth, tileHeight, minDiff, smoothX, smoothY))
		{
		}
	}
}
