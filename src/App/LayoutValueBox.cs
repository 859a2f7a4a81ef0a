/*
 * A horizontal bar control that holds a whole number from 0 to MaxValue. A left-button press or
 * drag maps the pointer's x position onto that range, and the Value setter clamps the result,
 * repaints and raises ValueChanged only when the number really changes. OnPaint fills the bar in
 * proportion to the value and prints the number in the centre. MaxValue and Value share the two
 * fields, so lowering MaxValue pulls Value down through the same setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// A whole number from 0 to MaxValue that the user sets by clicking or dragging along the bar.
    /// ValueChanged is raised on every change.
    /// </summary>
    public class LayoutValueBox : UserControl, ISupportInitialize
    {
        private int value;
        private int maxValue = 100;

        public event EventHandler ValueChanged;

        public LayoutValueBox()
        {
            // Double buffering with all painting done in the paint message keeps dragging from
            // flickering, and ResizeRedraw repaints the whole bar on resize because the filled
            // length depends on the width.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Size = new Size(120, 24);
        }

        [DefaultValue(0)]
        public int Value
        {
            get { return value; }
            set
            {
                // Clamps into 0..maxValue, so 150 with a maximum of 100 becomes 100 and -5 becomes
                // 0; an unchanged result returns early, so a repeated value neither repaints nor
                // fires the event.
                int newValue = Math.Max(0, Math.Min(maxValue, value));
                if (newValue == this.value)
                    return;
                this.value = newValue;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        [DefaultValue(100)]
        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                // A negative maximum is stored as 0; a value above the new maximum is lowered
                // through the Value setter, so ValueChanged fires, while raising the maximum
                // leaves Value alone.
                maxValue = Math.Max(0, value);
                if (this.value > maxValue)
                    Value = maxValue;
                Invalidate();
            }
        }

        public Color BackMouseOverColor { get; set; }
        public Color BackSelectedColor { get; set; }
        public Color BackValueColor { get; set; }
        public Size BackValueSize { get; set; }
        public bool DrawInactiveValue { get; set; }
        public bool DrawValueArrows { get; set; }
        public Color InactiveValueColor { get; set; }
        public Color LineColor { get; set; } = Color.SteelBlue;
        public uint LineWidth { get; set; } = 1;
        public int PointsOffsetBottom { get; set; }
        public uint PointsWidth { get; set; } = 1;
        public Color ValueArrowsColor { get; set; }
        public Color ValueBarColor { get; set; } = Color.DodgerBlue;
        public Color ValueDecimalColor { get; set; } = Color.DarkSlateGray;
        public Size ValueFontSize { get; set; }
        public int ValueSymbol { get; set; }
        public int ValueToDisplay { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        private void SetFromX(int x)
        {
            // The span is the width less one pixel, and at least 1 so the division never divides
            // by zero. On a 101-pixel control the span is 100, so x = 50 with MaxValue 100 gives
            // 50; a pointer dragged past either edge is clamped to 0..span first.
            int width = Math.Max(1, ClientSize.Width - 1);
            Value = (int)Math.Round((double)Math.Max(0, Math.Min(width, x)) * maxValue / width);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                SetFromX(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The mapping repeats only while the left button is held, which continues a drag begun
            // in OnMouseDown.
            if (e.Button == MouseButtons.Left)
                SetFromX(e.X);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // One pixel comes off each size so that DrawRectangle's outline, which reaches one
            // pixel right and down of the rectangle, stays inside the client area.
            Rectangle bounds = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            // Integer arithmetic truncates: width 100, value 33 and maximum 100 give 33 pixels. A
            // zero maximum gives an empty bar instead of a division by zero.
            int barWidth = maxValue == 0 ? 0 : bounds.Width * value / maxValue;
            using (Brush bar = new SolidBrush(ValueBarColor))
                e.Graphics.FillRectangle(bar, 0, 0, barWidth, bounds.Height + 1);
            using (Pen line = new Pen(LineColor, Math.Max(1, LineWidth)))
                e.Graphics.DrawRectangle(line, bounds);
            TextRenderer.DrawText(e.Graphics, value.ToString(), Font, bounds, ValueDecimalColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
