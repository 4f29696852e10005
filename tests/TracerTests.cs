/*
 * Drives the tracer end to end. SceneBuild and SceneRender produce a PPMImage whose pixels are
 * sampled for colour, shadow and sky. PPMImageWrite's output is then checked byte for byte against
 * a binary P6 file. Pixel reads the image directly at the offsets the PPMImage layout gives.
 */
using Xunit;

public unsafe class TracerTests {
    private static byte[] Pixel(PPMImage* image, int x, int y) {
        // Pixels start at the vector's first pointer (+12), and each row is width (+24) pixels of
        // 3 bytes. For example, (230, 240) at width 640 is byte 3 * (240 * 640 + 230) = 461490.
        byte* pixel = (byte*)(*(int*)((nint)image + 12) + (y * *(int*)((nint)image + 24) + x) * 3);
        return new[] { pixel[0], pixel[1], pixel[2] };
    }

    [Fact]
    public void RendersSpheresShadowsAndBlackSky() {
        GeometrySceneGroup* scene = Module1.SceneBuild();
        PPMImage* image = Module1.SceneRender(scene, 640, 480);
        Module1.GeometrySceneGroupDeletingDestroy(scene, 1u);
        byte[] red = Pixel(image, 230, 240);
        Assert.True(red[0] > 2 * (red[1] + red[2]), "the red sphere's centre is red");
        // x = 152 lies on a lit square and x = 192, on the same row, lies in shadow; the shadowed
        // red must be under half the lit one.
        Assert.True(Pixel(image, 192, 328)[0] < Pixel(image, 152, 328)[0] / 2, "a shadow on a light square is darker than the light beside it");
        Assert.Equal(new byte[] { 0, 0, 0 }, Pixel(image, 320, 20));
        Module1.PPMImageDeletingDestroy(image, 1u);
    }

    [Fact]
    public void SavesABinaryPpm() {
        PPMImage* image = (PPMImage*)Module1.@new((uint)sizeof(PPMImage));
        // Makes room for 2 pixels; width 2 and height 1 are then written by hand at +24 and +28.
        Module1.PixelVectorInit((std.PixelVector*)image, 2u);
        *(int*)((nint)image + 24) = 2;
        *(int*)((nint)image + 28) = 1;
        byte* pixels = (byte*)(*(int*)((nint)image + 12));
        for (int i = 0; i < 6; i++) {
            pixels[i] = (byte)(10 + i);
        }
        string path = System.IO.Path.GetTempFileName();
        Module1.PPMImageWrite(image, path);
        Module1.PPMImageDeletingDestroy(image, 1u);
        // The header is "P6", the width and height, and a maximum of 255, then the six raw bytes
        // in row order.
        byte[] expected = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(System.Text.Encoding.ASCII.GetBytes("P6\n2 1\n255\n"), new byte[] { 10, 11, 12, 13, 14, 15 }));
        Assert.Equal(expected, System.IO.File.ReadAllBytes(path));
        System.IO.File.Delete(path);
    }
}
