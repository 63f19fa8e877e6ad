using System;
using System.Collections;
using System.Collections.Generic;

namespace Patagames.Ocr
{
    /// <summary>
    /// Represents a strongly typed, read-only collection of elements.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IReadOnlyList<T> : IEnumerable<T>, IEnumerable
    {
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire collection.
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        T Find(Predicate<T> match);
        /// <summary>
        /// Gets the element at the specified index in the read-only list.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        T this[int index] { get; }
        /// <summary>
        /// Determines the index of a specific item in the read-only list.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        int IndexOf(T item);
        /// <summary>
        /// Gets the number of elements contained in the read-only collection.
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Gets a value indicating whether the read-only collection is read-only.
        /// </summary>
        bool IsReadOnly { get; }
        /// <summary>
        /// Determines whether the read-only collection contains a specific value.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        bool Contains(T item);
        /// <summary>
        /// Copies the entire read-only collection to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="arrayIndex"></param>
        void CopyTo(T[] array, int arrayIndex);
    }
}
