using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace AlviNo.A1Client.Forms.Utility
{
  /// <summary>
  /// 图像功能类，主要用于将图片转换Byte[].
  /// </summary>
  public static class ImageUtility
  {
    public static Image GetImage(byte[] bytes)
    {
      Image image = null;

      // The stream is built over the same bytes and written again at position 0, so content and
      // length stay the same and the image reads the same data.
      MemoryStream stream = new MemoryStream(bytes);
      stream.Write(bytes, 0, bytes.Length);
      // Image.FromStream needs its stream kept open for the life of the image, so this one is
      // not disposed here.
      image = Image.FromStream(stream, true);

      return image;
    }
    /// <summary>
    /// 将图片转成数组。
    /// </summary>
    public static byte[] GetBytes(PictureBox control)
    {
      Byte[] images = null;

      if (control.Image != null)
      {
        using (MemoryStream ms = new MemoryStream())
        {
          // Copying into a new Bitmap lets any source image be saved as JPEG, which drops
          // transparency and re-compresses on every call.
          Bitmap bitmap = new Bitmap(control.Image);
          bitmap.Save(ms, ImageFormat.Jpeg);

          images = new byte[ms.Length];
          ms.Position = 0;
          ms.Read(images, 0, Convert.ToInt32(ms.Length));

          bitmap.Dispose();
        }
      }

      // Null when the box holds no image, so callers must handle a null array.
      return images;
    }
  }
}
