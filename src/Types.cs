// The native types of the module. Each is opaque and read at fixed byte offsets; a size is given
// where a stack local or sizeof needs it.
namespace vc_attributes {
    internal enum YesNoMaybe {
        No = 0x0fff0001,
        Maybe = 0x0fff0010,
        Yes = 0x0fff0100
    }
    internal enum AccessType {
        NoAccess = 0,
        Read = 1,
        Write = 2,
        ReadWrite = 3
    }
}
namespace std {
    /// <summary>
    /// vector of IGeometryObject*: owned _Aux_cont* +0, aux allocator +4, element allocator +8,
    /// first +12, last +16, end +20. GeometryVectorVal and GeometryContainerBase are the same object
    /// seen as its base parts.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct GeometryVector { }
    /// <summary>
    /// vector of Light*, laid out as GeometryVector; LightVectorVal and LightContainerBase are its
    /// base parts.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct LightVector { }
    /// <summary>
    /// vector of Pixel, laid out as GeometryVector with 3-byte elements; PixelVectorVal and
    /// PixelContainerBase are its base parts.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct PixelVector { }
    internal struct GeometryVectorVal { }
    internal struct GeometryContainerBase { }
    internal struct LightVectorVal { }
    internal struct LightContainerBase { }
    internal struct PixelVectorVal { }
    internal struct PixelContainerBase { }
    /// <summary>
    /// Checked iterator of GeometryVector (GeometryConstIterator is its const part): owner's
    /// _Aux_cont* +0, element pointer +4.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct GeometryIterator { }
    /// <summary>
    /// Checked iterator of LightVector (LightConstIterator is its const part), laid out as
    /// GeometryIterator.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct LightIterator { }
    internal struct GeometryConstIterator { }
    internal struct LightConstIterator { }
    internal struct GeometryRanit { }
    internal struct LightRanit { }
    internal struct GeometryIteratorBase { }
    internal struct LightIteratorBase { }
    /// <summary>
    /// Allocators of IGeometryObject*, Light*, Pixel and _Aux_cont.
    /// </summary>
    internal struct GeometryAllocator { }
    internal struct LightAllocator { }
    internal struct PixelAllocator { }
    internal struct AuxAllocator { }
    /// <summary>
    /// +0 the container it belongs to.
    /// </summary>
    internal struct _Aux_cont { }
    internal struct _Container_base_aux { }
    internal struct _Iterator_base_aux { }
    internal struct exception { }
    internal struct random_access_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Undefined_move_tag { }
    namespace tr1 {
        internal struct bad_weak_ptr { }
        internal struct _Ref_count_base { }
    }
}
/// <summary>
/// +0 locale handle, +4 code page.
/// </summary>
internal struct _Collvec { }
internal struct type_info { }
/// <summary>
/// r +0, g +8, b +16 doubles on a 0..255 scale.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct color { }
/// <summary>
/// r, g, b bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 3)]
internal struct Pixel { }
/// <summary>
/// Checker square size +0 (0: none), its second colour +8.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
internal struct Texture { }
/// <summary>
/// Colour +0, ambient +24, diffuse +32, specular +40, specular exponent +48, Texture +144.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 176)]
internal struct SurfaceMaterial { }
/// <summary>
/// Kind +0 (1 sphere, 2 plane), SurfaceMaterial +8.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 184)]
internal struct IGeometryObject { }
/// <summary>
/// Centre +0, radius +24, its IGeometryObject part +212.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 396)]
internal struct Sphere { }
/// <summary>
/// Unit normal +0, distance from the origin +24 (normal . p + distance = 0), its IGeometryObject part +204.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 388)]
internal struct Plane { }
/// <summary>
/// Distance +0, point +8, hit IGeometryObject* +32, copy of its SurfaceMaterial +40, normal +216.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 240)]
internal struct IntersectProperties { }
/// <summary>
/// Position +0, colour +24.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
internal struct Light { }
/// <summary>
/// Geometry vector (of IGeometryObject parts) +0, light vector +24.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
internal struct GeometrySceneGroup { }
/// <summary>
/// Pixel vector +0 (rows from the top), width +24, height +28.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
internal struct PPMImage { }
