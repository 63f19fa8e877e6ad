/*
 * Drives OcrFilterCollection like an ordinary IList of filters and checks order, identity and
 * ownership. The first test covers Add, Insert, the indexer, Remove, IndexOf, Contains, CopyTo and
 * Clear. The second checks that a filter can sit in only one collection, that a held filter
 * survives its own Dispose until the collection removes it, and which exception bad indexes raise.
 */
using Patagames.Ocr.Enums;
using Patagames.Ocr.InputFilters;
using System;
using System.Linq;
using Xunit;

namespace Patagames.Ocr.Tests
{
    public class FilterCollectionTests
    {
        [Fact]
        public void KeepsItsFiltersInTheNativeOrder()
        {
            var filters = new OcrFilterCollection();
            var gray = new OcrToGray();
            var invert = new OcrInvert();
            var binarize = new OcrBinarize();
            var rotate = new OcrRotate(5f);
            filters.Add(gray);
            filters.Add(binarize);
            filters.Insert(1, invert);
            Assert.Equal(new[] { InputFilterType.ToGray, InputFilterType.Invert, InputFilterType.Binarize },
                filters.Select(f => f.FilterType));
            // Reading the same index twice returns the very same wrapper object, not a new one
            // each time.
            Assert.Same(filters[1], filters[1]);
            // Create on a bare handle yields the subclass that matches the native filter type.
            Assert.IsType<OcrToGray>(OcrInputFilter.Create(gray.Handle));

            filters[2] = rotate;
            Assert.True(filters.Remove(invert));
            Assert.Equal(new OcrInputFilter[] { gray, rotate }, filters);
            Assert.Equal(1, filters.IndexOf(rotate));
            // Contains compares filters by identity: a new OcrInvert of the same type is not
            // found.
            Assert.Equal((true, false), (filters.Contains(gray), filters.Contains(new OcrInvert())));

            var copy = new OcrInputFilter[3];
            filters.CopyTo(copy, 1);
            // CopyTo starts writing at index 1 and leaves slot 0 untouched, so it stays null.
            Assert.Equal(new OcrInputFilter[] { null, gray, rotate }, copy);

            filters.Clear();
            Assert.Empty(filters);
        }

        [Fact]
        public void OwnsWhatItHoldsAndRefusesWhatItCannotHold()
        {
            var filters = new OcrFilterCollection();
            var held = new OcrInvert();
            filters.Add(held);
            // A filter that is already held is refused everywhere, whether it is added again,
            // added to another collection, inserted or assigned through the indexer. The failed
            // attempts leave the other collection with its single item.
            Assert.Throws<InvalidOperationException>(() => filters.Add(held));
            Assert.Throws<InvalidOperationException>(() => new OcrFilterCollection().Add(held));
            var other = new OcrFilterCollection { new OcrInvert() };
            Assert.Throws<InvalidOperationException>(() => other.Insert(0, held));
            Assert.Throws<InvalidOperationException>(() => other[0] = held);
            Assert.Single(other);

            // A held filter's Dispose leaves it to the collection; removing it destroys it.
            held.Dispose();
            Assert.False(held.IsDisposed);
            filters.RemoveAt(0);
            Assert.True(held.IsDisposed);

            // Bad indexes raise IndexOutOfRangeException, not ArgumentOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => filters[0]);
            Assert.Throws<IndexOutOfRangeException>(() => filters[0] = new OcrInvert());
            Assert.Throws<IndexOutOfRangeException>(() => filters.RemoveAt(-1));
        }
    }
}
