/*
 * Declares the native entry points that the managed wrappers call: constructors for the filter
 * kinds, each returning a new filter handle; getter and setter pairs for the settings of most of
 * them; calls that work on any filter; the list-like holder behind OcrFilterCollection; and
 * reading, writing and releasing images. Every import uses the cdecl convention and loads from the
 * library named by Lib. Handles are raw pointers with no lifetime tracking at this level: OcrPix
 * releases the images it owns through PTGPix_Destroy, and OcrPix.FromFile and OcrPix.Save turn a
 * zero handle or a false result into null or an exception.
 */
using Patagames.Ocr.Enums;
using System;
using System.Runtime.InteropServices;

namespace Patagames.Ocr
{
    /// <summary>
    /// The imports of the native filter library through which every wrapper reaches its filter.
    /// bool is marshalled as a 4-byte C int, enums as their int values.
    /// </summary>
    internal static class Tesseract
    {
        /// <summary>
        /// On .NET the runtime tries platform-specific forms of this name, such as a .dll file or a
        /// lib-prefixed shared object, when an import is first called, so the native file must be
        /// findable under one of them.
        /// </summary>
        private const string Lib = "tesseract";

        /// <summary>
        /// Called by the native library with the handle of a filter that is being destroyed.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void InputFilterDestroyCallback(IntPtr handle);

        // Filter constructors; each returns the new filter's handle.
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterBinarize(BinMode mode, int threshold);
        /// <summary>
        /// The factor crosses as a 4-byte float; the tests read back exactly what they set, 0.5 and
        /// then 0.25.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterContrast(float factor);
        /// <summary>
        /// The five ints go in this order: tile width, tile height, minimum difference, smoothing
        /// in x, smoothing in y; the test builds one from 10, 11, 12, 1, 3 and reads each back in
        /// the same position.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterContrastNorm(int tileWidth, int tileHeight, int minDiff, int smoothX, int smoothY);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterDeflate(int left, int top, int right, int bottom);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterDeskew(int factor);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterDilate(MorphOps ops, int hSize, int vSize);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateEnhanceResolution(int halfWidth, float fraction, float assumedSize, int ppi);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterErode(MorphOps ops, int hSize, int vSize);
        /// <summary>
        /// The four ints are margins added on each side. In the tests a 4 by 3 picture inflated by
        /// 1, 2, 3, 4 with BringInBlack comes out 1 + 4 + 3 = 8 wide and 2 + 3 + 4 = 9 high, with
        /// the original pixels starting at row 2, column 1.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterInflate(int left, int top, int right, int bottom, BgColorMode incolor);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterInvert();
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterRemoveBorder(int threshold, int mindist, int erasedist);
        /// <summary>
        /// The angle is a float; the tests rotate by 12.5 and by -3, and OcrRotate(10) reads back
        /// as 10f, so whole numbers reach this import as floats.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterRotate(float angle, RotationType type, BgColorMode incolor, bool allowExpand);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterToGray(bool useCMap);
        /// <summary>
        /// mask and gmask are image handles such as OcrPix.Handle. The test disposes its own OcrPix
        /// right after building the filter and still reads the same handle back through the
        /// filter's Mask, so the filter keeps the image alive on its own.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateFilterWhiteBackground(IntPtr mask, IntPtr gmask, float gamma, int blackval, int whiteval);

