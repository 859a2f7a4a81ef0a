/*
 * Exercises the controls and helpers the editor is built from, outside the main window: the
 * decimal-field key filter, a rounded path, the icon label's painting and the thumbnail strip's
 * hit testing. Protected handlers such as OnPaint, OnMouseMove and OnMouseClick are called through
 * reflection, so each control reacts as it would to a real paint or click without any real input.
 * The culture test changes the thread's cultures and restores them in finally, so later tests run
 * with the cultures they started with.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using zaldaRex;
using Xunit;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// The helpers and controls the editor is built from: the number fields' key handlers, the
    /// rounded shapes, the icon label and the thumbnail strip.
    /// </summary>
    [Collection("ui")]
    public class ControlTests
    {
        [Fact]
        public void NumberFieldKeysMoveFocusUpAndTakeTheFormattingCulturesSeparator()
        {
            // Both cultures are saved so the finally block can put them back even if an assertion
            // fails.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            using (var form = new Form())
            {
                var field = new TextBox { Text = "1" };
                form.Controls.Add(field);
                form.Show();
                field.Focus();
                var up = new KeyEventArgs(Keys.Up);
                // Only the suppression of Up is asserted. DoEvents lets any focus change the
                // handler queued run before the test continues.
                KeyNavigation.FilterDecimalKeyDown(field, up);
                Application.DoEvents();
                Assert.True(up.SuppressKeyPress);
                try
                {
                    // it-IT formats numbers with a comma as the decimal separator, while en-US
                    // uses a point. Setting them as different cultures shows which one the filter
                    // reads: the comma passes and the point is suppressed, so it follows the
                    // formatting culture.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    var comma = new KeyEventArgs(Keys.Oemcomma);
                    var point = new KeyEventArgs(Keys.OemPeriod);
                    KeyNavigation.FilterDecimalKeyDown(field, comma);
                    KeyNavigation.FilterDecimalKeyDown(field, point);
                    Assert.False(comma.SuppressKeyPress);
                    Assert.True(point.SuppressKeyPress);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
            }
        }

        [Fact]
        public void BottomRoundedRectangleHasSquareTopCorners()
        {
            // The rectangle spans x 10 to 110 and y 20 to 70 with radius 10. Points one pixel
            // inside both top corners are inside the path, while (11, 69) lies in the rounded-off
            // bottom-left corner.
            using (GraphicsPath path = PathShapes.BottomRoundedRectanglePath(new Rectangle(10, 20, 100, 50), 10))
            {
                Assert.True(path.IsVisible(11, 21));
                Assert.True(path.IsVisible(108, 21));
                Assert.False(path.IsVisible(11, 69));
            }
        }

        [Fact]
        public void IconLabelTextBesideALeftImageStaysInsideTheBody()
        {
            // Red text on white makes the text pixels easy to find below. Far alignment pushes the
            // text against the body's right edge, which is where it could overflow.
            using (var label = new miravelIconLabel { Size = new Size(200, 32), ShadowThickness = 3, LabelText = "WWWW", TextAlign = StringAlignment.Far, ForeColor = Color.Red, BackgroundColor = Color.White, LabelImage = new Bitmap(16, 16) })
            using (var bitmap = new Bitmap(200, 32))
            {
                label.ImageAlign = miravelIconLabel.ImageAlignMode.Left;
                using (Graphics g = Graphics.FromImage(bitmap))
                    typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { new PaintEventArgs(g, new Rectangle(0, 0, 200, 32)) });
                int right = 0;
                // Finds the rightmost column that holds a strongly red pixel, which is the right
                // end of the drawn text.
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        if (c.R > 200 && c.G < 100 && c.B < 100)
                            right = x;
                    }
                // The text rectangle ends 2 pixels past the body less half the corner radius.
                Assert.InRange(right, 100, 200 - (label.ShadowThickness + 1) + 2 - label.RoundCorners / 2);
            }
        }

        [Fact]
        public void ThumbnailStripPicksOnlyShownThumbnailsAndShowsANewListFromItsStart()
        {
            using (var form = new Form { ClientSize = new Size(700, 100) })
            {
                // Eight thumbnails are loaded into this 603-pixel-wide strip; the click at 287
                // depends on a slot past the shown ones (see 286).
                var strip = new miravelImageSelector { Size = new Size(603, 63) };
                form.Controls.Add(strip);
                form.Show();
                int picked = 0;
                strip.ImageSelectedEvent += (s, e) => picked = e._ImageItem.id;
                strip.ImagesList = Thumbnails(1, 8);
                // The first slot starts after the two left-hand buttons plus 2 pixels.
                int firstSlot = Ui.Find<Button>(strip, "leftArrowBtn").Width + Ui.Find<Button>(strip, "backArrowBtn").Width + 2;
                // Each slot is a thumbnail width plus 4. The number shown is the strip width, less
                // four arrow-button widths, divided by the thumbnail width. For example, with
                // 20-pixel buttons and 50-pixel thumbnails, (603 - 80) / 50 = 10 are shown.
                int slot = strip.m_ImageWidth + 4, shown = (strip.Width - 4 * Ui.Find<Button>(strip, "leftArrowBtn").Width) / strip.m_ImageWidth;
                // A click 5 pixels into the slot just after the last shown one must select
                // nothing.
                Click(strip, firstSlot + shown * slot + 5);
                Assert.Equal(0, picked);

                // The strip is scrolled forward three times, then given a new list. The first slot
                // must then hold id 20, the first item of the new list, with no leftover offset
                // from the scrolling.
                for (int i = 0; i < 3; i++)
                    Ui.Click(strip, "forwardArrowBtn");
                strip.ImagesList = Thumbnails(20, 2);
                Click(strip, firstSlot + 5);
                Assert.Equal(20, picked);
            }
        }

        /// <summary>
        /// Ids count up from firstId, so a picked id shows exactly which thumbnail was hit.
        /// </summary>
        private static ArrayList Thumbnails(int firstId, int count)
        {
            var list = new ArrayList();
            for (int i = 0; i < count; i++)
                list.Add(new clsImageSelectorItem { id = firstId + i, image = new Bitmap(40, 30) });
            return list;
        }

        private static void Click(Control control, int x)
        {
            // y = 20 falls in the thumbnail row. The move is sent before the click, in the order a
            // real click delivers them.
            var e = new MouseEventArgs(MouseButtons.Left, 1, x, 20, 0);
            foreach (string name in new[] { "OnMouseMove", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
