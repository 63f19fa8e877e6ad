/*
 * Base for the managed filter wrappers: it holds a native filter handle, reads its type from
 * native code and runs the filter over an image. Several wrappers can point at one native handle.
 * A static, locked map from handle to wrappers is filled at construction and emptied by the native
 * destroy callback, which marks each wrapper for that handle as disposed. Create picks the
 * subclass that matches the native type of an existing handle.
 */
using Patagames.Ocr.Enums;
using System;
using System.Collections.Generic;

namespace Patagames.Ocr.InputFilters
{
	public abstract class OcrInputFilter : IDisposable
	{
		private nint _handle;
		/// <summary>
		/// Kept in a static field so the delegate handed to native code stays reachable while
		/// native code may still call it.
		/// </summary>
		private static Tesseract.InputFilterDestroyCallback _onDestroyCallback = OnDestroyCalback;
		private static Dictionary<nint, List<OcrInputFilter>> _mgrCallbacks = new Dictionary<nint, List<OcrInputFilter>>();
		private static object _lockMgr = new object();
		public nint Handle
		{
			get
			{
				if (IsDisposed)
				{
					throw new ObjectDisposedException(null);
				}
				return _handle;
			}
		}

		public bool IsDisposed
		{
			get;
			private set;
		}

		public InputFilterType FilterType
		{
			get;
			private set;
		}

		protected OcrInputFilter(nint handle)
		{
			// A zero handle, including one returned by a native factory through a subclass
			// constructor, is rejected before any native call.
			if (handle == IntPtr.Zero)
			{
				throw new ArgumentException();
			}

			this._handle = handle;
			FilterType = Tesseract.PTGFilter_GetType(handle);

			SubscribeOnDestroy();
		}

		public static OcrInputFilter Create(nint handle)
		{
			if (handle == IntPtr.Zero)
			{
				// Returns null for a zero handle and for any type without a case below, rather
				// than throwing.
				return null;
			}

			InputFilterType type = Tesseract.PTGFilter_GetType(handle);

			switch (type)
			{
				case InputFilterType.Binarize:
					return new OcrBinarize(handle);
				case InputFilterType.Contrast:
					return new OcrContrast(handle);
				case InputFilterType.ContrastNorm:
					return new OcrContrastNorm(handle);
				case InputFilterType.Deflate:
					return new OcrDeflate(handle);
				case InputFilterType.Deskew:
					return new OcrDeskew(handle);
				case InputFilterType.Dilate:
					return new OcrDilate(handle);
				case InputFilterType.EnhanceResolution:
					return new OcrEnhanceResolution(handle);
				case InputFilterType.Erode:
					return new OcrErode(handle);
				case InputFilterType.Inflate:
					return new OcrInflate(handle);
				case InputFilterType.Invert:
					return new OcrInvert(handle);
				case InputFilterType.RemoveBorder:
					return new OcrRemoveBorder(handle);
				case InputFilterType.Rotate:
					return new OcrRotate(handle);
				case InputFilterType.WhiteBackground:
					return new OcrWhiteBackground(handle);
				case InputFilterType.ToGray:
					return new OcrToGray(handle);
				default:
					return null;
			}
		}

		~OcrInputFilter()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (IsDisposed || _handle == IntPtr.Zero)
			{
				return;
			}

			// A filter that has a holder is left alone: it is not destroyed, and its finalizer
			// stays registered.
			if (Tesseract.PTGFilter_GetHolder(_handle) != IntPtr.Zero)
			{
				return;
			}

			// IsDisposed is not set here; it becomes true only when the native side reports
			// destruction through OnDestroyCalback.
			Tesseract.PTGFilter_Destroy(_handle);
			if (disposing)
				GC.SuppressFinalize(this);
		}

		public OcrPix Execute(OcrPix sourceImage)
		{
			if (sourceImage == null)
				throw new ArgumentNullException("sourceImage");

			nint hpix = Tesseract.PTGFilter_Execute(Handle, sourceImage.Handle);
			if (hpix == IntPtr.Zero)
				return null;
			return new OcrPix(hpix, true);
		}

		private void SubscribeOnDestroy()
		{
			Tesseract.PTGFilter_SubscribeOnDestroy(Handle, _onDestroyCallback);

			List<OcrInputFilter> list;
			lock (_lockMgr)
			{
				if (_mgrCallbacks.ContainsKey(_handle))
				{
					list = _mgrCallbacks[_handle];
				}
				else
				{
					list = new List<OcrInputFilter>();
					_mgrCallbacks.Add(_handle, list);

				}
				list.Add(this);
			}
		}

		private static void OnDestroyCalback(nint handle)
		{
			lock (_lockMgr)
			{
				if (_mgrCallbacks.ContainsKey(handle))
				{
					var list = _mgrCallbacks[handle];
					// Each wrapper's OnDestroy runs before its IsDisposed and handle change, so
					// overrides can still read Handle during the hook.
					for (int i = list.Count - 1; i >= 0; i--)
					{
						list[i].OnDestroy();
						list[i].IsDisposed = true;
						list[i]._handle = IntPtr.Zero;
					}
					list.Clear();
					_mgrCallbacks.Remove(handle);
				}
			}
		}

		protected virtual void OnDestroy()
		{

		}
	}
}
