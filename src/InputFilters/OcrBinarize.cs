/*
 * Wraps a native binarize filter whose mode and threshold are kept only in the native object. Each
 * property access makes a native call instead of caching a value.
 */
using Patagames.Ocr.Enums;
using System;

namespace Patagames.Ocr.InputFilters
{
	public class OcrBinarize : OcrInputFilter
	{
		public int Threshold
		{
			get
			{
				// The native getter always returns both values, so each property fetches both and
				// keeps one; a false result becomes InvalidOperationException with no message.
				int threshold;
				BinMode mode;
				if (!Tesseract.PTGFilter_GetParamsBinarize(base.Handle, out mode, out threshold))
				{
					throw new InvalidOperationException();
				}
				return threshold;
			}
			set
			{
				// Mode is read back first so the native set call, which takes both values
				// together, keeps the current mode while only the threshold changes.
				if (!Tesseract.PTGFilter_SetParamsBinarize(base.Handle, Mode, value))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public BinMode Mode
		{
			get
			{
				BinMode mode;
				int threshold;

				if (!Tesseract.PTGFilter_GetParamsBinarize(base.Handle, out mode, out threshold))
				{
					throw new InvalidOperationException();
				}
				return mode;
			}
			set
			{
				if (!Tesseract.PTGFilter_SetParamsBinarize(base.Handle, value, Threshold))
				{
					throw new InvalidOperationException();
				}
			}
		}

		public OcrBinarize(nint handle)
			: base(handle)
		{

		}

		public OcrBinarize(BinMode mode = BinMode.Adaptive, int threshold = 127)
			: this(Tesseract.CreateFilterBinarize(mode, threshold))
		{
		}
	}
}
