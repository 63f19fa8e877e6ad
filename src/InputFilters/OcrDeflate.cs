/*
 * Wraps a native deflate filter holding four integer values, one per edge. Each getter reads all
 * four in one native call and picks its own. Each setter reads the other three through their
 * getters and sends all four back, and a native failure is raised as InvalidOperationException.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrDeflate : OcrInputFilter
	{
		public int Left
		{
			get
			{
				int left;
				int top;
				int right;
				int bottom;

				if (!Tesseract.PTGFilter_GetParamsDeflate(base.Handle, out left, out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return left;
			}
			set
			{
				// Top, Right and Bottom are each a separate native read here, so one assignment
				// makes three reads and one write. A failing read throws before anything is
				// written.
				if (!Tesseract.PTGFilter_SetParamsDeflate(base.Handle, value, Top, Right, Bottom))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Top
		{
			get
			{
				int left;
				int top;
				int right;
				int bottom;

				if (!Tesseract.PTGFilter_GetParamsDeflate(base.Handle, out left, out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return top;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDeflate(base.Handle, Left, value, Right, Bottom))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Right
		{
			get
			{
				int left;
				int top;
				int right;
				int bottom;

				if (!Tesseract.PTGFilter_GetParamsDeflate(base.Handle, out left, out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return right;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDeflate(base.Handle, Left, Top, value, Bottom))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Bottom
		{
			get
			{
				int left;
				int top;
				int right;
				int bottom;
				if (!Tesseract.PTGFilter_GetParamsDeflate(base.Handle, out left, out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return bottom;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDeflate(base.Handle, Left, Top, Right, value))
				{
					throw new InvalidOperationException();
				}
			}
		}
		public OcrDeflate(nint handle)
			: base(handle)
		{

		}

		public OcrDeflate(int left, int top, int right, int bottom)
			: this(Tesseract.CreateFilterDeflate(left, top, right, bottom))
		{
		}

		/// <summary>
		/// Uses one amount for every edge: new OcrDeflate(5) creates the native filter with left,
		/// top, right and bottom all equal to 5.
		/// </summary>
		public OcrDeflate(int amount)
			: this(amount, amount, amount, amount)
		{
		}
	}
}
