/// <summary>
/// The ray tracer's objects: building and tearing down spheres, planes, lights, the scene and the
/// image; intersection; the trace; and the PPM writer. Points and directions are three doubles;
/// a vector's slot holds a pointer in a 4-byte int, so it is read as an int.
/// </summary>
internal partial class Module1 {
    /// <summary>
    /// IGeometryObject's teardown: its SurfaceMaterial at +8.
    /// </summary>
    internal static unsafe void GeometryObjectDestroy(IGeometryObject* self) {
        SurfaceMaterialDestroy((SurfaceMaterial*)((nint)self + 8));
    }
    /// <summary>
    /// Sphere's own teardown, reached through its IGeometryObject part; it owns nothing on the heap.
    /// </summary>
    internal static unsafe void SphereDestroyBody(Sphere* self) {
    }
    /// <summary>
    /// Plane's own teardown, reached through its IGeometryObject part; it owns nothing on the heap.
    /// </summary>
    internal static unsafe void PlaneDestroyBody(Plane* self) {
    }
    /// <summary>
    /// The scene's teardown: deletes every object (by its kind) and every light, then both vectors.
    /// </summary>
    internal static unsafe void GeometrySceneGroupDestroy(GeometrySceneGroup* self) {
        for (uint i = 0u; i < GeometryVectorSize((std.GeometryVector*)self); i++) {
            IGeometryObject* item = (IGeometryObject*)(*(int*)GeometryVectorAt((std.GeometryVector*)self, i));
            if (*(int*)item == 1) {
                Sphere* sphere = (Sphere*)((nint)item - 212);
                SphereDestroy(sphere);
                delete((void*)sphere);
            } else {
                Plane* plane = (Plane*)((nint)item - 204);
                PlaneDestroy(plane);
                delete((void*)plane);
            }
        }
        for (uint i = 0u; i < LightVectorSize((std.LightVector*)((nint)self + 24)); i++) {
            delete((void*)(*(int*)LightVectorAt((std.LightVector*)((nint)self + 24), i)));
        }
        GeometryVectorTidy((std.GeometryVector*)self);
        GeometryVectorValDestroy((std.GeometryVectorVal*)self);
        LightVectorTidy((std.LightVector*)((nint)self + 24));
        LightVectorValDestroy((std.LightVectorVal*)((nint)self + 24));
    }
    /// <summary>
    /// The image's teardown: its pixel vector.
    /// </summary>
    internal static unsafe void PPMImageDestroy(PPMImage* self) {
        PixelVectorTidy((std.PixelVector*)self);
        PixelVectorValDestroy((std.PixelVectorVal*)self);
    }
    /// <summary>
    /// Sets the kind and a plain material of the given colour: ambient 0.15, diffuse 0.75,
    /// specular 0.5 with exponent 40, and no texture.
    /// </summary>
    internal static unsafe IGeometryObject* GeometryObjectInit(IGeometryObject* self, int kind, double r, double g, double b) {
        double* material = (double*)((nint)self + 8);
        *(int*)self = kind;
        material[0] = r;
        material[1] = g;
        material[2] = b;
        material[3] = 0.15;
        material[4] = 0.75;
        material[5] = 0.5;
        material[6] = 40.0;
        *(double*)((nint)material + 144) = 0.0;
        return self;
    }
    /// <summary>
    /// A new sphere; returns its IGeometryObject part, as the scene's geometry vector holds it.
    /// </summary>
    internal static unsafe IGeometryObject* SphereCreate(double x, double y, double z, double radius, double r, double g, double b) {
        double* sphere = (double*)@new((uint)sizeof(Sphere));
        sphere[0] = x;
        sphere[1] = y;
        sphere[2] = z;
        sphere[3] = radius;
        return GeometryObjectInit((IGeometryObject*)((nint)sphere + 212), 1, r, g, b);
    }
    /// <summary>
    /// A new plane of the points p with normal . p + distance = 0; returns its IGeometryObject part.
    /// </summary>
    internal static unsafe IGeometryObject* PlaneCreate(double nx, double ny, double nz, double distance, double r, double g, double b) {
        double* plane = (double*)@new((uint)sizeof(Plane));
        plane[0] = nx;
        plane[1] = ny;
        plane[2] = nz;
        plane[3] = distance;
        return GeometryObjectInit((IGeometryObject*)((nint)plane + 204), 2, r, g, b);
    }
    internal static unsafe Light* LightCreate(double x, double y, double z, double r, double g, double b) {
        double* light = (double*)@new((uint)sizeof(Light));
        light[0] = x;
        light[1] = y;
        light[2] = z;
        light[3] = r;
        light[4] = g;
        light[5] = b;
        return (Light*)light;
    }
    /// <summary>
    /// The scene that the window shows: three spheres above a checkered floor, lit by two lights.
    /// </summary>
    internal static unsafe GeometrySceneGroup* SceneBuild() {
        GeometrySceneGroup* scene = (GeometrySceneGroup*)@new((uint)sizeof(GeometrySceneGroup));
        GeometryVectorInit((std.GeometryVector*)scene);
        LightVectorInit((std.LightVector*)((nint)scene + 24));
        IGeometryObject* item = SphereCreate(-1.3, 0.0, 6.0, 1.0, 220.0, 40.0, 40.0);
        GeometryVectorPushBack((std.GeometryVector*)scene, &item);
        item = SphereCreate(1.2, -0.3, 5.0, 0.7, 40.0, 200.0, 60.0);
        GeometryVectorPushBack((std.GeometryVector*)scene, &item);
        item = SphereCreate(0.4, 0.6, 8.5, 1.6, 50.0, 90.0, 230.0);
        GeometryVectorPushBack((std.GeometryVector*)scene, &item);
        item = PlaneCreate(0.0, 1.0, 0.0, 1.0, 235.0, 235.0, 235.0);
        // The floor's checker: squares of 1, every other one dark.
        double* texture = (double*)((nint)item + 8 + 144);
        texture[0] = 1.0;
        texture[1] = 30.0;
        texture[2] = 30.0;
        texture[3] = 30.0;
        GeometryVectorPushBack((std.GeometryVector*)scene, &item);
        Light* light = LightCreate(-3.0, 9.0, 9.0, 255.0, 255.0, 255.0);
        LightVectorPushBack((std.LightVector*)((nint)scene + 24), &light);
        light = LightCreate(5.0, 5.0, -2.0, 120.0, 120.0, 120.0);
        LightVectorPushBack((std.LightVector*)((nint)scene + 24), &light);
        return scene;
    }
    internal static unsafe double Dot(double* a, double* b) {
        return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
    }
    /// <summary>
    /// Fills the hit at distance t along the ray: point, object, a copy of its material; the
    /// caller sets the normal.
    /// </summary>
    internal static unsafe void IntersectPropertiesFill(IntersectProperties* hit, double t, double* origin, double* direction, IGeometryObject* item) {
        double* point = (double*)((nint)hit + 8);
        *(double*)hit = t;
        for (int axis = 0; axis < 3; axis++) {
            point[axis] = origin[axis] + t * direction[axis];
        }
        *(int*)((nint)hit + 32) = (int)item;
        memcpy((void*)((nint)hit + 40), (void*)((nint)item + 8), (uint)sizeof(SurfaceMaterial));
    }
    /// <summary>
    /// The nearest hit of the ray (unit direction) with the sphere farther than 1e-6, if any.
    /// </summary>
    internal static unsafe bool SphereIntersect(Sphere* self, double* origin, double* direction, IntersectProperties* hit) {
        double* centre = (double*)self;
        double* offset = stackalloc double[3];
        for (int axis = 0; axis < 3; axis++) {
            offset[axis] = origin[axis] - centre[axis];
        }
        double half = Dot(offset, direction);
        double discriminant = half * half - Dot(offset, offset) + centre[3] * centre[3];
        if (discriminant < 0.0) {
            return false;
        }
        double root = System.Math.Sqrt(discriminant);
        double t = -half - root;
        if (t <= 1e-6) {
            t = -half + root;
        }
        if (t <= 1e-6) {
            return false;
        }
        IntersectPropertiesFill(hit, t, origin, direction, (IGeometryObject*)((nint)self + 212));
        for (int axis = 0; axis < 3; axis++) {
            *(double*)((nint)hit + 216 + axis * 8) = (*(double*)((nint)hit + 8 + axis * 8) - centre[axis]) / centre[3];
        }
        return true;
    }
    /// <summary>
    /// The hit of the ray with the plane farther than 1e-6, if any; a ray along the plane misses.
    /// </summary>
    internal static unsafe bool PlaneIntersect(Plane* self, double* origin, double* direction, IntersectProperties* hit) {
        double* normal = (double*)self;
        double facing = Dot(normal, direction);
        if (fabs(facing) < 1e-9) {
            return false;
        }
        double t = -(Dot(normal, origin) + normal[3]) / facing;
        if (t <= 1e-6) {
            return false;
        }
        IntersectPropertiesFill(hit, t, origin, direction, (IGeometryObject*)((nint)self + 204));
        memcpy((void*)((nint)hit + 216), (void*)normal, 24u);
        return true;
    }
    /// <summary>
    /// Dispatches by the object's kind to the sphere's or the plane's test.
    /// </summary>
    internal static unsafe bool GeometryObjectIntersect(IGeometryObject* self, double* origin, double* direction, IntersectProperties* hit) {
        if (*(int*)self == 1) {
            return SphereIntersect((Sphere*)((nint)self - 212), origin, direction, hit);
        }
        return PlaneIntersect((Plane*)((nint)self - 204), origin, direction, hit);
    }
    /// <summary>
    /// The nearest hit over the scene's geometry vector; false when the ray misses everything.
    /// </summary>
    internal static unsafe bool SceneIntersect(GeometrySceneGroup* scene, double* origin, double* direction, IntersectProperties* nearest) {
        IntersectProperties hit;
        bool found = false;
        std.GeometryIterator iterator, end;
        GeometryVectorEnd((std.GeometryVector*)scene, &end);
        for (GeometryVectorBegin((std.GeometryVector*)scene, &iterator); GeometryConstIteratorDifference((std.GeometryConstIterator*)&end, (std.GeometryConstIterator*)&iterator) > 0; GeometryIteratorAdvance(&iterator, 1)) {
            IGeometryObject* item = (IGeometryObject*)(*(int*)(*(int*)((nint)(&iterator) + 4)));
            if (GeometryObjectIntersect(item, origin, direction, &hit) && (!found || *(double*)&hit < *(double*)nearest)) {
                memcpy((void*)nearest, (void*)&hit, (uint)sizeof(IntersectProperties));
                found = true;
            }
        }
        return found;
    }
    /// <summary>
    /// The colour seen along the ray: at the nearest hit, the material's (or the checker's) colour
    /// times its ambient part, plus, for each light not in shadow, diffuse and specular; each
    /// channel clamped to 0..255. A miss is black.
    /// </summary>
    internal static unsafe color* SceneShade(GeometrySceneGroup* scene, double* origin, double* direction, color* result) {
        double* channels = (double*)result;
        IntersectProperties hit;
        channels[0] = channels[1] = channels[2] = 0.0;
        if (SceneIntersect(scene, origin, direction, &hit)) {
            double* point = (double*)((nint)(&hit) + 8);
            double* material = (double*)((nint)(&hit) + 40);
            double* normal = (double*)((nint)(&hit) + 216);
            double* texture = (double*)((nint)material + 144);
            double* surface = material;
            if (texture[0] != 0.0 && (((int)System.Math.Floor(point[0] / texture[0]) + (int)System.Math.Floor(point[2] / texture[0])) & 1) != 0) {
                surface = texture + 1;
            }
            double* start = stackalloc double[3];
            double* toLight = stackalloc double[3];
            IntersectProperties blocker;
            for (int axis = 0; axis < 3; axis++) {
                channels[axis] = material[3] * surface[axis];
                start[axis] = point[axis] + normal[axis] * 1e-6;
            }
            for (uint i = 0u; i < LightVectorSize((std.LightVector*)((nint)scene + 24)); i++) {
                double* light = (double*)(*(int*)LightVectorAt((std.LightVector*)((nint)scene + 24), i));
                for (int axis = 0; axis < 3; axis++) {
                    toLight[axis] = light[axis] - point[axis];
                }
                double distance = System.Math.Sqrt(Dot(toLight, toLight));
                for (int axis = 0; axis < 3; axis++) {
                    toLight[axis] = toLight[axis] / distance;
                }
                double diffuse = Dot(normal, toLight);
                if (diffuse <= 0.0 || (SceneIntersect(scene, start, toLight, &blocker) && *(double*)&blocker < distance)) {
                    continue;
                }
                // The light's reflection about the normal, against the ray back to the eye.
                double mirror = Dot(toLight, direction) - 2.0 * diffuse * Dot(normal, direction);
                double specular = mirror > 0.0 ? System.Math.Pow(mirror, material[6]) : 0.0;
                for (int axis = 0; axis < 3; axis++) {
                    channels[axis] += light[3 + axis] / 255.0 * (material[4] * diffuse * surface[axis] + material[5] * specular * 255.0);
                }
            }
            IntersectPropertiesDestroy(&hit);
        }
        for (int axis = 0; axis < 3; axis++) {
            channels[axis] = System.Math.Min(255.0, System.Math.Max(0.0, channels[axis]));
        }
        return result;
    }
    /// <summary>
    /// Traces the scene into a new width x height image, one ray per pixel from a camera at the
    /// origin looking along +z with a 60 degree vertical field of view.
    /// </summary>
    internal static unsafe PPMImage* SceneRender(GeometrySceneGroup* scene, int width, int height) {
        PPMImage* image = (PPMImage*)@new((uint)sizeof(PPMImage));
        PixelVectorInit((std.PixelVector*)image, (uint)(width * height));
        *(int*)((nint)image + 24) = width;
        *(int*)((nint)image + 28) = height;
        double* origin = stackalloc double[3];
        double* direction = stackalloc double[3];
        double scale = System.Math.Tan(System.Math.PI / 6.0);
        color shade;
        origin[0] = origin[1] = origin[2] = 0.0;
        for (int y = 0; y < height; y++) {
            for (int x = 0; x < width; x++) {
                direction[0] = (2.0 * (x + 0.5) / width - 1.0) * scale * width / height;
                direction[1] = (1.0 - 2.0 * (y + 0.5) / height) * scale;
                direction[2] = 1.0;
                double length = System.Math.Sqrt(Dot(direction, direction));
                for (int axis = 0; axis < 3; axis++) {
                    direction[axis] = direction[axis] / length;
                }
                Pixel* pixel = (Pixel*)(*(int*)((nint)image + 12) + (y * width + x) * 3);
                PixelFromColor(pixel, SceneShade(scene, origin, direction, &shade));
            }
        }
        return image;
    }
    /// <summary>
    /// Writes the image as a binary PPM: "P6", width, height, 255, then the pixels row by row.
    /// </summary>
    internal static unsafe void PPMImageWrite(PPMImage* self, string path) {
        int width = *(int*)((nint)self + 24);
        int height = *(int*)((nint)self + 28);
        byte[] header = System.Text.Encoding.ASCII.GetBytes("P6\n" + width + " " + height + "\n255\n");
        byte[] pixels = new byte[width * height * 3];
        System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)(*(int*)((nint)self + 12)), pixels, 0, pixels.Length);
        using (System.IO.FileStream file = System.IO.File.Create(path)) {
            file.Write(header, 0, header.Length);
            file.Write(pixels, 0, pixels.Length);
        }
    }
}
