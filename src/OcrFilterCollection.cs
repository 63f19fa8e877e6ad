/*
 * Keeps an ordered list of image filters inside a native filter holder, reached through its
 * handle. Count, order and membership live only on the native side; each call asks the holder
 * again. A dictionary maps native filter handles to managed wrappers, so reading the same position
 * twice returns the same object. A filter that already belongs to a holder cannot be added,
 * inserted or assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Patagames.Ocr.InputFilters;

namespace Patagames.Ocr
{
    public class OcrFilterCollection:IList<OcrInputFilter>
    {
        public IntPtr Handle { get; private set; }
        /// <summary>
        /// Cache of managed wrappers keyed by native filter handle; entries are added on Add,
        /// Insert and reads, and dropped on removal or when found stale.
        /// </summary>
        private Dictionary<IntPtr, OcrInputFilter> _mgr = new Dictionary<IntPtr, OcrInputFilter>();
        /// <summary>
        /// Initializes a new instance of the OcrFilterCollection class over a new native filter holder
        /// </summary>
        public OcrFilterCollection() : this(Tesseract.PTGImageFilterHolder_Create())
        {
        }
        /// <summary>
        /// A zero handle is rejected so that every later native call gets a real holder.
        /// </summary>
        internal OcrFilterCollection(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new ArgumentNullException("handle");
            Handle = handle;
        }


        public int Count
        {
            get
            {
                return Tesseract.PTGImageFilterHolder_Count(Handle);
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        public OcrInputFilter this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new IndexOutOfRangeException();
                // The native holder returns the filter handle; the wrapper comes from the cache or
                // is created fresh.
                IntPtr hFilter = Tesseract.PTGImageFilterHolder_GetAt(Handle, index);
                return MgrGetFilter(hFilter);
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException();
                if (index < 0 || index >= Count)
                    throw new IndexOutOfRangeException();
                // Checked before anything is removed, so a rejected value leaves the collection
                // unchanged. This also rejects the filter already stored at this index.
                if (Tesseract.PTGFilter_GetHolder(value.Handle) != IntPtr.Zero)
                    throw new InvalidOperationException();

                // Remove first, then insert at the same index: with 4 filters and index 2, removal
                // leaves 3 and insertion at 2 restores 4 with the new filter in place.
                RemoveAt(index);
                Insert(index, value);
            }
        }
        public void Add(OcrInputFilter item)
        {
            if (item == null)
                throw new ArgumentNullException();
            if (Tesseract.PTGFilter_GetHolder(item.Handle) != IntPtr.Zero)
                throw new InvalidOperationException();
            Tesseract.PTGImageFilterHolder_Add(Handle, item.Handle);
            MgrAdd(item);
        }
        public void Insert(int index, OcrInputFilter item)
        {
            if (item == null)
                throw new ArgumentNullException();
            if (Tesseract.PTGFilter_GetHolder(item.Handle) != IntPtr.Zero)
                throw new InvalidOperationException();
            // The index is not checked here; its range is left to the native call.
            Tesseract.PTGImageFilterHolder_InsertAt(Handle, index, item.Handle);
            MgrAdd(item);
        }
        public bool Remove(OcrInputFilter item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }
        public void RemoveAt(int index)
        {
            if (index < 0 || index >= Count)
                throw new IndexOutOfRangeException();

            // The handle is fetched before native removal, because afterwards the index points at
            // the next filter.
            IntPtr hFilter = Tesseract.PTGImageFilterHolder_GetAt(Handle, index);
            MgrRemove(hFilter);

            Tesseract.PTGImageFilterHolder_RemoveAt(Handle, index);
        }
        public void Clear()
        {
            // Removing from the end keeps each remaining index valid as the list shrinks.
            for (int i = Count - 1; i >= 0; i--)
                RemoveAt(i);
        }
        public bool Contains(OcrInputFilter item)
        {
            return IndexOf(item) >= 0;
        }
        public int IndexOf(OcrInputFilter item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            int index = 0;
            // Linear scan comparing native handles, so a different wrapper around the same native
            // filter still matches.
            foreach (var i in this)
            {
                if (i.Handle == item.Handle)
                    return index;
                index++;
            }
            return -1;
        }
        public void CopyTo(OcrInputFilter[] array, int arrayIndex)
        {
            if (array == null)
                throw new ArgumentNullException("array");
            if (arrayIndex < 0)
                throw new ArgumentOutOfRangeException("arrayIndex");

            foreach (var i in this)
            {
                // Copying stops quietly once the array is full; no exception is thrown for too
                // small an array.
                if (arrayIndex > array.Length - 1)
                    return;
                array[arrayIndex++] = i;
            }
        }
        public IEnumerator<OcrInputFilter> GetEnumerator()
        {
            return new CollectionEnumerator<OcrInputFilter>(this);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        //*****************************************************************
        //           filters manager
        //*****************************************************************
        private OcrInputFilter MgrGetFilter(IntPtr hFilter)
        {
            if (hFilter == IntPtr.Zero)
                return null;

            OcrInputFilter item = null;
            if (_mgr.ContainsKey(hFilter))
            {
                item = _mgr[hFilter];
                // A cached wrapper is reused only if it is not disposed and its type still matches
                // the native filter's type; otherwise it is dropped and rebuilt.
                if (!item.IsDisposed && item.FilterType == Tesseract.PTGFilter_GetType(hFilter))
                    return item;
                _mgr.Remove(hFilter);
            }
            item = OcrInputFilter.Create(hFilter);
            // A null from Create is returned but never cached.
            if(item != null)
                _mgr.Add(hFilter, item);
            return item;
        }
        private void MgrAdd(OcrInputFilter item)
        {
            // An existing live wrapper of matching type is kept; the passed item replaces it only
            // if it is disposed or its type differs.
            if (!_mgr.ContainsKey(item.Handle))
                _mgr.Add(item.Handle, item);
            else
                if (_mgr[item.Handle].IsDisposed || _mgr[item.Handle].FilterType != Tesseract.PTGFilter_GetType(item.Handle))
                {
                    _mgr.Remove(item.Handle);
                    _mgr.Add(item.Handle, item);
            }
        }
        private void MgrRemove(IntPtr hFilter)
        {
            if (_mgr.ContainsKey(hFilter))
                _mgr.Remove(hFilter);
        }
    }
}
