/*
 * Scales an image file by a factor and saves the result as a JPEG.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CyreVik.Dal
{
    /// <summary>
    /// 图片缩放：按比例生成缩小的 JPG（源文件读入内存，不锁定文件）
    /// </summary>
    public class ImageClass
    {
        private readonly string sFileName;

        public ImageClass(string ImageFileName)
        {
            sFileName = ImageFileName;
        }

        public void GetReducedImage(double Percent, string targetFilePath)
        {
            // Adding 1 to each side keeps the size at least 1 pixel. For example, 100 x 50 at 0.5
            // gives 51 x 26.
            using (Image src = Image.FromStream(new MemoryStream(File.ReadAllBytes(sFileName))))
            using (Bitmap reduced = new Bitmap(src, (int)(src.Width * Percent) + 1, (int)(src.Height * Percent) + 1))
            {
                reduced.Save(targetFilePath, ImageFormat.Jpeg);
            }
        }
    }
}
