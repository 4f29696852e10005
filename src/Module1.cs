internal partial class Module1 {
    /// <summary>
    /// Builds a locale-dependent sort key for a byte string into a caller buffer and returns the
    /// key length. The buffer size comes from _end1 - _string1 and the source length from _end2 -
    /// _string2. A result larger than the buffer size means nothing was written. For example, with
    /// a 5-byte key and a 3-byte buffer the method returns 5 and leaves _string1 untouched. A
    /// failed measuring call leaves the result at uint.MaxValue.
    /// </summary>
    internal static unsafe uint _Strxfrm(sbyte* _string1, sbyte* _end1, sbyte* _string2, sbyte* _end2, _Collvec* ploc) {
        uint sourceLength, codePage, localeHandle;
        int mappedLength;
        uint result;
        uint targetLength = (uint)((nint)_end1 - (nint)_string1);
        sourceLength = (uint)((nint)_end2 - (nint)_string2);
        // Stays uint.MaxValue only when the measuring call to __crtLCMapStringA returns 0, so
        // callers can tell failure apart from any real length.
        result = uint.MaxValue;
        // With no _Collvec given, the locale handle is read from the word at offset 4 of the block
        // returned by ___lc_handle_func, and the code page comes from ___lc_collate_cp_func.
        // Otherwise both are the first two ints of ploc.
        if (ploc == null) {
            localeHandle = (uint)(*(int*)((nint)___lc_handle_func() + 4));
            codePage = ___lc_collate_cp_func();
        } else {
            localeHandle = (uint)(*(int*)ploc);
            codePage = (uint)(*(int*)((nint)ploc + 4));
        }
        // With a zero handle and a zero code page, the key is the source bytes themselves. They
        // are copied byte for byte only when they fit, and the source length is returned either
        // way. For example, a 4-byte source and a 10-byte buffer copy 4 bytes and return 4.
        if (localeHandle == 0u && codePage == 0u) {
            if (sourceLength <= targetLength) {
                // Copies exactly sourceLength bytes and writes no terminator after them.
                memcpy((void*)_string1, (void*)_string2, sourceLength);
            }
            result = sourceLength;
        } else {
            // First pass: a null destination with length 0 makes the call return the size the
            // mapped key needs, without writing anything.
            mappedLength = __crtLCMapStringA(0, localeHandle, 1024u, _string2, (int)sourceLength, null, 0, (int)codePage, 1);
            if (0 != mappedLength) {
                result = (uint)mappedLength;
                // Second pass runs only when the measured size fits, so a too-small buffer is
                // never written. The return value still reports the needed size.
                if (mappedLength <= (int)targetLength) {
                    __crtLCMapStringA(0, localeHandle, 1024u, _string2, (int)sourceLength, _string1, (int)targetLength, (int)codePage, 1);
                }
            }
        }
        return result;
    }
    internal static void InitYesUnit1() {
        YesUnit1 = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void InitNoUnit1() {
        NoUnit1 = vc_attributes.YesNoMaybe.No;
    }
    internal static void InitMaybeUnit1() {
        MaybeUnit1 = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void InitNoAccessUnit1() {
        NoAccessUnit1 = vc_attributes.AccessType.NoAccess;
    }
    internal static void InitReadUnit1() {
        ReadUnit1 = vc_attributes.AccessType.Read;
    }
    internal static void InitWriteUnit1() {
        WriteUnit1 = vc_attributes.AccessType.Write;
    }
    internal static void InitReadWriteUnit1() {
        ReadWriteUnit1 = vc_attributes.AccessType.ReadWrite;
    }
    internal static void InitInfinityUnit1() {
        InfinityUnit1 = double.PositiveInfinity;
    }
    /// <summary>
    /// Reads InfinityUnit1, so it gives positive infinity only if InitInfinityUnit1 has already
    /// run.
    /// </summary>
    internal static void InitInfinityCopyUnit1() {
        InfinityCopyUnit1 = InfinityUnit1;
    }
    /// <summary>
    /// Forwards to fabs, so for example -2.5 gives 2.5.
    /// </summary>
    internal static double abs(double _X) {
        return fabs(_X);
    }
    /// <summary>
    /// Stores the container pointer as a 32-bit value in the first word of self and returns self.
    /// AuxContGetContainer reads that same word back.
    /// </summary>
    internal static unsafe std._Aux_cont* AuxContInit(std._Aux_cont* self, std._Container_base_aux* _Pcont) {
        *(int*)self = (int)_Pcont;
        return self;
    }
    internal static unsafe std._Container_base_aux* AuxContGetContainer(std._Aux_cont* self) {
        std._Container_base_aux* container = (std._Container_base_aux*)(*(int*)self);
        return container;
    }
    /// <summary>
    /// Sets no state. The auxiliary container base needs no setup before use.
    /// </summary>
    internal static unsafe std._Container_base_aux* ContainerBaseAuxInit(std._Container_base_aux* self) {
        return self;
    }
    internal static unsafe void ContainerBaseAuxDestroy(std._Container_base_aux* self) {
    }
    /// <summary>
    /// A zero first word marks an iterator with no container. IteratorHasContainer returns false
    /// until IteratorBaseAuxAdopt fills the word in.
    /// </summary>
    internal static unsafe std._Iterator_base_aux* IteratorBaseAuxInit(std._Iterator_base_aux* self) {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Copies the first word stored inside the container, not the container's address, into the
    /// iterator. Two iterators adopted from one container therefore hold equal words, which is what
    /// IteratorSameContainer compares.
    /// </summary>
    internal static unsafe void IteratorBaseAuxAdopt(std._Iterator_base_aux* self, std._Container_base_aux* _Pcont) {
        *(int*)self = *(int*)_Pcont;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorSameContainer(std._Iterator_base_aux* self, std._Iterator_base_aux* _Other) {
        int same;
        if (*(int*)self == *(int*)_Other) {
            same = 1;
        } else {
            same = 0;
        }
        return same != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorHasContainer(std._Iterator_base_aux* self) {
        int hasContainer;
        if (*(int*)self != 0) {
            hasContainer = 1;
        } else {
            hasContainer = 0;
        }
        return hasContainer != 0;
    }
    /// <summary>
    /// Placement form: it allocates nothing, ignores _Size and hands back _Where, so construction
    /// happens in memory the caller already owns.
    /// </summary>
    internal static unsafe void* @new(uint _Size, void* _Where) {
        return _Where;
    }
    internal static unsafe void delete(void* pointer, void* place) {
    }
    /// <summary>
    /// The weak-pointer exception adds no teardown of its own. It is destroyed as its base
    /// exception, which starts at the same address.
    /// </summary>
    internal static unsafe void BadWeakPtrDestroy(std.tr1.bad_weak_ptr* self) {
        ExceptionDestroy((std.exception*)self);
    }
    /// <summary>
    /// Returns null for every requested type, so no deleter is ever reported through this base.
    /// </summary>
    internal static unsafe void* RefCountGetDeleter(std.tr1._Ref_count_base* self, type_info* type) {
        return null;
    }
    internal static void InitConst32Unit1() {
        Const32Unit1 = 32;
    }
    internal static unsafe color* ColorInit(color* self) {
        return self;
    }
    
    internal static unsafe void TextureDestroy(Texture* self) {
    }
    /// <summary>
    /// The texture part sits 144 bytes into the material, and it is the only part torn down here.
    /// </summary>
    internal static unsafe void SurfaceMaterialDestroy(SurfaceMaterial* self) {
        TextureDestroy((Texture*)((nint)self + 144));
    }

    /// <summary>
    /// The part at offset 212 is torn down twice in sequence: first its derived body, then its
    /// geometry-object base. That is the reverse of how such parts are built.
    /// </summary>
    internal static unsafe void SphereDestroy(Sphere* self) {
        SphereDestroyBody((Sphere*)((nint)self + 212));
        GeometryObjectDestroy((IGeometryObject*)((nint)self + 212));
    }
    internal static void InitConst32Unit1Second() {
        Const32Unit1Second = 32;
    }

    /// <summary>
    /// Only the surface material, at offset 40, needs teardown. No other part of the intersection
    /// record is released.
    /// </summary>
    internal static unsafe void IntersectPropertiesDestroy(IntersectProperties* self) {
        SurfaceMaterialDestroy((SurfaceMaterial*)((nint)self + 40));
    }
    /// <summary>
    /// The vector keeps its element block as three 32-bit pointers: first at offset 12, last used
    /// at 16, end of storage at 20. The size is (last - first) / 4 slots. For example, first 0x1000
    /// and last 0x1010 give 4.
    /// </summary>
    internal static unsafe uint GeometryVectorSize(std.GeometryVector* self) {
        uint size = (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 2);
        return size;
    }
    /// <summary>
    /// An out-of-range _Pos first reports through _invalid_parameter_noinfo. The element address is
    /// first + _Pos * 4, so _Pos 2 with first 0x1000 yields 0x1008.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryVectorAt(std.GeometryVector* self, uint _Pos) {
        if (_Pos >= GeometryVectorSize(self)) {
            _invalid_parameter_noinfo();
        }
        IGeometryObject** element = (IGeometryObject**)(*(int*)((nint)self + 12) + (int)(_Pos * 4u));
        return element;
    }
    /// <summary>
    /// Same three-pointer layout and 4-byte slots as the geometry vector: the size is (word16 -
    /// word12) &gt;&gt; 2.
    /// </summary>
    internal static unsafe uint LightVectorSize(std.LightVector* self) {
        uint size = (uint)(*(int*)((nint)self + 16) - *(int*)((nint)self + 12) >> 2);
        return size;
    }
    /// <summary>
    /// Range-checks _Pos against LightVectorSize, then returns the slot address first + _Pos * 4.
    /// </summary>
    internal static unsafe Light** LightVectorAt(std.LightVector* self, uint _Pos) {
        if (_Pos >= LightVectorSize(self)) {
            _invalid_parameter_noinfo();
        }
        Light** element = (Light**)(*(int*)((nint)self + 12) + (int)(_Pos * 4u));
        return element;
    }
    internal static unsafe void GeometryVectorValDestroy(std.GeometryVectorVal* self) {
        GeometryContainerBaseDestroy((std.GeometryContainerBase*)self);
    }
    internal static unsafe void LightVectorValDestroy(std.LightVectorVal* self) {
        LightContainerBaseDestroy((std.LightContainerBase*)self);
    }
    /// <summary>
    /// A null first pointer means no storage has been bought, so the capacity is 0. Otherwise it is
    /// (end of storage - first) / 4, for example (0x1020 - 0x1000) / 4 = 8.
    /// </summary>
    internal static unsafe uint GeometryVectorCapacity(std.GeometryVector* self) {
        int capacity;
        if (*(int*)((nint)self + 12) == 0) {
            capacity = 0;
        } else {
            capacity = *(int*)((nint)self + 20) - *(int*)((nint)self + 12) >> 2;
        }
        return (uint)capacity;
    }
    /// <summary>
    /// The returned iterator points at the last-used pointer, one past the final element. It is
    /// tied to this vector so its range checks and comparisons work.
    /// </summary>
    internal static unsafe std.GeometryIterator* GeometryVectorEnd(std.GeometryVector* self, std.GeometryIterator* result) {
        GeometryIteratorInit(result, (IGeometryObject**)(*(int*)((nint)self + 16)), (std._Container_base_aux*)self);
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GeometryVectorBuy(std.GeometryVector* self, uint _Capacity) {
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        bool allocated;
        if (_Capacity == 0u) {
            allocated = false;
        } else {
            // A capacity above GeometryVectorMaxSize is reported through GeometryVectorLengthError
            // and buys nothing.
            if (GeometryVectorMaxSize(self) < _Capacity) {
                GeometryVectorLengthError();
            } else {
                *(int*)((nint)self + 12) = (int)GeometryAllocatorAllocate((std.GeometryAllocator*)((nint)self + 8), _Capacity);
                *(int*)((nint)self + 16) = *(int*)((nint)self + 12);
                *(int*)((nint)self + 20) = *(int*)((nint)self + 12) + (int)_Capacity * 4;
            }
            allocated = true;
        }
        return allocated;
    }
    /// <summary>
    /// Destroys the live elements, then frees the block using its slot count, (end - first) / 4.
    /// All three pointers are then zeroed, so calling Tidy again, or Buy, starts from an empty
    /// vector.
    /// </summary>
    internal static unsafe void GeometryVectorTidy(std.GeometryVector* self) {
        if (*(int*)((nint)self + 12) != 0) {
            GeometryVectorDestroyRange(self, (IGeometryObject**)(*(int*)((nint)self + 12)), (IGeometryObject**)(*(int*)((nint)self + 16)));
            GeometryAllocatorDeallocate((std.GeometryAllocator*)((nint)self + 8), (IGeometryObject**)(*(int*)((nint)self + 12)), (uint)(*(int*)((nint)self + 20) - *(int*)((nint)self + 12) >> 2));
        }
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }
    /// <summary>
    /// Fills _Count slots starting at _Ptr with the value at _Val, then returns the address just
    /// past them. For example, 3 slots from 0x1000 end at 0x100C.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryVectorFill(std.GeometryVector* self, IGeometryObject** _Ptr, uint _Count, IGeometryObject** _Val) {
        GeometryUninitializedFillCount(_Ptr, _Count, _Val, (std.GeometryAllocator*)((nint)self + 8));
        IGeometryObject** end = (IGeometryObject**)((nint)_Ptr + (int)(_Count * 4u));
        return end;
    }
    /// <summary>
    /// The allocator holds no state, so building one, or copying one from another, only returns
    /// self.
    /// </summary>
    internal static unsafe std.GeometryAllocator* GeometryAllocatorInit(std.GeometryAllocator* self) {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.GeometryAllocator* GeometryAllocatorInit(std.GeometryAllocator* self, std.GeometryAllocator* other) {
        return self;
    }
    /// <summary>
    /// Capacity in slots, 0 while no storage is held; otherwise (end of storage - first) &gt;&gt;
    /// 2.
    /// </summary>
    internal static unsafe uint LightVectorCapacity(std.LightVector* self) {
        int capacity;
        if (*(int*)((nint)self + 12) == 0) {
            capacity = 0;
        } else {
            capacity = *(int*)((nint)self + 20) - *(int*)((nint)self + 12) >> 2;
        }
        return (uint)capacity;
    }
    /// <summary>
    /// Creates an iterator at the last-used pointer of this light vector, bound to the vector for
    /// range checks.
    /// </summary>
    internal static unsafe std.LightIterator* LightVectorEnd(std.LightVector* self, std.LightIterator* result) {
        LightIteratorInit(result, (Light**)(*(int*)((nint)self + 16)), (std._Container_base_aux*)self);
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LightVectorBuy(std.LightVector* self, uint _Capacity) {
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        bool allocated;
        if (_Capacity == 0u) {
            allocated = false;
        } else {
            if (LightVectorMaxSize(self) < _Capacity) {
                LightVectorLengthError();
            } else {
                *(int*)((nint)self + 12) = (int)LightAllocatorAllocate((std.LightAllocator*)((nint)self + 8), _Capacity);
                *(int*)((nint)self + 16) = *(int*)((nint)self + 12);
                *(int*)((nint)self + 20) = *(int*)((nint)self + 12) + (int)_Capacity * 4;
            }
            allocated = true;
        }
        return allocated;
    }
    /// <summary>
    /// Destroys and frees any held block, then clears first, last and end. The zeroing runs even
    /// when nothing was held, so the vector is always left empty.
    /// </summary>
    internal static unsafe void LightVectorTidy(std.LightVector* self) {
        if (*(int*)((nint)self + 12) != 0) {
            LightVectorDestroyRange(self, (Light**)(*(int*)((nint)self + 12)), (Light**)(*(int*)((nint)self + 16)));
            LightAllocatorDeallocate((std.LightAllocator*)((nint)self + 8), (Light**)(*(int*)((nint)self + 12)), (uint)(*(int*)((nint)self + 20) - *(int*)((nint)self + 12) >> 2));
        }
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }
    /// <summary>
    /// Delegates the fill to LightUninitializedFillCount and returns _Ptr + _Count * 4, the first
    /// unfilled slot.
    /// </summary>
    internal static unsafe Light** LightVectorFill(std.LightVector* self, Light** _Ptr, uint _Count, Light** _Val) {
        LightUninitializedFillCount(_Ptr, _Count, _Val, (std.LightAllocator*)((nint)self + 8));
        Light** end = (Light**)((nint)_Ptr + (int)(_Count * 4u));
        return end;
    }
    /// <summary>
    /// Stateless allocator: both the default and the copying forms just return self.
    /// </summary>
    internal static unsafe std.LightAllocator* LightAllocatorInit(std.LightAllocator* self) {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.LightAllocator* LightAllocatorInit(std.LightAllocator* self, std.LightAllocator* other) {
        return self;
    }
    
    /// <summary>
    /// Creates an iterator at the first element pointer, bound to this vector.
    /// </summary>
    internal static unsafe std.GeometryIterator* GeometryVectorBegin(std.GeometryVector* self, std.GeometryIterator* result) {
        GeometryIteratorInit(result, (IGeometryObject**)(*(int*)((nint)self + 12)), (std._Container_base_aux*)self);
        return result;
    }
    /// <summary>
    /// The limit comes entirely from the allocator at offset 8. GeometryAllocatorMaxSize always
    /// returns 1073741823.
    /// </summary>
    internal static unsafe uint GeometryVectorMaxSize(std.GeometryVector* self) {
        uint maxSize = GeometryAllocatorMaxSize((std.GeometryAllocator*)((nint)self + 8));
        return maxSize;
    }
    /// <summary>
    /// Forwards the element range with the vector's allocator. GeometryDestroyRange does nothing
    /// for these pointer elements.
    /// </summary>
    internal static unsafe void GeometryVectorDestroyRange(std.GeometryVector* self, IGeometryObject** _First, IGeometryObject** _Last) {
        GeometryDestroyRange(_First, _Last, (std.GeometryAllocator*)((nint)self + 8));
    }

    /// <summary>
    /// Frees the block with delete and ignores both self and _Count.
    /// </summary>
    internal static unsafe void GeometryAllocatorDeallocate(std.GeometryAllocator* self, IGeometryObject** _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Obtains storage for _Count pointer slots through GeometryAllocate. The 0 argument is passed
    /// on as given.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryAllocatorAllocate(std.GeometryAllocator* self, uint _Count) {
        IGeometryObject** memory = GeometryAllocate(_Count, 0);
        return memory;
    }

    /// <summary>
    /// Releases the block with delete. The count and allocator are not used.
    /// </summary>
    internal static unsafe void AuxAllocatorDeallocate(std.AuxAllocator* self, std._Aux_cont* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Creates an iterator at the light vector's first element pointer.
    /// </summary>
    internal static unsafe std.LightIterator* LightVectorBegin(std.LightVector* self, std.LightIterator* result) {
        LightIteratorInit(result, (Light**)(*(int*)((nint)self + 12)), (std._Container_base_aux*)self);
        return result;
    }
    /// <summary>
    /// The limit is whatever the allocator at offset 8 reports. LightAllocatorMaxSize always
    /// returns 1073741823.
    /// </summary>
    internal static unsafe uint LightVectorMaxSize(std.LightVector* self) {
        uint maxSize = LightAllocatorMaxSize((std.LightAllocator*)((nint)self + 8));
        return maxSize;
    }
    /// <summary>
    /// Hands the range to LightDestroyRange, which does nothing for pointer slots.
    /// </summary>
    internal static unsafe void LightVectorDestroyRange(std.LightVector* self, Light** _First, Light** _Last) {
        LightDestroyRange(_First, _Last, (std.LightAllocator*)((nint)self + 8));
    }

    /// <summary>
    /// Frees the block and ignores the slot count.
    /// </summary>
    internal static unsafe void LightAllocatorDeallocate(std.LightAllocator* self, Light** _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Gets _Count slots from LightAllocate.
    /// </summary>
    internal static unsafe Light** LightAllocatorAllocate(std.LightAllocator* self, uint _Count) {
        Light** memory = LightAllocate(_Count, 0);
        return memory;
    }
    /// <summary>
    /// A mutable iterator is built exactly as its const base. GeometryConstIteratorInit does the
    /// range check and the binding.
    /// </summary>
    internal static unsafe std.GeometryIterator* GeometryIteratorInit(std.GeometryIterator* self, IGeometryObject** _Ptr, std._Container_base_aux* _Pvector) {
        GeometryConstIteratorInit((std.GeometryConstIterator*)self, _Ptr, _Pvector);
        return self;
    }
    /// <summary>
    /// Both iterators must share a container, otherwise it reports through
    /// _invalid_parameter_noinfo. The element distance is taken from the pointer words at offset 4.
    /// For example, 0x1010 minus 0x1004 gives 12 bytes, which is 3 slots.
    /// </summary>
    internal static unsafe int GeometryConstIteratorDifference(std.GeometryConstIterator* self, std.GeometryConstIterator* _Right) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)self) || !IteratorSameContainer((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        int difference = *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4) >> 2;
        return difference;
    }
    /// <summary>
    /// Builds the const-iterator part, with its checks, and returns self as the mutable iterator.
    /// </summary>
    internal static unsafe std.LightIterator* LightIteratorInit(std.LightIterator* self, Light** _Ptr, std._Container_base_aux* _Pvector) {
        LightConstIteratorInit((std.LightConstIterator*)self, _Ptr, _Pvector);
        return self;
    }
    /// <summary>
    /// Same check and arithmetic as the geometry version: it requires one shared container, and
    /// returns the byte gap between the offset-4 pointers shifted right by 2.
    /// </summary>
    internal static unsafe int LightConstIteratorDifference(std.LightConstIterator* self, std.LightConstIterator* _Right) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)self) || !IteratorSameContainer((std._Iterator_base_aux*)self, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        int difference = *(int*)((nint)self + 4) - *(int*)((nint)_Right + 4) >> 2;
        return difference;
    }
    /// <summary>
    /// count is fixed at 1073741823, so the first branch is always taken and the 1u branch never
    /// runs.
    /// </summary>
    internal static unsafe uint GeometryAllocatorMaxSize(std.GeometryAllocator* self) {
        uint count = 1073741823u;
        uint chosen;
        if (0u < count) {
            chosen = count;
        } else {
            chosen = 1u;
        }
        return chosen;
    }
    /// <summary>
    /// Obtains storage for _Count container records from AuxContAllocate.
    /// </summary>
    internal static unsafe std._Aux_cont* AuxAllocatorAllocate(std.AuxAllocator* self, uint _Count) {
        std._Aux_cont* memory = AuxContAllocate(_Count, 0);
        return memory;
    }
    /// <summary>
    /// Always yields 1073741823, because the fallback to 1 applies only to a count of 0.
    /// </summary>
    internal static unsafe uint LightAllocatorMaxSize(std.LightAllocator* self) {
        uint count = 1073741823u;
        uint chosen;
        if (0u < count) {
            chosen = count;
        } else {
            chosen = 1u;
        }
        return chosen;
    }
    /// <summary>
    /// Moves the iterator by _Off elements through the const version, which does the bounds checks.
    /// </summary>
    internal static unsafe std.GeometryIterator* GeometryIteratorAdvance(std.GeometryIterator* self, int _Off) {
        GeometryConstIteratorAdvance((std.GeometryConstIterator*)self, _Off);
        return self;
    }
    /// <summary>
    /// Clears the container word before the check. A null vector, or a _Ptr outside [first, last]
    /// of that vector, is reported. Last itself is allowed, so end iterators are valid. The
    /// iterator then adopts the container's first word, and its element pointer is stored at offset
    /// 4.
    /// </summary>
    internal static unsafe std.GeometryConstIterator* GeometryConstIteratorInit(std.GeometryConstIterator* self, IGeometryObject** _Ptr, std._Container_base_aux* _Pvector) {
        GeometryRanitInit((std.GeometryRanit*)self);
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)_Ptr || !((nuint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
            _invalid_parameter_noinfo();
        }
        IteratorBaseAuxAdopt((std._Iterator_base_aux*)self, _Pvector);
        *(int*)((nint)self + 4) = (int)_Ptr;
        return self;
    }
    /// <summary>
    /// Advances via LightConstIteratorAdvance, which validates the target position.
    /// </summary>
    internal static unsafe std.LightIterator* LightIteratorAdvance(std.LightIterator* self, int _Off) {
        LightConstIteratorAdvance((std.LightConstIterator*)self, _Off);
        return self;
    }
    /// <summary>
    /// Same rules as the geometry const iterator: _Ptr must lie in [word12, word16] of a non-null
    /// vector. The container word comes first, then the element pointer at offset 4.
    /// </summary>
    internal static unsafe std.LightConstIterator* LightConstIteratorInit(std.LightConstIterator* self, Light** _Ptr, std._Container_base_aux* _Pvector) {
        LightRanitInit((std.LightRanit*)self);
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)_Ptr || !((nuint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
            _invalid_parameter_noinfo();
        }
        IteratorBaseAuxAdopt((std._Iterator_base_aux*)self, _Pvector);
        *(int*)((nint)self + 4) = (int)_Ptr;
        return self;
    }
    /// <summary>
    /// Setting up the random-access base comes down to the auxiliary base, which zeroes the
    /// container word.
    /// </summary>
    internal static unsafe std.GeometryRanit* GeometryRanitInit(std.GeometryRanit* self) {
        GeometryIteratorBaseInit((std.GeometryIteratorBase*)self);
        return self;
    }
    internal static unsafe std.LightRanit* LightRanitInit(std.LightRanit* self) {
        LightIteratorBaseInit((std.LightIteratorBase*)self);
        return self;
    }
    /// <summary>
    /// Leaves the iterator with no container until a later adopt step.
    /// </summary>
    internal static unsafe std.GeometryIteratorBase* GeometryIteratorBaseInit(std.GeometryIteratorBase* self) {
        IteratorBaseAuxInit((std._Iterator_base_aux*)self);
        return self;
    }
    internal static unsafe std.LightIteratorBase* LightIteratorBaseInit(std.LightIteratorBase* self) {
        IteratorBaseAuxInit((std._Iterator_base_aux*)self);
        return self;
    }
    /// <summary>
    /// An iterator with no container is reported first. The target ptr + _Off * 4 must stay within
    /// [first, last] of its container. For example, from 0x1008 an _Off of -3 gives 0x0FFC, below a
    /// first of 0x1000, and is reported. Only then is the offset-4 pointer moved.
    /// </summary>
    internal static unsafe std.GeometryConstIterator* GeometryConstIteratorAdvance(std.GeometryConstIterator* self, int _Off) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)self)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)self + 4) + _Off * 4) > (uint)(*(int*)((nint)IteratorGetContainer((std._Iterator_base_aux*)self) + 16)) || (uint)(*(int*)((nint)self + 4) + _Off * 4) < (uint)(*(int*)((nint)IteratorGetContainer((std._Iterator_base_aux*)self) + 12))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + _Off * 4;
        return self;
    }
    /// <summary>
    /// Checks the container binding, then checks that ptr + _Off * 4 stays between the container's
    /// first and last pointers, before moving.
    /// </summary>
    internal static unsafe std.LightConstIterator* LightConstIteratorAdvance(std.LightConstIterator* self, int _Off) {
        if (!IteratorHasContainer((std._Iterator_base_aux*)self)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)self + 4) + _Off * 4) > (uint)(*(int*)((nint)IteratorGetContainer((std._Iterator_base_aux*)self) + 16)) || (uint)(*(int*)((nint)self + 4) + _Off * 4) < (uint)(*(int*)((nint)IteratorGetContainer((std._Iterator_base_aux*)self) + 12))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + _Off * 4;
        return self;
    }
    /// <summary>
    /// Places copies of [_First, _Last) into uninitialized slots at _Ptr, using this vector's
    /// allocator, and returns the end of the written range.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryVectorCopyRange(std.GeometryVector* self, IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Ptr) {
        IGeometryObject** end = GeometryUninitializedMove(_First, _Last, _Ptr, (std.GeometryAllocator*)((nint)self + 8));
        return end;
    }
    /// <summary>
    /// Allocators carry no state, so converting one only returns self.
    /// </summary>
    internal static unsafe std.AuxAllocator* AuxAllocatorFromGeometry(std.AuxAllocator* self, std.GeometryAllocator* other) {
        return self;
    }
    /// <summary>
    /// Moves [_First, _Last) into raw slots at _Ptr with LightUninitializedMove and returns the
    /// slot after the last one written.
    /// </summary>
    internal static unsafe Light** LightVectorCopyRange(std.LightVector* self, Light** _First, Light** _Last, Light** _Ptr) {
        Light** end = LightUninitializedMove(_First, _Last, _Ptr, (std.LightAllocator*)((nint)self + 8));
        return end;
    }
    internal static unsafe std.AuxAllocator* AuxAllocatorFromLight(std.AuxAllocator* self, std.LightAllocator* other) {
        return self;
    }

    /// <summary>
    /// Returns a tag of this type without setting any fields. Parameters that take such tags, such
    /// as _PtrCat in GeometryFillCount, are never read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GeometryPtrCategory(IGeometryObject*** first, IGeometryObject*** second) {
        std._Scalar_ptr_iterator_tag tag;
        return tag;
    }
    /// <summary>
    /// The allocator and both tags are ignored. The fill is done by GeometryUncheckedFillCount.
    /// </summary>
    internal static unsafe void GeometryFillCount(IGeometryObject** _First, uint _Count, IGeometryObject** _Val, std.GeometryAllocator* _Al,
        std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _Checked) {
        GeometryUncheckedFillCount(_First, _Count, _Val);
    }
    internal static unsafe std._Scalar_ptr_iterator_tag LightPtrCategory(Light*** first, Light*** second) {
        std._Scalar_ptr_iterator_tag tag;
        return tag;
    }
    internal static unsafe void LightFillCount(Light** _First, uint _Count, Light** _Val, std.LightAllocator* _Al,
        std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _Checked) {
        LightUncheckedFillCount(_First, _Count, _Val);
    }
    /// <summary>
    /// Pointer slots need no per-element teardown, so destroying a range does nothing.
    /// </summary>
    internal static unsafe void GeometryDestroyRange(IGeometryObject** _First, IGeometryObject** _Last, std.GeometryAllocator* _Al, std._Scalar_ptr_iterator_tag _PtrCat) {
    }
    /// <summary>
    /// Calls the overload that takes an unchanged-base tag, which just dereferences _It to return
    /// the stored pointer.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryCheckedBase(IGeometryObject*** _It) {
        std._Unchanged_checked_iterator_base_type_tag tag;
        return GeometryCheckedBase(_It, tag);
    }
    /// <summary>
    /// Writes the 32-bit value at _Val into each slot from _First up to _Last, one 4-byte step at a
    /// time. An empty range writes nothing.
    /// </summary>
    internal static unsafe void GeometryFill(IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Val) {
        while ((nint)_First != (nint)_Last) {
            *(int*)_First = *(int*)_Val;
            _First = (IGeometryObject**)((nint)_First + 4);
        }
    }
    /// <summary>
    /// Returns the caller's result pointer unchanged. The random-access category is conveyed by the
    /// type alone.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GeometryIteratorCategory(std.random_access_iterator_tag* result, IGeometryObject*** first, IGeometryObject*** second) {
        return result;
    }
    internal static unsafe std._Undefined_move_tag GeometryMoveCategory(IGeometryObject*** iterator) {
        std._Undefined_move_tag tag;
        return tag;
    }
    /// <summary>
    /// Nothing to destroy for light pointer slots.
    /// </summary>
    internal static unsafe void LightDestroyRange(Light** _First, Light** _Last, std.LightAllocator* _Al, std._Scalar_ptr_iterator_tag _PtrCat) {
    }
    internal static unsafe Light** LightCheckedBase(Light*** _It) {
        std._Unchanged_checked_iterator_base_type_tag tag;
        return LightCheckedBase(_It, tag);
    }
    /// <summary>
    /// Copies the 4-byte value at _Val into every slot in [_First, _Last). Equal pointers mean no
    /// writes.
    /// </summary>
    internal static unsafe void LightFill(Light** _First, Light** _Last, Light** _Val) {
        while ((nint)_First != (nint)_Last) {
            *(int*)_First = *(int*)_Val;
            _First = (Light**)((nint)_First + 4);
        }
    }
    internal static unsafe std.random_access_iterator_tag* LightIteratorCategory(std.random_access_iterator_tag* result, Light*** first, Light*** second) {
        return result;
    }
    internal static unsafe std._Undefined_move_tag LightMoveCategory(Light*** iterator) {
        std._Undefined_move_tag tag;
        return tag;
    }
    /// <summary>
    /// The move category and checking tag are ignored. The work is an uninitialized copy into
    /// _Dest.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryMove(IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Dest, std.GeometryAllocator* _Al,
        std._Undefined_move_tag _MoveCat, std._Range_checked_iterator_tag _Checked) {
        return GeometryUninitializedCopy(_First, _Last, _Dest, _Al);
    }
    internal static unsafe IGeometryObject** GeometryCheckedBase(IGeometryObject*** _It, std._Unchanged_checked_iterator_base_type_tag _BaseTag) {
        return *_It;
    }
    /// <summary>
    /// _Dest marks the end of the destination, so the copy starts count slots before it. For
    /// example, 3 slots with _Dest 0x2010 start at 0x2004. memmove_s is used so overlapping ranges
    /// copy correctly, and the start address is returned.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryCopyBackward(IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Dest,
        std.random_access_iterator_tag _IterCat, std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _Checked) {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        IGeometryObject** start = (IGeometryObject**)((nint)_Dest - count * 4);
        if (count > 0) {
            memmove_s((void*)start, (uint)(count * 4), (void*)_First, (uint)(count * 4));
        }
        return start;
    }
    /// <summary>
    /// Forwards to LightUninitializedCopy. The tags are unused.
    /// </summary>
    internal static unsafe Light** LightMove(Light** _First, Light** _Last, Light** _Dest, std.LightAllocator* _Al, std._Undefined_move_tag _MoveCat,
        std._Range_checked_iterator_tag _Checked) {
        return LightUninitializedCopy(_First, _Last, _Dest, _Al);
    }
    internal static unsafe Light** LightCheckedBase(Light*** _It, std._Unchanged_checked_iterator_base_type_tag _BaseTag) {
        return *_It;
    }
    /// <summary>
    /// Works back from _Dest: start = _Dest - count * 4. A single memmove_s copies the block, so
    /// overlap with the source is handled. An empty range copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe Light** LightCopyBackward(Light** _First, Light** _Last, Light** _Dest, std.random_access_iterator_tag _IterCat,
        std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _Checked) {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        Light** start = (Light**)((nint)_Dest - count * 4);
        if (count > 0) {
            memmove_s((void*)start, (uint)(count * 4), (void*)_First, (uint)(count * 4));
        }
        return start;
    }
    /// <summary>
    /// Single-iterator form: it also just returns result.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* GeometryIteratorCategory(std.random_access_iterator_tag* result, IGeometryObject*** iterator) {
        return result;
    }
    internal static unsafe std.random_access_iterator_tag* LightIteratorCategory(std.random_access_iterator_tag* result, Light*** iterator) {
        return result;
    }
    /// <summary>
    /// Writes _Count copies of the 4-byte value at _Val from _First onward. A _Count of 0 writes
    /// nothing.
    /// </summary>
    internal static unsafe void GeometryFillCount(IGeometryObject** _First, uint _Count, IGeometryObject** _Val, std._Range_checked_iterator_tag _Checked) {
        while (0u < _Count) {
            *(int*)_First = *(int*)_Val;
            _Count = _Count - 1u;
            _First = (IGeometryObject**)((nint)_First + 4);
        }
    }
    /// <summary>
    /// Counts _Count down to 0, writing the value at _Val into each successive 4-byte slot.
    /// </summary>
    internal static unsafe void LightFillCount(Light** _First, uint _Count, Light** _Val, std._Range_checked_iterator_tag _Checked) {
        while (0u < _Count) {
            *(int*)_First = *(int*)_Val;
            _Count = _Count - 1u;
            _First = (Light**)((nint)_First + 4);
        }
    }
    /// <summary>
    /// count = (_Last - _First) / 4, and the return is _Dest + count * 4. For example, 2 slots to
    /// 0x3000 return 0x3008. memmove_s tolerates overlap, and an empty range skips the copy.
    /// </summary>
    internal static unsafe IGeometryObject** GeometryCopyForward(IGeometryObject** _First, IGeometryObject** _Last, IGeometryObject** _Dest, std.GeometryAllocator* _Al,
        std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _Checked) {
        uint count = (uint)((nint)_Last - (nint)_First >> 2);
        IGeometryObject** end = (IGeometryObject**)((nint)_Dest + (int)(count * 4u));
        if (count > 0u) {
            memmove_s((void*)_Dest, count * 4u, (void*)_First, count * 4u);
        }
        return end;
    }
    /// <summary>
    /// Copies the slot range forward with memmove_s and returns the address just past the last slot
    /// written.
    /// </summary>
    internal static unsafe Light** LightCopyForward(Light** _First, Light** _Last, Light** _Dest, std.LightAllocator* _Al, std._Scalar_ptr_iterator_tag _PtrCat,
        std._Range_checked_iterator_tag _Checked) {
        uint count = (uint)((nint)_Last - (nint)_First >> 2);
        Light** end = (Light**)((nint)_Dest + (int)(count * 4u));
        if (count > 0u) {
            memmove_s((void*)_Dest, count * 4u, (void*)_First, count * 4u);
        }
        return end;
    }
    internal static void InitYesUnit2() {
        YesUnit2 = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void InitNoUnit2() {
        NoUnit2 = vc_attributes.YesNoMaybe.No;
    }
    internal static void InitMaybeUnit2() {
        MaybeUnit2 = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void InitNoAccessUnit2() {
        NoAccessUnit2 = vc_attributes.AccessType.NoAccess;
    }
    internal static void InitReadUnit2() {
        ReadUnit2 = vc_attributes.AccessType.Read;
    }
    internal static void InitWriteUnit2() {
        WriteUnit2 = vc_attributes.AccessType.Write;
    }
    internal static void InitReadWriteUnit2() {
        ReadWriteUnit2 = vc_attributes.AccessType.ReadWrite;
    }
    internal static void InitInfinityUnit2() {
        InfinityUnit2 = double.PositiveInfinity;
    }
    internal static void InitInfinityCopyUnit2() {
        // Takes the value currently in InfinityUnit2, so InitInfinityUnit2 must run first for this
        // to be infinity.
        InfinityCopyUnit2 = InfinityUnit2;
    }
    internal static void InitConst32Unit2() {
        Const32Unit2 = 32;
    }
    /// <summary>
    /// Reads three consecutive doubles from the color at offsets 0, 8 and 16 and stores them as
    /// three bytes. Each double is truncated to an int before the byte cast, so 127.8 becomes 127.
    /// </summary>
    internal static unsafe Pixel* PixelFromColor(Pixel* self, color* _color) {
        *(byte*)self = (byte)(int)(*(double*)_color);
        *(byte*)((nint)self + 1) = (byte)(int)(*(double*)((nint)_color + 8));
        *(byte*)((nint)self + 2) = (byte)(int)(*(double*)((nint)_color + 16));
        return self;
    }
    internal static void InitConst32Unit2Second() {
        Const32Unit2Second = 32;
    }
    /// <summary>
    /// The part at offset 204 is torn down as its derived body first, then as its geometry-object
    /// base.
    /// </summary>
    internal static unsafe void PlaneDestroy(Plane* self) {
        PlaneDestroyBody((Plane*)((nint)self + 204));
        GeometryObjectDestroy((IGeometryObject*)((nint)self + 204));
    }
    /// <summary>
    /// Always runs the destructor. The object's memory is freed only when bit 0 of flags is set,
    /// and self is returned in both cases.
    /// </summary>
    internal static unsafe void* GeometrySceneGroupDeletingDestroy(GeometrySceneGroup* self, uint flags) {
        GeometrySceneGroupDestroy(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }
    /// <summary>
    /// Destroys the image, then frees its memory only if flags has bit 0 set. The return value is
    /// self either way.
    /// </summary>
    internal static unsafe void* PPMImageDeletingDestroy(PPMImage* self, uint flags) {
        PPMImageDestroy(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }
    /// <summary>
    /// Runs the program's single window on an STA thread, as Windows Forms requires.
    /// </summary>
    [System.STAThread]
    internal static int main(string[] args) {
        System.Windows.Forms.Application.EnableVisualStyles();
        // Must come before any window is created, otherwise Windows Forms throws
        // InvalidOperationException.
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // Blocks until the form closes. Only then does main return 0.
        System.Windows.Forms.Application.Run(new sGUIRayTracer.Form1());
        return 0;
    }
    internal static unsafe void PixelVectorValDestroy(std.PixelVectorVal* self) {
        PixelContainerBaseDestroy((std.PixelContainerBase*)self);
    }
    /// <summary>
    /// Pixels take 3 bytes each here, so the slot count freed is (end - first) / 3. For example, 30
    /// bytes gives 10 pixels. The three pointers are zeroed afterwards in all cases.
    /// </summary>
    internal static unsafe void PixelVectorTidy(std.PixelVector* self) {
        if (*(int*)((nint)self + 12) != 0) {
            PixelVectorDestroyRange(self, (Pixel*)(*(int*)((nint)self + 12)), (Pixel*)(*(int*)((nint)self + 16)));
            PixelAllocatorDeallocate((std.PixelAllocator*)((nint)self + 8), (Pixel*)(*(int*)((nint)self + 12)), (uint)((*(int*)((nint)self + 20) - *(int*)((nint)self + 12)) / 3));
        }
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }
    /// <summary>
    /// Forwards to PixelDestroyRange with the allocator at offset 8.
    /// </summary>
    internal static unsafe void PixelVectorDestroyRange(std.PixelVector* self, Pixel* _First, Pixel* _Last) {
        PixelDestroyRange(_First, _Last, (std.PixelAllocator*)((nint)self + 8));
    }
    /// <summary>
    /// Frees the pixel block with delete. The count is not used.
    /// </summary>
    internal static unsafe void PixelAllocatorDeallocate(std.PixelAllocator* self, Pixel* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe void InitZeroFieldA() {
        ZeroFieldA = 0;
    }
    internal static unsafe void InitZeroFieldB() {
        ZeroFieldB = 0;
    }
    /// <summary>
    /// Returns a tag of the non-scalar kind without setting anything. PixelDestroyRange does not
    /// read the tag it receives.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PixelPtrCategory(Pixel** first, Pixel** second) {
        std._Nonscalar_ptr_iterator_tag tag;
        return tag;
    }
    /// <summary>
    /// Walks the range in 3-byte steps and destroys each pixel through the allocator. The range
    /// length must be a multiple of 3, or the walk never lands exactly on _Last.
    /// </summary>
    internal static unsafe void PixelDestroyRange(Pixel* _First, Pixel* _Last, std.PixelAllocator* _Al, std._Nonscalar_ptr_iterator_tag _PtrCat) {
        while ((nint)_First != (nint)_Last) {
            PixelAllocatorDestroy(_Al, _First);
            _First = (Pixel*)((nint)_First + 3);
        }
    }
    /// <summary>
    /// Per-pixel teardown goes to PixelDestroy, which does nothing.
    /// </summary>
    internal static unsafe void PixelAllocatorDestroy(std.PixelAllocator* self, Pixel* _Ptr) {
        PixelDestroy(_Ptr);
    }
    internal static unsafe void PixelDestroy(Pixel* _Ptr) {
    }
    internal static void InitYesUnit3() {
        YesUnit3 = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void InitNoUnit3() {
        NoUnit3 = vc_attributes.YesNoMaybe.No;
    }
    internal static void InitMaybeUnit3() {
        MaybeUnit3 = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void InitNoAccessUnit3() {
        NoAccessUnit3 = vc_attributes.AccessType.NoAccess;
    }
    internal static void InitReadUnit3() {
        ReadUnit3 = vc_attributes.AccessType.Read;
    }
    internal static void InitWriteUnit3() {
        WriteUnit3 = vc_attributes.AccessType.Write;
    }
    internal static void InitReadWriteUnit3() {
        ReadWriteUnit3 = vc_attributes.AccessType.ReadWrite;
    }
    internal static void InitInfinityUnit3() {
        InfinityUnit3 = double.PositiveInfinity;
    }
    internal static void InitInfinityCopyUnit3() {
        // Copies InfinityUnit3, so it depends on InitInfinityUnit3 having run earlier.
        InfinityCopyUnit3 = InfinityUnit3;
    }
    internal static void InitConst32Unit3() {
        Const32Unit3 = 32;
    }
    internal static void InitYesUnit4() {
        YesUnit4 = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void InitNoUnit4() {
        NoUnit4 = vc_attributes.YesNoMaybe.No;
    }
    internal static void InitMaybeUnit4() {
        MaybeUnit4 = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void InitNoAccessUnit4() {
        NoAccessUnit4 = vc_attributes.AccessType.NoAccess;
    }
    internal static void InitReadUnit4() {
        ReadUnit4 = vc_attributes.AccessType.Read;
    }
    internal static void InitWriteUnit4() {
        WriteUnit4 = vc_attributes.AccessType.Write;
    }
    internal static void InitReadWriteUnit4() {
        ReadWriteUnit4 = vc_attributes.AccessType.ReadWrite;
    }
    internal static void InitInfinityUnit4() {
        InfinityUnit4 = double.PositiveInfinity;
    }
    internal static void InitInfinityCopyUnit4() {
        // Reads InfinityUnit4, so it holds infinity only after InitInfinityUnit4 has run.
        InfinityCopyUnit4 = InfinityUnit4;
    }
    internal static void InitConst32Unit4() {
        Const32Unit4 = 32;
    }
    internal static void InitYesUnit5() {
        YesUnit5 = vc_attributes.YesNoMaybe.Yes;
    }
    internal static void InitNoUnit5() {
        NoUnit5 = vc_attributes.YesNoMaybe.No;
    }
    internal static void InitMaybeUnit5() {
        MaybeUnit5 = vc_attributes.YesNoMaybe.Maybe;
    }
    internal static void InitNoAccessUnit5() {
        NoAccessUnit5 = vc_attributes.AccessType.NoAccess;
    }
    internal static void InitReadUnit5() {
        ReadUnit5 = vc_attributes.AccessType.Read;
    }
    internal static void InitWriteUnit5() {
        WriteUnit5 = vc_attributes.AccessType.Write;
    }
    internal static void InitReadWriteUnit5() {
        ReadWriteUnit5 = vc_attributes.AccessType.ReadWrite;
    }
    internal static void InitInfinityUnit5() {
        InfinityUnit5 = double.PositiveInfinity;
    }
    internal static void InitInfinityCopyUnit5() {
        // Relies on InitInfinityUnit5 having already stored positive infinity.
        InfinityCopyUnit5 = InfinityUnit5;
    }
}
