// Stand-in for the Microsoft C runtime that the module was linked against: the global heap
// (operator new and delete), memcpy, memmove_s, fabs, the invalid-parameter handler, the thread
// locale's collation data, LCMapString's sort key and std::exception's teardown. Written from the
// module's own calls. The heap keeps every block below 2 GB, so that the 4-byte int fields of the
// module hold its addresses on a 64-bit process too.
internal partial class Module1 {
    [System.Runtime.InteropServices.DllImport("libc")]
    private static extern unsafe void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);
    [System.Runtime.InteropServices.DllImport("libc")]
    private static extern unsafe int munmap(void* addr, nuint length);
    /// <summary>
    /// The address the next block is asked for. It rises past each block handed out and starts
    /// again at 256 MB when it is below that or would pass 2 GB.
    /// </summary>
    private static ulong heapHint;
    /// <summary>
    /// The thread locale's handles, one per category: all 0, since the program never calls
    /// setlocale and so runs in the "C" locale.
    /// </summary>
    private static unsafe uint* localeHandles;
    /// <summary>
    /// Global operator new: maps a fresh, zeroed block at the hint (MAP_FIXED_NOREPLACE), with the
    /// mapping's length kept in the 8 bytes in front of the block. A place that is taken moves the
    /// hint on by 1 MB. No room below 2 GB is an OutOfMemoryException.
    /// </summary>
    internal static unsafe void* @new(uint size) {
        ulong length = (size + 8UL + 4095UL) & ~4095UL;
        for (int attempt = 0; attempt < 4096; attempt++) {
            if (heapHint < 0x10000000UL || heapHint + length > 0x80000000UL) {
                heapHint = 0x10000000UL;
            }
            ulong hint = heapHint;
            // PROT_READ | PROT_WRITE; MAP_FIXED_NOREPLACE | MAP_ANONYMOUS | MAP_PRIVATE.
            void* block = mmap((void*)hint, (nuint)length, 3, 0x100022, -1, 0);
            if ((nint)block != -1 && (ulong)block != hint) {
                // A kernel that does not know MAP_FIXED_NOREPLACE takes the hint as a hint only.
                munmap(block, (nuint)length);
                block = (void*)(nint)(-1);
            }
            if ((nint)block == -1) {
                heapHint = hint + 0x100000UL;
            } else {
                heapHint = hint + length;
                *(ulong*)block = length;
                return (void*)((nint)block + 8);
            }
        }
        throw new System.OutOfMemoryException();
    }
    /// <summary>
    /// Global operator delete: unmaps the block that @new made. A null pointer does nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer) {
        if (pointer != null) {
            void* block = (void*)((nint)pointer - 8);
            munmap(block, (nuint)(*(ulong*)block));
        }
    }
    internal static unsafe void* memcpy(void* dest, void* src, uint count) {
        System.Buffer.MemoryCopy(src, dest, count, count);
        return dest;
    }
    /// <summary>
    /// Copies count bytes even where the ranges overlap. Returns 0, EINVAL (22) for a null pointer
    /// or ERANGE (34) when count passes numberOfElements; a count of 0 copies nothing.
    /// </summary>
    internal static unsafe int memmove_s(void* dest, uint numberOfElements, void* src, uint count) {
        int error = 0;
        if (count != 0u) {
            if (dest == null || src == null) {
                error = 22;
            } else if (numberOfElements < count) {
                error = 34;
            } else {
                // Staged through an array: Mono's Buffer.MemoryCopy does not keep overlapping
                // ranges intact.
                byte[] staging = new byte[count];
                System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)src, staging, 0, (int)count);
                System.Runtime.InteropServices.Marshal.Copy(staging, 0, (System.IntPtr)dest, (int)count);
            }
        }
        return error;
    }
    internal static double fabs(double _X) {
        return System.Math.Abs(_X);
    }
    /// <summary>
    /// The C runtime ends the program here. This throws instead, so that the checked containers'
    /// errors can be seen and caught.
    /// </summary>
    internal static void _invalid_parameter_noinfo() {
        throw new System.ArgumentException("An invalid parameter was passed to a C runtime function.");
    }
    internal static unsafe uint* ___lc_handle_func() {
        if (localeHandles == null) {
            localeHandles = (uint*)@new(24u);
        }
        return localeHandles;
    }
    internal static uint ___lc_collate_cp_func() {
        return 0u;
    }
    /// <summary>
    /// LCMapString with LCMAP_SORTKEY, the only flag the module passes: decodes cchSrc bytes with
    /// code_page, takes the sort key of the culture whose LCID is localeName and returns its length.
    /// The key is written only when lpDestStr is given and cchDest holds it. 0 when the culture or
    /// the code page can't be had.
    /// </summary>
    internal static unsafe int __crtLCMapStringA(int plocinfo, uint localeName, uint dwMapFlags, sbyte* lpSrcStr, int cchSrc, sbyte* lpDestStr, int cchDest, int code_page, int bError) {
        byte[] key;
        try {
            string source = new string(lpSrcStr, 0, cchSrc, System.Text.Encoding.GetEncoding(code_page));
            key = System.Globalization.CultureInfo.GetCultureInfo((int)localeName).CompareInfo.GetSortKey(source).KeyData;
        } catch (System.ArgumentException) {
            return 0;
        } catch (System.NotSupportedException) {
            return 0;
        }
        if (lpDestStr != null && key.Length <= cchDest) {
            System.Runtime.InteropServices.Marshal.Copy(key, 0, (System.IntPtr)lpDestStr, key.Length);
        }
        return key.Length;
    }
    /// <summary>
    /// std::exception's teardown: the message pointer sits at +4, and the int at +8 says whether
    /// the exception owns it; an owned message is freed.
    /// </summary>
    internal static unsafe void ExceptionDestroy(std.exception* self) {
        if (*(int*)((nint)self + 8) != 0) {
            delete((void*)(*(int*)((nint)self + 4)));
        }
    }
}
