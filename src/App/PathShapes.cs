/*
 * Builds closed GraphicsPath outlines of a rectangle with all four, only the top two, or only the
 * bottom two corners rounded. Each method traces the outline clockwise. Quarter-circle arcs are
 * joined by straight edges that start and end radius pixels from each corner, and each arc sits in
 * a square box of side 2 × radius. The caller receives a new path and is responsible for disposing
 * it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace App {
    static class PathShapes {
        /// <summary>
        /// Starts with the top-left arc, which sweeps from 180° (the left side) to 270° (the top),
        /// so the path goes clockwise around the rectangle.
        /// </summary>
        public static GraphicsPath RoundedRectanglePath(Rectangle rect, int radius) {
            GraphicsPath path = new GraphicsPath();
            int left   = rect.Left;
            int top  = rect.Top;
            int width = rect.Width;
            int height = rect.Height;
            // "diameter" holds the side of each corner arc's bounding box, twice the radius. For
            // example, radius 5 gives a 10 x 10 box.
            int diameter = radius << 1;
            //
            path.AddArc(left, top, diameter, diameter, 180f, 90f);
            // With rect (0, 0, 100, 40) and radius 5, the top edge runs from x = 5 to x = 95,
            // meeting the two top arcs at their ends.
            path.AddLine((left + radius), top, left + width - radius, top);
            //
            path.AddArc(left + width - diameter, top, diameter, diameter, 270f, 90f);
            // Right edge between the top-right and bottom-right arcs; for the same 40-high rect
            // with radius 5 it spans y = 5 to y = 35.
            path.AddLine(left + width, top + radius, left + width, (top + height) - radius);
            //
            path.AddArc(left + width - diameter, (top + height) - diameter, diameter, diameter, 0f, 90f);
            path.AddLine(left + width - radius, top + height, left + radius, top + height);
            //
            path.AddArc(left, (top + height) - diameter, diameter, diameter, 90f, 90f);
            path.AddLine(left, (top + height) - radius, left, top + radius);
            //
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// Rounds the top corners exactly as RoundedRectanglePath does. The right edge then runs
        /// straight to the bottom, and the bottom and left edges meet at square corners. The left
        /// edge ends radius below the top, so CloseFigure joins it to the first arc.
        /// </summary>
        public static GraphicsPath TopRoundedRectanglePath(Rectangle rect, int radius) {
            GraphicsPath path = new GraphicsPath();
            int left = rect.Left;
            int top = rect.Top;
            int width = rect.Width;
            int height = rect.Height;
            int diameter = radius << 1;
            path.AddArc(left, top, diameter, diameter, 180f, 90f);
            path.AddLine((left + radius), top, left + width - radius, top);
            path.AddArc(left + width - diameter, top, diameter, diameter, 270f, 90f);
            path.AddLine(left + width, top + radius, left + width, top + height);
            path.AddLine(left + width, top + height, left, top + height);
            path.AddLine(left, top + height, left, top + radius);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Only the bottom two corners get arcs. The top edge meets the sides at square corners.
        /// </summary>
        public static GraphicsPath BottomRoundedRectanglePath(Rectangle rect, int radius) {
            GraphicsPath path = new GraphicsPath();
            int left = rect.Left;
            int top = rect.Top;
            int width = rect.Width;
            int height = rect.Height;
            int diameter = radius << 1;
            path.AddLine(left, top, left + width, top);
            path.AddLine(left + width, top, left + width, (top + height) - radius);
            path.AddArc(left + width - diameter, (top + height) - diameter, diameter, diameter, 0f, 90f);
            path.AddLine((left + width) - radius, top + height, left + radius, top + height);
            path.AddArc(left, (top + height) - diameter, diameter, diameter, 90f, 90f);
            // The left edge ends at the starting top-left corner, so CloseFigure adds no visible
            // segment.
            path.AddLine(left, (top + height) - radius, left, top);
            path.CloseFigure();
            return path;
        }

    }
}
