/*
 * Wraps a native rotation filter with an angle, a rotation type, a background color mode and an
 * expand flag, all kept natively. Getters fetch all four in one native call. Setters read the
 * other three back through their getters and write all four, so one assignment is three native
 * reads and one write.
 */
using Patagames.Ocr.Enums;
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrRotate : OcrInputFilter
	{
		public float Angle
		{
			get
			{
				float ag;
				RotationType rotype;
				BgColorMode ccolor;
				bool expd;

				// Comparing with false behaves the same as the negation used by the other
				// accessors.
				if (Tesseract.PTGFilter_GetParamsRotate(base.Handle, out ag, out rotype, out ccolor, out expd) == false)
				{
					throw new InvalidOperationException();
				}
				return ag;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsRotate(base.Handle, value, RotationType, ColorMode, AllowExpand))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public RotationType RotationType
		{
			get
			{
				RotationType mode;
				float angle;
				BgColorMode color;
				bool expand;
				if (!Tesseract.PTGFilter_GetParamsRotate(base.Handle, out angle, out mode, out color, out expand))
				{
					throw new InvalidOperationException();
				}
				return mode;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsRotate(base.Handle, Angle, value, ColorMode, AllowExpand))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public BgColorMode ColorMode
		{
			get
			{
				BgColorMode mode;
				float angle;
				RotationType type;
				bool expand;
				if (!Tesseract.PTGFilter_GetParamsRotate(base.Handle, out angle, out type, out mode, out expand))
				{
					throw new InvalidOperationException();
				}
				return mode;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsRotate(base.Handle, Angle, RotationType, value, AllowExpand))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public bool AllowExpand
		{
			get
			{
				bool expand;
				float angle;
				RotationType type;
				BgColorMode mode;
				if (!Tesseract.PTGFilter_GetParamsRotate(base.Handle, out angle, out type, out mode, out expand))
				{
					throw new InvalidOperationException();
				}
				return expand;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsRotate(base.Handle, Angle, RotationType, ColorMode, value))
				{
					throw new InvalidOperationException();
				}
			}
		}


		/// <summary>
		/// This constructor is internal, so outside the assembly an existing rotate handle is
		/// wrapped through OcrInputFilter.Create.
		/// </summary>
		internal OcrRotate(nint handle)
			: base(handle)
		{

		}

		/// <summary>
		/// angle is required; by default the filter uses RotationType.Sampling and
		/// BgColorMode.BringInWhite, with allowExpand set to false.
		/// </summary>
		public OcrRotate(float angle, RotationType type = RotationType.Sampling, BgColorMode incolor = BgColorMode.BringInWhite, bool allowExpand = false)
			: this(Tesseract.CreateFilterRotate(angle, type, incolor, allowExpand))
		{
		}
	}
}
