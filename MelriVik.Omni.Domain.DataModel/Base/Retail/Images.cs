/*
 * Describes an image size as an integer width and height, and one image of a set as an id, the
 * image data and a crossfade flag.
 */
namespace MelriVik.Omni.Domain.DataModel.Base.Retail
{
    public class ImageSize
    {
        /// <summary>
        /// Leaves Width and Height at 0.
        /// </summary>
        public ImageSize()
        {
        }

        public ImageSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class ImageView
    {
        public string Id { get; set; }
        /// <summary>The image, base64 encoded.</summary>
        public string Image { get; set; }
        public bool Crossfade { get; set; }
    }
}