        // Settings; each returns false for a zero handle or a filter of another type.
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsBinarize(IntPtr filter, out BinMode mode, out int threshold);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsBinarize(IntPtr filter, BinMode mode, int threshold);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsContrast(IntPtr filter, out float factor);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsContrast(IntPtr filter, float factor);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsContrastNorm(IntPtr filter, out int tileWidth, out int tileHeight, out int minDiff, out int smoothX, out int smoothY);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsContrastNorm(IntPtr filter, int tileWidth, int tileHeight, int minDiff, int smoothX, int smoothY);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsDeflate(IntPtr filter, out int left, out int top, out int right, out int bottom);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsDeflate(IntPtr filter, int left, int top, int right, int bottom);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsDeskew(IntPtr filter, out int factor);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsDeskew(IntPtr filter, int factor);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsDilate(IntPtr filter, out MorphOps ops, out int width, out int height);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsDilate(IntPtr filter, MorphOps ops, int width, int height);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsEnhanceResolution(IntPtr filter, out int halfWidth, out float fraction, out float assumedSize, out int ppi);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsEnhanceResolution(IntPtr filter, int halfWidth, float fraction, float assumedSize, int ppi);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsErode(IntPtr filter, out MorphOps ops, out int width, out int height);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsErode(IntPtr filter, MorphOps ops, int width, int height);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsInflate(IntPtr filter, out int left, out int top, out int right, out int bottom, out BgColorMode color);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsInflate(IntPtr filter, int left, int top, int right, int bottom, BgColorMode color);
        /// <summary>
        /// This getter returns four edge values, left, top, right and bottom, that the matching
        /// setter cannot take; a newly built filter reports all four as 0.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsRemoveBorder(IntPtr filter, out int threshold, out int mindist, out int erasedist, out int left, out int top, out int right, out int bottom);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsRemoveBorder(IntPtr filter, int threshold, int mindist, int erasedist);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsRotate(IntPtr filter, out float angle, out RotationType type, out BgColorMode color, out bool allowExpand);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsRotate(IntPtr filter, float angle, RotationType type, BgColorMode color, bool allowExpand);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsToGray(IntPtr filter, out bool useCMap);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsToGray(IntPtr filter, bool useCMap);
        /// <summary>
        /// The mask handles come back as they were given; the test compares the returned Mask
        /// handle with the one it passed in.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_GetParamsWhiteBackground(IntPtr filter, out IntPtr mask, out IntPtr gmask, out float gamma, out int blackval, out int whiteval);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGFilter_SetParamsWhiteBackground(IntPtr filter, IntPtr mask, IntPtr gmask, float gamma, int blackval, int whiteval);

        // Any filter.
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern InputFilterType PTGFilter_GetType(IntPtr filter);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr PTGFilter_GetHolder(IntPtr filter);
        /// <summary>
        /// Once a filter is destroyed, the disposal test shows that every managed wrapper over that
        /// handle reports IsDisposed and throws ObjectDisposedException from Handle, including a
        /// wrapper made separately through OcrInputFilter.Create.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void PTGFilter_Destroy(IntPtr filter);
        /// <summary>
        /// Returns a handle to the output image. Program releases its input after each step and
        /// carries the returned image on to the next filter, and the Inflate test shows the result
        /// has a different size from its source.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr PTGFilter_Execute(IntPtr filter, IntPtr pix);
        /// <summary>
        /// The marshaller turns the delegate into a native function pointer, and the garbage
        /// collector does not track that pointer, so managed code must hold a reference to the
        /// delegate for as long as the native side may call it.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void PTGFilter_SubscribeOnDestroy(IntPtr filter, InputFilterDestroyCallback callback);

        // The filter holder behind OcrFilterCollection.
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr PTGImageFilterHolder_Create();
        /// <summary>
        /// The collection tests check that items come back in the holder's order after Add and
        /// Insert, so any enumeration built on Count and GetAt must follow that order.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern int PTGImageFilterHolder_Count(IntPtr holder);
        /// <summary>
        /// The index is passed through unchecked at this level; the collection's tests expect
        /// IndexOutOfRangeException for index 0 on an empty collection and for -1 in RemoveAt.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr PTGImageFilterHolder_GetAt(IntPtr holder, int index);
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void PTGImageFilterHolder_Add(IntPtr holder, IntPtr filter);
        /// <summary>
        /// Later items move up by one: adding gray and binarize and then inserting invert at 1
        /// gives ToGray, Invert, Binarize.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void PTGImageFilterHolder_InsertAt(IntPtr holder, int index, IntPtr filter);
        /// <summary>
        /// Removing takes ownership away from the collection: the test sees a held filter stay
        /// alive after its own Dispose and report IsDisposed only after RemoveAt.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void PTGImageFilterHolder_RemoveAt(IntPtr holder, int index);

        // Images.
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr PTGPix_Read(string filename);
        /// <summary>
        /// Without a CharSet the filename is marshalled as an ANSI string, which means UTF-8 on
        /// Unix and the system code page on Windows; OcrPix.Save turns a false result into
        /// InvalidOperationException.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool PTGPix_Write(IntPtr pix, string filename, ImageFileFormat format);
        /// <summary>
        /// OcrPix calls this only for images it owns, so an image lent by a filter is never
        /// released through a wrapper.
        /// </summary>
        [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)]
        public static extern void PTGPix_Destroy(IntPtr pix);
    }
}
