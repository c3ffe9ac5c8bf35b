using System.Drawing;

namespace JoystickProgrammer {
    /// <summary>
    /// Extension methods for any Image. Each call returns a new Bitmap that the caller owns and
    /// must dispose. The source image is only read.
    /// </summary>
    public static class ImageUtilities {
        /// <summary>
        /// Resize the image to a square of the specified dimension.
        /// </summary>
        /// <param name="image">The image to resize.</param>
        /// <param name="dimension">The width and height to resize to.</param>
        /// <returns>The resized image.</returns>
        public static Bitmap ResizeImage(this Image image, int dimension) {
            // Width and height both equal the dimension, so a non-square source is stretched, not
            // cropped. For example, a 200x100 image at dimension 64 becomes 64x64, squashing it
            // horizontally by half.
            return ResizeImage(image, dimension, dimension);
        }

        /// <summary>
        /// Resize the image to the specified width and height.
        /// </summary>
        /// <param name="image">The image to resize.</param>
        /// <param name="width">The width to resize to.</param>
        /// <param name="height">The height to resize to.</param>
        /// <returns>The resized image.</returns>
        public static Bitmap ResizeImage(this Image image, int width, int height) {
            // A null image or a zero size returns a 1x1 placeholder instead of throwing, because
            // new Bitmap rejects a zero width or height. Callers still get a bitmap they must
            // dispose.
            if (image == null || width == 0 || height == 0) {
                return new Bitmap(1, 1);
            }
            // The whole destination is filled and no aspect ratio is kept. For example, 300x150
            // resized to 100x100 scales x by 1/3 and y by 2/3.
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            // Copies the source DPI so the resized bitmap keeps the source's dots per inch.
            // Without this it takes a default resolution, and anything that draws by physical size
            // would show it at a different size.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            // The Graphics is disposed here, but destImage is not, because it is returned.
            using (var graphics = Graphics.FromImage(destImage)) {
                // SourceCopy writes source pixels, alpha included, without blending them over the
                // destination. The new bitmap starts transparent, so blending would add cost and
                // could alter semi-transparent edges.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // HighQuality pixel offset samples at pixel centres. This avoids the half-pixel
                // shift that otherwise darkens or clips the top and left edges when scaling.
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes()) {
                    // Bicubic sampling reads pixels past the source edges. Mirroring the image
                    // there means those samples repeat real edge pixels, so no dark or transparent
                    // fringe appears around the border.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // The source rectangle is the full image in pixels, so the source's own DPI
                    // does not change which area is drawn.
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }
    }
}
