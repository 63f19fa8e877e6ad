using Patagames.Ocr.Enums;
using System;

namespace Patagames.Ocr
{
    /// <summary>
    /// Wraps a native image. An owned image is released when the wrapper is disposed or finalized;
    /// a borrowed one never, it stays with the filter that lent it.
    /// </summary>
    public class OcrPix : IDisposable
    {
        private bool _owned;

        /// <summary>
        /// Gets the native image handle; it is zero once the wrapper is disposed.
        /// </summary>
        public IntPtr Handle { get; private set; }

        /// <summary>
        /// Initializes a new instance of the OcrPix class over a native image
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="owned">Whether this wrapper releases the image</param>
        public OcrPix(IntPtr handle, bool owned)
        {
            Handle = handle;
            _owned = owned;
        }

        ~OcrPix()
        {
            Dispose(false);
        }

        /// <summary>
        /// Reads an image from a file. Returns null when no image could be read.
        /// </summary>
        /// <param name="filename"></param>
        public static OcrPix FromFile(string filename)
        {
            IntPtr handle = Tesseract.PTGPix_Read(filename);
            if (handle == IntPtr.Zero)
                return null;
            return new OcrPix(handle, true);
        }

        /// <summary>
        /// Writes the image to a file in the given format.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="format"></param>
        public void Save(string filename, ImageFileFormat format)
        {
            if (!Tesseract.PTGPix_Write(Handle, filename, format))
                throw new InvalidOperationException();
        }

        /// <summary>
        /// Releases the native image if this wrapper owns it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases an owned image once and forgets the handle.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (_owned && Handle != IntPtr.Zero)
                Tesseract.PTGPix_Destroy(Handle);
            Handle = IntPtr.Zero;
        }
    }
}
