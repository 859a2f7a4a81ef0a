// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves:
// a container control that draws its rectangle shapes and raises each shape's Click.
// Only the members the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        private bool visible = true;
        private Color borderColor = Color.Black;
        private int borderWidth = 1;

        public event EventHandler Click;

        public string Name { get; set; }
        /// <summary>
        /// Parent can only be set from inside this assembly, and only ShapeCollection.AddRange sets
        /// it; a shape added with the inherited Add keeps a null Parent and does not repaint. In
        /// the real PowerPacks, Shape.Parent is publicly settable, and setting it puts the shape in
        /// that container.
        /// </summary>
        public ShapeContainer Parent { get; internal set; }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Repaint(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Repaint(); } }
        public bool Visible { get { return visible; } set { visible = value; Repaint(); } }

        protected void Repaint()
        {
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }

        internal abstract bool HitTest(Point point);
        internal abstract void Draw(Graphics graphics);

        internal void RaiseClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class RectangleShape : Shape
    {
        private Rectangle bounds = new Rectangle(0, 0, 75, 23);
        private Color backColor = Color.Transparent;
        private Image backgroundImage;

        public Point Location { get { return bounds.Location; } set { bounds.Location = value; Repaint(); } }
        public Size Size { get { return bounds.Size; } set { bounds.Size = value; Repaint(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Repaint(); } }
        public Image BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; Repaint(); } }

        internal override bool HitTest(Point point)
        {
            return Visible && bounds.Contains(point);
        }

        internal override void Draw(Graphics graphics)
        {
            if (!Visible)
            {
                return;
            }
            using (Brush brush = new SolidBrush(backColor))
            {
                graphics.FillRectangle(brush, bounds);
            }
            if (backgroundImage != null)
            {
                graphics.DrawImage(backgroundImage, bounds);
            }
            if (BorderWidth > 0)
            {
                using (Pen pen = new Pen(BorderColor, BorderWidth))
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }
        }
    }

    public class ShapeContainer : UserControl
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            Dock = DockStyle.Fill;
            BackColor = Color.Transparent;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ShapeCollection Shapes { get { return shapes; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes)
            {
                shape.Draw(e.Graphics);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = shapes.Count - 1; i >= 0; i--)
            {
                if (shapes[i].HitTest(e.Location))
                {
                    shapes[i].RaiseClick();
                    return;
                }
            }
        }
    }

    public class ShapeCollection : List<Shape>
    {
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<Shape> items)
        {
            foreach (Shape shape in items)
            {
                shape.Parent = owner;
                Add(shape);
            }
            owner.Invalidate();
        }
    }
}
