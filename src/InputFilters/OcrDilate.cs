/*
 * Wraps a native dilate filter described by a morphology operation plus a width and a height, all
 * stored in the native object. Getters read all three in one native call and return one. Setters
 * read the other two back through their getters and then write all three.
 */
using Patagames.Ocr.Enums;
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrDilate : OcrInputFilter
	{
		public MorphOps Operation
		{
			get
			{
				MorphOps mop;
				int width;
				int height;

				if (!Tesseract.PTGFilter_GetParamsDilate(base.Handle, out mop, out width, out height))
				{
					throw new InvalidOperationException();
				}
				return mop;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDilate(base.Handle, value, Width, Height))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Width
		{
			get
			{
				MorphOps mop;
				int width;
				int height;

				if (!Tesseract.PTGFilter_GetParamsDilate(base.Handle, out mop, out width, out height))
				{
					throw new InvalidOperationException();
				}
				return width;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDilate(base.Handle, Operation, value, Height))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public int Height
		{
			get
			{
				MorphOps mop;
				int width;
				int height;

				if (!Tesseract.PTGFilter_GetParamsDilate(base.Handle, out mop, out width, out height))
				{
					throw new InvalidOperationException();
				}
				return height;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsDilate(base.Handle, Operation, Width, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public OcrDilate(nint handle)
			: base(handle)
		{

		}

		/// <summary>
		/// hSize and vSize become Width and Height by position. With the defaults, the filter uses
		/// RasterBrick with a size of 1 by 1.
		/// </summary>
		public OcrDilate(MorphOps ops = MorphOps.RasterBrick, int hSize = 1, int vSize = 1)
			: this(Tesseract.CreateFilterDilate(ops, hSize, vSize))
		{
		}
	}
}
