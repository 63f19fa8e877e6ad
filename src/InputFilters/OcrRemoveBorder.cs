/*
 * Wraps a native border removal filter. The native getter returns seven values, a threshold, two
 * distances and four side values, and each property returns one of them. The native setter takes
 * only the first three, so Threshold, Min and Erase are read-write while Left, Top, Right and
 * Bottom are read-only.
 */
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrRemoveBorder : OcrInputFilter
	{
		public int Threshold
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				// All seven out values have to be received even though only one is returned,
				// because the native call fills them together.
				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return thresh;
			}
			set
			{
				// Min and Erase are read back first, two native reads, so the set call changes
				// only the threshold.
				if (!Tesseract.PTGFilter_SetParamsRemoveBorder(base.Handle, value, Min, Erase))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Min
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return mindist;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsRemoveBorder(base.Handle, Threshold, value, Erase))
				{
					throw new InvalidOperationException();
				}
			}
		}
		public int Erase
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return erasedist;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsRemoveBorder(base.Handle, Threshold, Min, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Left
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				// There is no setter for the side values because the native set call has no slots
				// for them; only the native object reports them.
				return left;
			}
		}

		public int Top
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return top;
			}
		}
		public int Right
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return right;
			}
		}

		public int Bottom
		{
			get
			{
				int thresh;
				int mindist;
				int erasedist;
				int left, top, right, bottom;

				if (!Tesseract.PTGFilter_GetParamsRemoveBorder(base.Handle, out thresh, out mindist, out erasedist, out left,
					out top, out right, out bottom))
				{
					throw new InvalidOperationException();
				}
				return bottom;
			}
		}

		public OcrRemoveBorder(nint handle)
			: base(handle)
		{

		}

		/// <summary>
		/// Only the three settable values reach the native factory; no constructor supplies the
		/// side values.
		/// </summary>
		public OcrRemoveBorder(int threshold = 128, int mindist = 70, int erasedist = 30)
			: this(Tesseract.CreateFilterRemoveBorder(threshold, mindist, erasedist))
		{
		}
	}
}
