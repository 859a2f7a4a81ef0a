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
        /// Draws the image inside a white rounded box with corners of diameter 8 and a black
        /// shadow 2 px to the right and below it.
        /// </summary>
        public static void DrawRoundedShadow(Graphics graphics, Image image, int left, int top, int width, int height)
        {
            int sweepAngle = 90;
            int diameter = 8;

            GraphicsPath path = new GraphicsPath();
            int x1 = left;
            // The left edge of the right-hand arcs: with left 0 and width 100 this gives 91, so
            // the box ends at 99.
            int x2 = x1 + width - (diameter + 1);
            int y = top;

            path.AddArc(x1, y, diameter, diameter, 180, sweepAngle);
            path.AddArc(x2, y, diameter, diameter, 270, sweepAngle);
            path.AddArc(x2, y + (height - diameter), diameter, diameter, 360, sweepAngle);
            path.AddArc(x1, y + (height - diameter), diameter, diameter, 90, sweepAngle);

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

            // The image is inset by diameter / 2 on every side, e.g. a 100x60 box draws an image of
            // 92x52.
            graphics.DrawImage(image,
                left + diameter / 2,
                top + diameter / 2,
                width - diameter,
                height - diameter);
            matrix.Dispose();
            path.Dispose();
        }
    }
}
