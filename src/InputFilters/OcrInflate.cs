/*
 * Wraps a native inflate filter with four integer side values and a background color mode, all
 * held natively. Each getter reads the five values in one native call and keeps one. Each setter
 * reads the other four back through their getters, which makes four native reads before the single
 * write.
 */
using Patagames.Ocr.Enums;
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrInflate : OcrInputFilter
	{
		public int Left
		{
			get
			{
				int left;
				int top;
				int right;
				int bottom;
				BgColorMode color;

				if (!Tesseract.PTGFilter_GetParamsInflate(base.Handle, out left, out top, out right, out bottom, out color))
				{
					throw new InvalidOperationException();
				}
				return left;
			}
			set
			{
				// Color goes along with every side change because the native set call takes all
				// five values together.
				if (!Tesseract.PTGFilter_SetParamsInflate(base.Handle, value, Top, Right, Bottom, Color))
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
				BgColorMode color;

				if (!Tesseract.PTGFilter_GetParamsInflate(base.Handle, out left, out top, out right, out bottom, out color))
				{
					throw new InvalidOperationException();
				}
				return top;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsInflate(base.Handle, Left, value, Right, Bottom, Color))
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
				BgColorMode color;

				if (!Tesseract.PTGFilter_GetParamsInflate(base.Handle, out left, out top, out right, out bottom, out color))
				{
					throw new InvalidOperationException();
				}
				return right;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsInflate(base.Handle, Left, Top, value, Bottom, Color))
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
				BgColorMode color;

				if (!Tesseract.PTGFilter_GetParamsInflate(base.Handle, out left, out top, out right, out bottom, out color))
				{
					throw new InvalidOperationException();
				}
				return bottom;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsInflate(base.Handle, Left, Top, Right, value, Color))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public BgColorMode Color
		{
			get
			{
				BgColorMode mode;
				int left;
				int top;
				int right;
				int bottom;
				// The out order differs from the local declarations: the color mode is the last
				// out argument even though it is declared first.
				if (!Tesseract.PTGFilter_GetParamsInflate(base.Handle, out left, out top, out right, out bottom, out mode))
				{
					throw new InvalidOperationException();
				}
				return mode;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsInflate(base.Handle, Left, Top, Right, Bottom, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public OcrInflate(nint handle)
			: base(handle)
		{

		}

		/// <summary>
		/// incolor becomes the Color property; it defaults to BringInWhite here and in the
		/// single-amount constructor.
		/// </summary>
		public OcrInflate(int left, int top, int right, int bottom, BgColorMode incolor = BgColorMode.BringInWhite)
			: this(Tesseract.CreateFilterInflate(left, top, right, bottom, incolor))
		{
		}

		/// <summary>
		/// Forwards one amount to all four sides: new OcrInflate(8) yields left, top, right and
		/// bottom of 8, with BringInWhite as the color mode.
		/// </summary>
		public OcrInflate(int amount, BgColorMode incolor = BgColorMode.BringInWhite)
			: this(amount, amount, amount, amount, incolor)
		{
		}
	}
}
