/*
 * Renders the scene in sGUIRayTracer.Form1 by clicking its button and checks the shown bitmap. The
 * bitmap's size must match the picture box, its top-left pixel must be black sky, and its middle
 * row must hold a red, a green and a blue pixel.
 */
using Xunit;

public class FormTests {
    [Fact]
    public void RenderShowsTheSceneAtThePicturesSize() {
        using (sGUIRayTracer.Form1 form = new sGUIRayTracer.Form1()) {
            form.Show();
            form.renderButton.PerformClick();
            System.Drawing.Bitmap shown = (System.Drawing.Bitmap)form.picture.Image;
            Assert.Equal(form.picture.ClientSize, shown.Size);
            Assert.Equal(System.Drawing.Color.FromArgb(0, 0, 0), shown.GetPixel(0, 0));
            // The horizon row crosses the red, the blue and the green sphere.
            bool red = false, green = false, blue = false;
            for (int x = 0; x < shown.Width; x++) {
                System.Drawing.Color color = shown.GetPixel(x, shown.Height / 2);
                // A channel counts only when it exceeds the other two added together; for example,
                // (200, 50, 60) counts as red.
                red |= color.R > color.G + color.B;
                green |= color.G > color.R + color.B;
                blue |= color.B > color.R + color.G;
            }
            Assert.True(red && green && blue);
        }
    }
}
