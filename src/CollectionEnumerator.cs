using System.Collections;
using System.Collections.Generic;

namespace Patagames.Ocr
{
    /// <summary>
    /// Enumerates a list by index. Every step reads Count and goes through the list's indexer, so
    /// it follows a list whose items live elsewhere.
    /// </summary>
    internal class CollectionEnumerator<T> : IEnumerator<T>
    {
        private IList<T> _list;
        private int _index = -1;

        /// <summary>
        /// Initializes a new instance of the CollectionEnumerator class over the list
        /// </summary>
        /// <param name="list"></param>
        public CollectionEnumerator(IList<T> list)
        {
            _list = list;
        }

        /// <summary>
        /// Gets the item at the current position.
        /// </summary>
        public T Current { get; private set; }

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Moves to the next index while it is below the list's Count.
        /// </summary>
        public bool MoveNext()
        {
            if (_index + 1 >= _list.Count)
                return false;
            Current = _list[++_index];
            return true;
        }

        /// <summary>
        /// Goes back to before the first item.
        /// </summary>
        public void Reset()
        {
            _index = -1;
        }

        /// <summary>
        /// Holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
