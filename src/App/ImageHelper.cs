using System.Linq;

using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace App
{
    class ImageHelper
    {
        public ImageHelper()
        {
        }

        public static byte[] ToPngBytes(Image image)
        {
            MemoryStream stream = new MemoryStream();//creating a Stream for saving Image
            image.Save(stream, ImageFormat.Png);//converting Image to Stream
            return stream.ToArray();//converting stream to byte array
        }

        public static Image FromBytes(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);//converting byte array to Stream
            // Image.FromStream needs its stream open for as long as the image is used, so the
            // stream must not be disposed here.
            return Image.FromStream(stream); //creating Image object and return it
        }

        /// <summary>
        /// Draws the image inside a white rounded box with corners of diameter mm (8) and a black
        /// shadow 2 px to the right and below it.
        /// </summary>
        public static void DrawRoundedShadow(Graphics graphics, Image image, int left, int top, int width, int height)
        {
            int centerSeg = 90;
            int mm = 8;

            GraphicsPath path = new GraphicsPath();
            int x1 = left;
            // The left edge of the right-hand arcs: with left 0 and width 100 this gives 91, so
            // the box ends at 99.
            int x2 = x1 + width - (mm + 1);
            int y = top;

            path.AddArc(x1, y, mm, mm, 180, centerSeg);
            path.AddArc(x2, y, mm, mm, 270, centerSeg);
            path.AddArc(x2, y + (height - mm), mm, mm, 360, centerSeg);
            path.AddArc(x1, y + (height - mm), mm, mm, 90, centerSeg);

            path.CloseAllFigures();

            Matrix matrix = new Matrix();
            matrix.Translate(2, 2);
            path.Transform(matrix);
            graphics.FillPath(Brushes.Black, path);

            // The matrix already holds +2,+2, so it now holds -2,-2, which moves the path back to
            // its original place over the shadow.
            matrix.Translate(-4, -4);
            path.Transform(matrix);
            graphics.FillPath(Brushes.White, path);
            graphics.DrawPath(Pens.Black, path);

            // The image is inset by mm / 2 on every side, e.g. a 100x60 box draws an image of
            // 92x52.
            graphics.DrawImage(image,
                left + mm / 2,
                top + mm / 2,
                width - mm,
                height - mm);
            matrix.Dispose();
            path.Dispose();
        }
    }
}
