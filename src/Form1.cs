namespace sGUIRayTracer {
    /// <summary>
    /// The window that main runs: a picture that fills it, a Render button and a Save button.
    /// </summary>
    public unsafe class Form1 : System.Windows.Forms.Form {
        internal System.Windows.Forms.PictureBox picture = new System.Windows.Forms.PictureBox();
        internal System.Windows.Forms.Button renderButton = new System.Windows.Forms.Button();
        internal System.Windows.Forms.Button saveButton = new System.Windows.Forms.Button();
        /// <summary>
        /// The last image rendered, shown in the picture; null before the first render.
        /// </summary>
        private PPMImage* image;

        public Form1() {
            System.Windows.Forms.FlowLayoutPanel buttons = new System.Windows.Forms.FlowLayoutPanel();
            buttons.Dock = System.Windows.Forms.DockStyle.Top;
            buttons.AutoSize = true;
            renderButton.Text = "Render";
            renderButton.Click += RenderClick;
            saveButton.Text = "Save";
            saveButton.Click += SaveClick;
            buttons.Controls.Add(renderButton);
            buttons.Controls.Add(saveButton);
            picture.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(picture);
            Controls.Add(buttons);
            Text = "Ray Tracer";
            ClientSize = new System.Drawing.Size(640, 520);
        }
        /// <summary>
        /// Builds the scene, renders it at the picture's size, frees the scene, shows the image and
        /// frees the one shown before.
        /// </summary>
        private void RenderClick(object sender, System.EventArgs e) {
            int width = System.Math.Max(1, picture.ClientSize.Width);
            int height = System.Math.Max(1, picture.ClientSize.Height);
            GeometrySceneGroup* scene = Module1.SceneBuild();
            PPMImage* rendered = Module1.SceneRender(scene, width, height);
            Module1.GeometrySceneGroupDeletingDestroy(scene, 1u);
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Imaging.BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
            for (int y = 0; y < height; y++) {
                byte* source = (byte*)(*(int*)((nint)rendered + 12) + y * width * 3);
                byte* target = (byte*)data.Scan0 + y * data.Stride;
                for (int x = 0; x < width * 3; x += 3) {
                    // A bitmap's 24-bit pixels are stored blue first.
                    target[x] = source[x + 2];
                    target[x + 1] = source[x + 1];
                    target[x + 2] = source[x];
                }
            }
            bitmap.UnlockBits(data);
            if (picture.Image != null) {
                picture.Image.Dispose();
            }
            picture.Image = bitmap;
            if (image != null) {
                Module1.PPMImageDeletingDestroy(image, 1u);
            }
            image = rendered;
        }
        /// <summary>
        /// Writes the last image to the PPM file chosen; does nothing before the first render or
        /// when the dialog is cancelled.
        /// </summary>
        private void SaveClick(object sender, System.EventArgs e) {
            if (image == null) {
                return;
            }
            using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog()) {
                dialog.Filter = "PPM images (*.ppm)|*.ppm";
                dialog.DefaultExt = "ppm";
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    Module1.PPMImageWrite(image, dialog.FileName);
                }
            }
        }
        protected override void Dispose(bool disposing) {
            if (image != null) {
                Module1.PPMImageDeletingDestroy(image, 1u);
                image = null;
            }
            base.Dispose(disposing);
        }
    }
}
