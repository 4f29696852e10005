/*
 * Exercises the checked vector of element pointers through Module1's wrappers: growth, reads by
 * index and by iterator, teardown, range errors and an overlapping backward copy. Vector builds a
 * vector in a block from @new, and Destroy takes it down in the reverse order: Tidy, then
 * ValDestroy, then delete of the block. The elements are plain integers cast to pointers. They are
 * only read back and compared, never used as objects.
 */
using Xunit;

public unsafe class ContainerTests {
    /// <summary>A new geometry vector holding the given values as its element pointers.</summary>
    private static std.GeometryVector* Vector(params int[] values) {
        // GeometryVectorInit returns the vector it set up in the 24-byte block.
        std.GeometryVector* vector = Module1.GeometryVectorInit((std.GeometryVector*)Module1.@new((uint)sizeof(std.GeometryVector)));
        foreach (int value in values) {
            // The int itself becomes the element pointer; PushBack is given the address of the
            // local that holds it.
            IGeometryObject* item = (IGeometryObject*)value;
            Module1.GeometryVectorPushBack(vector, &item);
        }
        return vector;
    }

    private static void Destroy(std.GeometryVector* vector) {
        Module1.GeometryVectorTidy(vector);
        Module1.GeometryVectorValDestroy((std.GeometryVectorVal*)vector);
        Module1.delete(vector);
    }

    [Fact]
    public void AppendsPastCapacityAndReadsBackInOrder() {
        std.GeometryVector* vector = Vector(0x10, 0x20, 0x30, 0x40, 0x50);
        Assert.Equal(5u, Module1.GeometryVectorSize(vector));
        // Five pushes leave a capacity of 6, so the storage grew by more than one slot at some
        // point.
        Assert.Equal(6u, Module1.GeometryVectorCapacity(vector));
        std.GeometryIterator iterator, end;
        Module1.GeometryVectorBegin(vector, &iterator);
        Module1.GeometryVectorEnd(vector, &end);
        // End minus begin counts the elements: 5.
        Assert.Equal(5, Module1.GeometryConstIteratorDifference((std.GeometryConstIterator*)&end, (std.GeometryConstIterator*)&iterator));
        for (uint i = 0; i < 5; i++) {
            Assert.Equal(0x10 * (int)(i + 1), *(int*)Module1.GeometryVectorAt(vector, i));
            // Word 1 of the iterator is its element pointer, so this reads the element the
            // iterator is on.
            Assert.Equal(0x10 * (int)(i + 1), *(int*)((int*)&iterator)[1]);
            Module1.GeometryIteratorAdvance(&iterator, 1);
        }
        // After five single steps the iterator equals end.
        Assert.Equal(0, Module1.GeometryConstIteratorDifference((std.GeometryConstIterator*)&end, (std.GeometryConstIterator*)&iterator));
        Module1.GeometryVectorTidy(vector);
        Module1.GeometryVectorValDestroy((std.GeometryVectorVal*)vector);
        // After teardown, the _Aux_cont pointer at +0 and first, last and end at +12, +16 and +20
        // all read zero.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { ((int*)vector)[0], ((int*)vector)[3], ((int*)vector)[4], ((int*)vector)[5] });
        Module1.delete(vector);
    }

    [Fact]
    public void InvalidAccessAndLengthAreErrors() {
        std.GeometryVector* vector = Vector(0x10, 0x20);
        std.GeometryVector* other = Vector(0x30);
        // Two adjacent iterators; foreign belongs to other, so measuring it against one of
        // vector's iterators must fail.
        std.GeometryIterator* iterator = stackalloc std.GeometryIterator[2];
        std.GeometryIterator* foreign = iterator + 1;
        Module1.GeometryVectorBegin(vector, iterator);
        Module1.GeometryVectorBegin(other, foreign);
        // Index 2 is past a size of 2; stepping before begin or past end fails the same way, as
        // ArgumentException.
        Assert.Throws<System.ArgumentException>(() => Module1.GeometryVectorAt(vector, 2u));
        Assert.Throws<System.ArgumentException>(() => Module1.GeometryIteratorAdvance(iterator, -1));
        Assert.Throws<System.ArgumentException>(() => Module1.GeometryIteratorAdvance(iterator, 3));
        // A step of 2 lands exactly on end, which is allowed.
        Module1.GeometryIteratorAdvance(iterator, 2);
        Assert.Throws<System.ArgumentException>(() => Module1.GeometryConstIteratorDifference((std.GeometryConstIterator*)iterator, (std.GeometryConstIterator*)foreign));
        // A request one past MaxSize raises InvalidOperationException rather than
        // ArgumentException.
        Assert.Throws<System.InvalidOperationException>(() => Module1.GeometryVectorBuy(other, Module1.GeometryVectorMaxSize(other) + 1u));
        Destroy(vector);
        Destroy(other);
    }

    [Fact]
    public void CopyBackwardShiftsAnOverlappingRangeUp() {
        // Four values and one free slot; the range is shifted up into the free slot.
        int* slots = stackalloc int[] { 1, 2, 3, 4, 0 };
        std.random_access_iterator_tag random;
        std._Scalar_ptr_iterator_tag scalar;
        std._Range_checked_iterator_tag checkedRange;
        IGeometryObject** start = Module1.GeometryCopyBackward((IGeometryObject**)slots, (IGeometryObject**)(slots + 4), (IGeometryObject**)(slots + 5), random, scalar, checkedRange);
        Assert.Equal((nint)(slots + 1), (nint)start);
        // Copying from the back keeps the overlap intact: each value moves up one slot, and slot 0
        // keeps its old 1.
        Assert.Equal(new[] { 1, 1, 2, 3, 4 }, new[] { slots[0], slots[1], slots[2], slots[3], slots[4] });
    }
}
