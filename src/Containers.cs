/// <summary>
/// The vectors of IGeometryObject* (std.GeometryVector), of Light* (std.LightVector) and of Pixel
/// (std.PixelVector): the members their checked iterators and allocators call, and their
/// construction, growth and destruction.
/// </summary>
internal partial class Module1 {
    /// <summary>
    /// The container an iterator belongs to, found through its _Aux_cont; null when it has none.
    /// </summary>
    internal static unsafe std._Container_base_aux* IteratorGetContainer(std._Iterator_base_aux* self) {
        std._Container_base_aux* container = null;
        if (*(int*)self != 0) {
            container = AuxContGetContainer((std._Aux_cont*)(*(int*)self));
        }
        return container;
    }
    /// <summary>
    /// Gives the container's _Aux_cont at +0 back to its allocator at +4 and clears +0.
    /// </summary>
    internal static unsafe void GeometryContainerBaseDestroy(std.GeometryContainerBase* self) {
        AuxAllocatorDeallocate((std.AuxAllocator*)((nint)self + 4), (std._Aux_cont*)(*(int*)self), 1u);
        *(int*)self = 0;
    }
    internal static unsafe void LightContainerBaseDestroy(std.LightContainerBase* self) {
        GeometryContainerBaseDestroy((std.GeometryContainerBase*)self);
    }
    internal static unsafe void PixelContainerBaseDestroy(std.PixelContainerBase* self) {
        GeometryContainerBaseDestroy((std.GeometryContainerBase*)self);
    }
    /// <summary>
    /// The vector's length error.
    /// </summary>
    internal static void GeometryVectorLengthError() {
        throw new System.InvalidOperationException("vector<T> too long");
    }
    internal static void LightVectorLengthError() {
        GeometryVectorLengthError();
    }
    /// <summary>
    /// Allocates _Count 4-byte elements. A count whose byte size does not fit in 32 bits is an
    /// OutOfMemoryException.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryAllocate(uint _Count, int _Type) {
        if (uint.MaxValue / 4u < _Count) {
            throw new System.OutOfMemoryException();
        }
        IGeometryObject** memory = (IGeometryObject**)@new(_Count * 4u);
        return memory;
    }
    internal static unsafe Light** LightAllocate(uint _Count, int _Type) {
        Light** memory = (Light**)GeometryAllocate(_Count, 0);
        return memory;
    }
    internal static unsafe std._Aux_cont* AuxContAllocate(uint _Count, int _Type) {
        std._Aux_cont* memory = (std._Aux_cont*)GeometryAllocate(_Count, 0);
        return memory;
    }
    /// <summary>
    /// Uninitialized fill of _Count slots with *_Val.
    /// </summary>
    internal static unsafe void GeometryUninitializedFillCount(IGeometryObject** _First, uint _Count, IGeometryObject** _Val, std.GeometryAllocator* _Al) {
        std._Range_checked_iterator_tag tag;
        GeometryFillCount(_First, _Count, _Val, _Al, GeometryPtrCategory(&_First, &_First), tag);
    }
    internal static unsafe void LightUninitializedFillCount(Light** _First, uint _Count, Light** _Val, std.LightAllocator* _Al) {
        std._Range_checked_iterator_tag tag;
        LightFillCount(_First, _Count, _Val, _Al, LightPtrCategory(&_First, &_First), tag);
    }
    internal static unsafe void GeometryUncheckedFillCount(IGeometryObject** _First, uint _Count, IGeometryObject** _Val) {
        std._Range_checked_iterator_tag tag;
        GeometryFillCount(_First, _Count, _Val, tag);
    }
    internal static unsafe void LightUncheckedFillCount(Light** _First, uint _Count, Light** _Val) {
        std._Range_checked_iterator_tag tag;
        LightFillCount(_First, _Count, _Val, tag);
    }
    internal static unsafe void GeometryDestroyRange(IGeometryObject** _First, IGeometryObject** _Last, std.GeometryAllocator* _Al) {
        GeometryDestroyRange(_First, _Last, _Al, GeometryPtrCategory(&_First, &_Last));
    }
    internal static unsafe void LightDestroyRange(Light** _First, Light** _Last, std.LightAllocator* _Al) {
        LightDestroyRange(_First, _Last, _Al, LightPtrCategory(&_First, &_Last));
    }
    /// <summary>
    /// Uninitialized move of [_First, _Last) to _Dest; returns one past the last slot written.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryUninitializedMove(IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Dest, std.GeometryAllocator* _Al) {
        std._Range_checked_iterator_tag tag;
        return GeometryMove(_First, _Last, _Dest, _Al, GeometryMoveCategory(&_First), tag);
    }
    internal static unsafe Light** LightUninitializedMove(Light** _First, Light** _Last, Light** _Dest, std.LightAllocator* _Al) {
        std._Range_checked_iterator_tag tag;
        return LightMove(_First, _Last, _Dest, _Al, LightMoveCategory(&_First), tag);
    }
    /// <summary>
    /// Uninitialized copy of [_First, _Last) to _Dest; returns one past the last slot written.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryUninitializedCopy(IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Dest, std.GeometryAllocator* _Al) {
        std._Range_checked_iterator_tag tag;
        return GeometryCopyForward(_First, _Last, _Dest, _Al, GeometryPtrCategory(&_First, &_Dest), tag);
    }
    internal static unsafe Light** LightUninitializedCopy(Light** _First, Light** _Last, Light** _Dest, std.LightAllocator* _Al) {
        std._Range_checked_iterator_tag tag;
        return LightCopyForward(_First, _Last, _Dest, _Al, LightPtrCategory(&_First, &_Dest), tag);
    }
    internal static unsafe void PixelDestroyRange(Pixel* _First, Pixel* _Last, std.PixelAllocator* _Al) {
        PixelDestroyRange(_First, _Last, _Al, PixelPtrCategory(&_First, &_Last));
    }
    /// <summary>
    /// Builds an empty vector whose _Aux_cont points back at it, so that its iterators have an
    /// owner. It is torn down with GeometryVectorTidy and then GeometryVectorValDestroy.
    /// </summary>
    internal static unsafe std.GeometryVector* GeometryVectorInit(std.GeometryVector* self) {
        GeometryAllocatorInit((std.GeometryAllocator*)((nint)self + 8));
        AuxAllocatorFromGeometry((std.AuxAllocator*)((nint)self + 4), (std.GeometryAllocator*)((nint)self + 8));
        ContainerBaseAuxInit((std._Container_base_aux*)self);
        *(int*)self = (int)AuxContInit(AuxAllocatorAllocate((std.AuxAllocator*)((nint)self + 4), 1u), (std._Container_base_aux*)self);
        GeometryVectorBuy(self, 0u);
        return self;
    }
    /// <summary>
    /// Appends *_Val. A full vector grows to capacity + capacity / 2 (at least size + 1): the old
    /// elements move to the new block, and the old block is destroyed and freed.
    /// </summary>
    internal static unsafe void GeometryVectorPushBack(std.GeometryVector* self, IGeometryObject** _Val) {
        uint size = GeometryVectorSize(self);
        uint capacity = GeometryVectorCapacity(self);
        if (size < capacity) {
            *(int*)((nint)self + 16) = (int)GeometryVectorFill(self, (IGeometryObject**)(*(int*)((nint)self + 16)), 1u, _Val);
        } else {
            if (GeometryVectorMaxSize(self) - capacity / 2u < capacity) {
                capacity = 0u;
            } else {
                capacity = capacity + capacity / 2u;
            }
            if (capacity < size + 1u) {
                capacity = size + 1u;
            }
            if (GeometryVectorMaxSize(self) < capacity) {
                GeometryVectorLengthError();
            }
            IGeometryObject** block = GeometryAllocatorAllocate((std.GeometryAllocator*)((nint)self + 8), capacity);
            IGeometryObject** last = GeometryVectorCopyRange(self, (IGeometryObject**)(*(int*)((nint)self + 12)), (IGeometryObject**)(*(int*)((nint)self + 16)), block);
            last = GeometryVectorFill(self, last, 1u, _Val);
            GeometryVectorTidy(self);
            *(int*)((nint)self + 12) = (int)block;
            *(int*)((nint)self + 16) = (int)last;
            *(int*)((nint)self + 20) = (int)block + (int)capacity * 4;
        }
    }
    /// <summary>
    /// Same as GeometryVectorInit, for Light pointers; torn down with LightVectorTidy and then
    /// LightVectorValDestroy.
    /// </summary>
    internal static unsafe std.LightVector* LightVectorInit(std.LightVector* self) {
        LightAllocatorInit((std.LightAllocator*)((nint)self + 8));
        AuxAllocatorFromLight((std.AuxAllocator*)((nint)self + 4), (std.LightAllocator*)((nint)self + 8));
        ContainerBaseAuxInit((std._Container_base_aux*)self);
        *(int*)self = (int)AuxContInit(AuxAllocatorAllocate((std.AuxAllocator*)((nint)self + 4), 1u), (std._Container_base_aux*)self);
        LightVectorBuy(self, 0u);
        return self;
    }
    /// <summary>
    /// Same growth rule as GeometryVectorPushBack, for Light pointers.
    /// </summary>
    internal static unsafe void LightVectorPushBack(std.LightVector* self, Light** _Val) {
        uint size = LightVectorSize(self);
        uint capacity = LightVectorCapacity(self);
        if (size < capacity) {
            *(int*)((nint)self + 16) = (int)LightVectorFill(self, (Light**)(*(int*)((nint)self + 16)), 1u, _Val);
        } else {
            if (LightVectorMaxSize(self) - capacity / 2u < capacity) {
                capacity = 0u;
            } else {
                capacity = capacity + capacity / 2u;
            }
            if (capacity < size + 1u) {
                capacity = size + 1u;
            }
            if (LightVectorMaxSize(self) < capacity) {
                LightVectorLengthError();
            }
            Light** block = LightAllocatorAllocate((std.LightAllocator*)((nint)self + 8), capacity);
            Light** last = LightVectorCopyRange(self, (Light**)(*(int*)((nint)self + 12)), (Light**)(*(int*)((nint)self + 16)), block);
            last = LightVectorFill(self, last, 1u, _Val);
            LightVectorTidy(self);
            *(int*)((nint)self + 12) = (int)block;
            *(int*)((nint)self + 16) = (int)last;
            *(int*)((nint)self + 20) = (int)block + (int)capacity * 4;
        }
    }
    /// <summary>
    /// Builds a vector of _Count zeroed 3-byte pixels in one block; torn down with PixelVectorTidy
    /// and then PixelVectorValDestroy.
    /// </summary>
    internal static unsafe std.PixelVector* PixelVectorInit(std.PixelVector* self, uint _Count) {
        ContainerBaseAuxInit((std._Container_base_aux*)self);
        *(int*)self = (int)AuxContInit(AuxAllocatorAllocate((std.AuxAllocator*)((nint)self + 4), 1u), (std._Container_base_aux*)self);
        *(int*)((nint)self + 12) = (int)@new(_Count * 3u);
        *(int*)((nint)self + 16) = *(int*)((nint)self + 12) + (int)(_Count * 3u);
        *(int*)((nint)self + 20) = *(int*)((nint)self + 16);
        return self;
    }
}
