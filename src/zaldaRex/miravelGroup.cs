/*
 * A Panel that draws its own background in OnPaintBackground. After the usual BackColor fill it
 * paints an optional offset shadow, then a rounded body filled solid or with a linear gradient,
 * then a border. Each Appearance setter stores its field and invalidates, so a change shows on the
 * next paint. The auto-properties below those setters are only stored. Style decides whether the
 * custom drawing runs, and ShadowControl shrinks the body so the shadow fits within the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace zaldaRex
{
    /// <summary>
    /// Container panel that paints its own background: a fill from BackgroundColor to
    /// BackgroundGradientColor in the chosen gradient mode, a rounded border and an optional
    /// shadow. With the FormBackColor and MdiContainer styles it keeps its plain BackColor.
    /// </summary>
    public class miravelGroup : Panel
    {
        /// <summary>
        /// After subtracting 1, values 1 to 4 match LinearGradientMode's Horizontal, Vertical,
        /// ForwardDiagonal and BackwardDiagonal, and the painting code relies on that order.
        /// </summary>
        public enum GroupBoxGradientMode
        {
            None = 0,
            Horizontal = 1,
            Vertical = 2,
            ForwardDiagonal = 3,
            BackwardDiagonal = 4
        }
        public enum GroupTitleImageSize
        {
            Size16x16 = 0,
            Size24x24 = 1,
            Size32x32 = 2
        }
        public enum GroupBoxStyle
        {
            FormBackColor = 0,
            GradientFilled = 1,
            SingleBorderMac = 2,
            MdiContainer = 3
        }

        private Color backgroundColor = Color.White;
        private Color backgroundGradientColor = Color.White;
        private GroupBoxGradientMode backgroundGradientMode = GroupBoxGradientMode.None;
        private Color borderColor = Color.Black;
        private float borderThickness = 1F;
        private int roundCorners = 1;
        private Color shadowColor = Color.DarkGray;
        private bool shadowControl;
        private int shadowThickness = 3;
        private GroupBoxStyle style = GroupBoxStyle.GradientFilled;

        public miravelGroup()
        {
            // UserPaint with AllPaintingInWmPaint brings background drawing into the paint
            // message, and ResizeRedraw repaints everything on resize because the shapes scale
            // with the size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Category("Appearance")]
        public Color BackgroundColor { get { return backgroundColor; } set { backgroundColor = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BackgroundGradientColor { get { return backgroundGradientColor; } set { backgroundGradientColor = value; Invalidate(); } }
        [Category("Appearance")]
        public GroupBoxGradientMode BackgroundGradientMode { get { return backgroundGradientMode; } set { backgroundGradientMode = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        [Category("Appearance")]
        public float BorderThickness { get { return borderThickness; } set { borderThickness = value; Invalidate(); } }
        [Category("Appearance")]
        public int RoundCorners { get { return roundCorners; } set { roundCorners = value; Invalidate(); } }
        [Category("Appearance")]
        public Color ShadowColor { get { return shadowColor; } set { shadowColor = value; Invalidate(); } }
        [Category("Appearance")]
        public bool ShadowControl { get { return shadowControl; } set { shadowControl = value; Invalidate(); } }
        [Category("Appearance")]
        public int ShadowThickness { get { return shadowThickness; } set { shadowThickness = value; Invalidate(); } }
        [Category("Appearance")]
        public GroupBoxStyle Style { get { return style; } set { style = value; Invalidate(); } }

        public Color CustomGroupBoxColor { get; set; }
        public Color CustomGroupBoxGradientColor { get; set; }
        public Image GroupImage { get; set; }
        public GroupTitleImageSize GroupImageSize { get; set; }
        public string GroupTitle { get; set; }
        public int GroupTitleRoundCorners { get; set; }
        public bool GroupTitleShadowControl { get; set; }
        public bool PaintGroupBox { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base call fills with BackColor first, so the corners outside the rounded path
            // and the strip beside the shadow show BackColor.
            base.OnPaintBackground(e);
            if (style == GroupBoxStyle.FormBackColor || style == GroupBoxStyle.MdiContainer)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The shadow takes shadowThickness pixels from the right and bottom. A 100x50 panel
            // with a 3-pixel shadow gets a 96x46 body at the origin and a same-size shadow at
            // (3,3).
            int shadow = shadowControl ? shadowThickness : 0;
            Rectangle body = new Rectangle(0, 0, Width - 1 - shadow, Height - 1 - shadow);
            // A panel no larger than the shadow plus one pixel would give an empty or negative
            // rectangle, so nothing custom is drawn.
            if (body.Width <= 0 || body.Height <= 0)
            {
                return;
            }
            if (shadow > 0)
            {
                // The radius is at least 1, so a RoundCorners of 0 or less reaches
                // RoundedRectanglePath as 1.
                using (GraphicsPath shadowPath = App.PathShapes.RoundedRectanglePath(new Rectangle(shadow, shadow, body.Width, body.Height), System.Math.Max(1, roundCorners)))
                using (Brush shadowBrush = new SolidBrush(shadowColor))
                {
                    // The shadow is painted before the body, which covers all of it except the
                    // offset strip.
                    e.Graphics.FillPath(shadowBrush, shadowPath);
                }
            }
            using (GraphicsPath path = App.PathShapes.RoundedRectanglePath(body, System.Math.Max(1, roundCorners)))
            {
                Brush brush;
                if (backgroundGradientMode == GroupBoxGradientMode.None)
                {
                    brush = new SolidBrush(backgroundColor);
                }
                else
                {
                    // The gradient spans the body rectangle; for example Vertical (2) becomes
                    // LinearGradientMode 1, which is Vertical.
                    brush = new LinearGradientBrush(body, backgroundColor, backgroundGradientColor, (LinearGradientMode)(backgroundGradientMode - 1));
                }
                using (brush)
                {
                    e.Graphics.FillPath(brush, path);
                }
                // A thickness of zero or less skips the border. The pen is centred on the path, so
                // half of a thick border falls outside the body.
                if (borderThickness > 0)
                {
                    using (Pen pen = new Pen(borderColor, borderThickness))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                }
            }
        }
    }
}
