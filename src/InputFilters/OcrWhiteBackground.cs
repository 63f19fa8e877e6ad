using System;

namespace Patagames.Ocr.InputFilters
{
    /// <summary>
    /// The OcrWhiteBackground applies a strong adaptive thresholding filter to 8 bpp image translating the background and lightest pixels to pure white. The darkest pixels remain untouched.
    /// </summary>
    public class OcrWhiteBackground : OcrInputFilter
    {
        /// <summary>
        /// Gets or sets a value of gamma correction. Allows to adjust brightness in image range: gamma=0.38 for increase in one stop (EV). For decrease use gamma=1.6
        /// </summary>
        public float Gamma
        {
            // The native call always returns all five parameters at once. Each getter keeps only
            // its own value and throws InvalidOperationException if the call fails.
            get
            {
                float gamma;
                IntPtr mask;
                IntPtr gmask;
                int blackval;
                int whiteval;
                if (!Tesseract.PTGFilter_GetParamsWhiteBackground(Handle, out mask, out gmask, out gamma, out blackval, out whiteval))
                    throw new InvalidOperationException();
                return gamma;
            }
            set
            {
                // The native setter takes all five parameters together, so the other four are
                // first read back through their getters. If any of those reads throws, nothing is
                // written. A null Mask or GMask is passed as IntPtr.Zero.
                if (!Tesseract.PTGFilter_SetParamsWhiteBackground(Handle,
                    Mask == null ? IntPtr.Zero : Mask.Handle,
                    GMask == null ? IntPtr.Zero : GMask.Handle,
                    value, Black, White))
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets or sets a value of value to be linearly mapped to 0
        /// </summary>
        public int Black
        {
            get
            {
                float gamma;
                IntPtr mask;
                IntPtr gmask;
                int blackval;
                int whiteval;
                if (!Tesseract.PTGFilter_GetParamsWhiteBackground(Handle, out mask, out gmask, out gamma, out blackval, out whiteval))
                    throw new InvalidOperationException();
                return blackval;
            }
            set
            {
                // Gamma and White are read back before the write. Each read is a separate native
                // call.
                if (!Tesseract.PTGFilter_SetParamsWhiteBackground(Handle,
                    Mask == null ? IntPtr.Zero : Mask.Handle,
                    GMask == null ? IntPtr.Zero : GMask.Handle,
                    Gamma, value, White))
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets or sets a value of value to be linearly mapped to 255
        /// </summary>
        public int White
        {
            get
            {
                float gamma;
                IntPtr mask;
                IntPtr gmask;
                int blackval;
                int whiteval;
                if (!Tesseract.PTGFilter_GetParamsWhiteBackground(Handle, out mask, out gmask, out gamma, out blackval, out whiteval))
                    throw new InvalidOperationException();
                return whiteval;
            }
            set
            {
                if (!Tesseract.PTGFilter_SetParamsWhiteBackground(Handle,
                    Mask == null ? IntPtr.Zero : Mask.Handle,
                    GMask == null ? IntPtr.Zero : GMask.Handle,
                    Gamma, Black, value))
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets or sets a mask image that applies to before threshold image filtering and to determine the foreground pixels.
        /// </summary>
        public OcrPix Mask
        {
            get
            {
                IntPtr mask;
                IntPtr gmask;
                float gamma;
                int blackval;
                int whiteval;
                if (!Tesseract.PTGFilter_GetParamsWhiteBackground(Handle, out mask, out gmask, out gamma, out blackval, out whiteval))
                    throw new InvalidOperationException();
                // A zero handle means no mask is set, so null is returned rather than a wrapper.
                if (mask == IntPtr.Zero)
                    return null;
                // A new OcrPix is built on every read. Two reads give different objects over the
                // same native handle, so compare handles, not references.
                return new OcrPix(mask, false);
            }
            set
            {
                // Assigning null clears the mask. GMask, Gamma, Black and White are read back and
                // passed unchanged.
                if (!Tesseract.PTGFilter_SetParamsWhiteBackground(Handle, value == null ? IntPtr.Zero : value.Handle,
                    GMask == null ? IntPtr.Zero : GMask.Handle, Gamma, Black, White))
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets or sets a mask image that applies to the foreground pixels.
        /// </summary>
        public OcrPix GMask
        {
            get
            {
                IntPtr mask;
                IntPtr gmask;
                float gamma;
                int blackval;
                int whiteval;
                if (!Tesseract.PTGFilter_GetParamsWhiteBackground(Handle, out mask, out gmask, out gamma, out blackval, out whiteval))
                    throw new InvalidOperationException();
                if (gmask == IntPtr.Zero)
                    return null;
                // As with Mask, each read builds a new wrapper over the same handle.
                return new OcrPix(gmask, false);
            }
            set
            {
                if (!Tesseract.PTGFilter_SetParamsWhiteBackground(Handle, Mask == null ? IntPtr.Zero : Mask.Handle,
                    value == null ? IntPtr.Zero : value.Handle, Gamma, Black, White))
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Initializes a new instance of the OcrWhiteBackground class
        /// </summary>
        /// <param name="handle"></param>
        internal OcrWhiteBackground(IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// Initializes a new instance of the OcrWhiteBackground class using the specified parameters
        /// </summary>
        /// <param name="gamma"></param>
        /// <param name="blackval"></param>
        /// <param name="whiteval"></param>
        /// <param name="mask"></param>
        /// <param name="gmask"></param>
        public OcrWhiteBackground(float gamma = 1.0f, int blackval = 70, int whiteval = 190,
            OcrPix mask = null, OcrPix gmask = null) :
            this(Tesseract.CreateFilterWhiteBackground(mask != null ? mask.Handle : IntPtr.Zero,
                                           gmask != null ? gmask.Handle : IntPtr.Zero,
                                           gamma, blackval, whiteval))
        {

        }
    }
}
