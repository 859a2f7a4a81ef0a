/*
 * A WinForms user control that paints a label as a rounded rectangle, a shape rounded only on top,
 * or an ellipse. It can add an offset shadow, a solid or linear-gradient fill, text with an
 * optional one-pixel shadow, an image on the left or right, and a border. Every appearance
 * property stores its value in a backing field and calls Refresh, and the Resize handler does the
 * same, so each change repaints at once. OnPaint hands its Graphics to PaintControl, which reads
 * those fields and draws the layers in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using System.Runtime;

namespace zaldaRex {
    public class miravelIconLabel : UserControl {
        public enum GroupBoxGradientMode {
            LeftToRight = 0,
            TopToBottom = 1,
            RightToLeft = 2,
            BottomToTop = 3,
            None = 4
        }
        public enum ImageAlignMode {
            Left = 0,
            Right = 1
        }
        public enum ShapeType {
            Rectagle = 0,
            TopRound = 1,
            Circle = 2
        }
        public enum TextDirectionMode {
            Horizontal = 0,
            Vertical = 1
        }
        /// <summary>
        /// Every corner arc in PaintControl sweeps this many degrees, a quarter turn.
        /// </summary>
        public const int SweepAngle = 90;
        public const int MinControlHeight = 32;
        public const int MinControlWidth = 96;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Height is set before InitializeComponent attaches the Resize handler, so this first size
        /// change does not reach OnControlResize.
        /// </summary>
        public miravelIconLabel() {
            //
            this.Height = 34;
            this.InitializeComponent();
            //
        }

        [Description("Testo Label.")]
        [Category("Appearance"), Localizable(true)]
        public string LabelText {
            get { return this.labelText; }
            set {
                labelText = value;
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("BackgroundColor.")]
        public Color BackgroundColor {
            get { return this.backgroundColor; }
            set {
                backgroundColor = value;
                this.Refresh();
            }
        }

        [Description("This feature will round the corners of the control.")]
        [Category("Appearance")]
        public int RoundCorners {
            get { return this.roundCorners; }
            set {
                // Clamped to 1..25; for example 40 becomes 25 and 0 becomes 1. PaintControl uses
                // the value as the side of each corner arc's box, not as a radius.
                if (value > 25) {
                    roundCorners = 25;
                }
                else if (value < 1) {
                    roundCorners = 1;
                }
                else {
                    roundCorners = value;
                }
                this.Refresh();
            }
        }

        [Description("This feature will change the control's shadow color.")]
        [Category("Appearance")]
        public Color ShadowColor {
            get { return this.shadowColor; }
            set {
                shadowColor = value;
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("This feature will change the control's text shadow color.")]
        public Color TextShadowColor {
            get { return this.textShadowColor; }
            set {
                textShadowColor = value;
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("This feature will change the control's shadow color.")]
        public Color GradientColor {
            get { return this.gradientColor; }
            set {
                gradientColor = value;
                this.Refresh();
            }
        }

        [Description("Text3D.")]
        [Category("Appearance")]
        public bool Text3D {
            get { return this.text3D; }
            set {
                text3D = value;
                this.Refresh();
            }
        }

        [Description("ShowBorder.")]
        [Category("Appearance")]
        public bool ShowBorder {
            get { return this.showBorder; }
            set {
                showBorder = value;
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("Border Color.")]
        public Color BorderColor {
            get { return this.borderColor; }
            set {
                borderColor = value;
                this.Refresh();
            }
        }

        [Category("Appearance")]
        [Description("This feature will change the size of the shadow border.")]
        public int ShadowThickness {
            get { return this.shadowThickness; }
            set {
                // Clamped to 0..10. At 0 no shadow is painted, except for the Circle shape.
                if (value > 10) {
                    shadowThickness = 10;
                }
                else if (value < 0) {
                    shadowThickness = 0;
                }
                else {
                    shadowThickness = value;
                }
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("This feature turns on background gradient painting.")]
        public miravelIconLabel.GroupBoxGradientMode BackgroundGradientMode {
            get { return this.backgroundGradientMode; }
            set {
                backgroundGradientMode = value;
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("")]
        public miravelIconLabel.ShapeType Shape {
            get { return this.shape; }
            set {
                shape = value;
                this.Refresh();
            }
        }

        [Description("Text Align.")]
        [Category("Appearance")]
        public StringAlignment TextAlign {
            get { return this.textAlign; }
            set {
                textAlign = value;
                this.Refresh();
            }
        }

        [Description("Image Align.")]
        [Category("Appearance")]
        public miravelIconLabel.ImageAlignMode ImageAlign {
            get { return this.imageAlign; }
            set {
                imageAlign = value;
                this.Refresh();
            }
        }

        [Description("TextDirectionMode.")]
        [Category("Appearance")]
        public miravelIconLabel.TextDirectionMode TextDirection {
            get { return this.textDirection; }
            set {
                textDirection = value;
                this.Refresh();
            }
        }

        [Category("Appearance"), Description("Immagine")]
        public Image LabelImage {
            get { return this.labelImage; }
            set {
                labelImage = value;
                this.Refresh();
            }
        }
        /// <summary>
        /// These fields back the properties above; PaintControl reads some directly and others
        /// through their properties, which return the same values.
        /// </summary>
        private string labelText = App.StringTable.GetString(22584);
        private System.Drawing.Color backgroundColor = System.Drawing.Color.White;
        private int roundCorners = 1;
        private System.Drawing.Color shadowColor = System.Drawing.Color.DarkGray;
        private System.Drawing.Color textShadowColor = System.Drawing.Color.White;
        private System.Drawing.Color gradientColor = System.Drawing.Color.SteelBlue;
        private bool text3D;
        private bool showBorder;
        private System.Drawing.Color borderColor = System.Drawing.Color.SteelBlue;
        private int shadowThickness;
        private miravelIconLabel.GroupBoxGradientMode backgroundGradientMode = miravelIconLabel.GroupBoxGradientMode.BottomToTop;
        private System.Drawing.StringAlignment textAlign;
        private miravelIconLabel.ImageAlignMode imageAlign;
        private miravelIconLabel.TextDirectionMode textDirection;
        private miravelIconLabel.ShapeType shape;
        private System.Drawing.Image labelImage;
        /// <summary>
        /// Indexed by the integer value of BackgroundGradientMode: LeftToRight 0°, TopToBottom 90°,
        /// RightToLeft 180°, BottomToTop 270°. None (4) is never used as an index, because
        /// PaintControl fills solidly in that case.
        /// </summary>
        private float[] gradientAngles = new float[] {
			0f,
			90f,
			180f,
			270f
		};

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The transparent back color lets whatever lies behind the control show outside the
        /// painted shape. TabStop false keeps the label out of the Tab key order.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TabStop = false;
            this.Name = App.StringTable.GetString(22557);
            this.Resize += new System.EventHandler(this.OnControlResize);
            this.BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
            this.PaintControl(e.Graphics);
        }

        /// <summary>
        /// Every shape coordinate in PaintControl derives from Width and Height, so a resize forces
        /// a full repaint.
        /// </summary>
        private void OnControlResize(object sender, System.EventArgs e) {
            this.Refresh();
        }

        /// <summary>
        /// Layers are drawn as shadow, body fill, text shadow, text, image, border, so each later
        /// layer paints over the earlier ones.
        /// </summary>
        private void PaintControl(System.Drawing.Graphics g) {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            System.Drawing.SolidBrush foreBrush = new System.Drawing.SolidBrush(this.ForeColor);
            System.Drawing.Brush backBrush = new System.Drawing.SolidBrush(this.BackgroundColor);
            // ShadowThickness + 1 pixels stay free on the right and bottom for the shadow. With
            // Width 120, Height 34, RoundCorners 10 and ShadowThickness 3: arcRight = 106,
            // arcBottom = 20, innerWidth = 116, innerHeight = 30.
            int arcRight = this.Width - this.RoundCorners - (this.ShadowThickness + 1);
            int arcBottom = this.Height - this.RoundCorners - (this.ShadowThickness + 1);
            int innerHeight = this.Height - (this.ShadowThickness + 1);
            int innerWidth = this.Width - (this.ShadowThickness + 1);
            // For Circle the shadow is drawn even at thickness 0, when it lies exactly under the
            // body ellipse.
            if (this.ShadowThickness > 0 || this.shape == miravelIconLabel.ShapeType.Circle) {
                System.Drawing.SolidBrush shadowBrush = new System.Drawing.SolidBrush(this.ShadowColor);
                System.Drawing.Drawing2D.GraphicsPath shadowPath = new System.Drawing.Drawing2D.GraphicsPath();
                if (this.shape == miravelIconLabel.ShapeType.Rectagle) {
                    // Same four corners as the body path, shifted right and down by
                    // ShadowThickness; FillPath treats the open figure as closed.
                    shadowPath.AddArc(this.ShadowThickness, this.ShadowThickness, this.RoundCorners, this.RoundCorners, 180f, SweepAngle);
                    shadowPath.AddArc(arcRight + this.ShadowThickness, this.ShadowThickness, this.RoundCorners, this.RoundCorners, 270f, SweepAngle);
                    shadowPath.AddArc(arcRight + this.ShadowThickness, arcBottom + this.ShadowThickness, this.RoundCorners, this.RoundCorners, 360f, SweepAngle);
                    shadowPath.AddArc(this.ShadowThickness, arcBottom + this.ShadowThickness, this.RoundCorners, this.RoundCorners, 90f, SweepAngle);
                } else if (this.shape == miravelIconLabel.ShapeType.TopRound) {
                    shadowPath.AddArc(this.ShadowThickness, this.ShadowThickness, this.RoundCorners, this.RoundCorners, 180f, SweepAngle);
                    shadowPath.AddArc(arcRight + this.ShadowThickness, this.ShadowThickness, this.RoundCorners, this.RoundCorners, 270f, SweepAngle);
                    // The shadow's bottom edge runs along the last pixel row, from the full
                    // control width back to ShadowThickness.
                    shadowPath.AddLine(this.Width, this.Height - 1, this.ShadowThickness, this.Height - 1);
                } else if (this.shape == miravelIconLabel.ShapeType.Circle) {
                    shadowPath.AddEllipse(this.ShadowThickness, this.ShadowThickness, innerWidth, innerHeight);
                }
                g.FillPath(shadowBrush, shadowPath);
                shadowPath.Dispose();
                shadowBrush.Dispose();
            }
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            if (this.shape == miravelIconLabel.ShapeType.Rectagle) {
                graphicsPath.AddArc(0, 0, this.RoundCorners, this.RoundCorners, 180f, SweepAngle);
                graphicsPath.AddArc(arcRight, 0, this.RoundCorners, this.RoundCorners, 270f, SweepAngle);
                // A start of 360° equals 0°, so this arc runs from the right side down to the
                // bottom of the bottom-right corner.
                graphicsPath.AddArc(arcRight, arcBottom, this.RoundCorners, this.RoundCorners, 360f, SweepAngle);
                graphicsPath.AddArc(0, arcBottom, this.RoundCorners, this.RoundCorners, 90f, SweepAngle);
                graphicsPath.CloseFigure();
            } else if (this.shape == miravelIconLabel.ShapeType.TopRound) {
                graphicsPath.AddArc(0, 0, this.RoundCorners, this.RoundCorners, 180f, SweepAngle);
                graphicsPath.AddArc(arcRight, 0, this.RoundCorners, this.RoundCorners, 270f, SweepAngle);
                // The TopRound body keeps square bottom corners and reaches the last pixel row,
                // while its right side stops at innerWidth.
                graphicsPath.AddLine(innerWidth, this.Height - 1, 0, this.Height - 1);
                graphicsPath.CloseFigure();
            } else if (this.shape == miravelIconLabel.ShapeType.Circle) {
                graphicsPath.AddEllipse(0, 0, innerWidth, innerHeight);
                // GraphicsPath fills in Alternate mode by default, so three nested ellipses give a
                // filled outer ring, an empty ring and a filled centre. With innerWidth 116 and
                // RoundCorners 10 the ellipses are 116, 96 and 76 wide.
                if (this.RoundCorners > 1) {
                    graphicsPath.AddEllipse(this.RoundCorners, this.RoundCorners, innerWidth - (this.RoundCorners << 1), innerHeight - (this.RoundCorners << 1));
                    graphicsPath.AddEllipse(this.RoundCorners * 2, this.RoundCorners * 2, innerWidth - (this.RoundCorners << 2), innerHeight - (this.RoundCorners << 2));
                    graphicsPath.CloseFigure();
                }
            }
            if (this.BackgroundGradientMode == miravelIconLabel.GroupBoxGradientMode.None) {
                g.FillPath(backBrush, graphicsPath);
            } else {
                // The gradient box starts at (-1, -1). For Rectagle it is innerHeight + 2 high,
                // for example 32 for innerHeight 30, so it reaches one pixel past the path on each
                // side. Other shapes use the full control height.
                int gradientHeight = 0;
                if (this.shape == miravelIconLabel.ShapeType.Rectagle) {
                    gradientHeight = innerHeight + 2;
                } else {
                    gradientHeight = this.Height;
                }
                // GradientColor is the start colour and BackgroundColor the end, along the angle
                // taken from gradientAngles; BottomToTop (270°) puts GradientColor at the bottom.
                System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(-1, -1, innerWidth + 2, gradientHeight), this.GradientColor, this.BackgroundColor, this.gradientAngles[(int)this.BackgroundGradientMode]);
                g.FillPath(gradientBrush, graphicsPath);
                gradientBrush.Dispose();
            }
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.Alignment = this.textAlign;
            // LineAlignment is fixed to Center; TextAlign sets only the alignment along the line.
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            int offsetX = 0;
            int offsetY = 0;
            if (this.textDirection == miravelIconLabel.TextDirectionMode.Horizontal) {
                // The text is inset by half of RoundCorners along its own direction, for example 5
                // for 10, so it clears the rounded corners.
                offsetX = this.RoundCorners >> 1;
                offsetY = 0;
            } else {
                offsetX = 0;
                offsetY = this.RoundCorners >> 1;
                format.FormatFlags = StringFormatFlags.DirectionVertical;
            }
            int textHeight;
            if (this.shape == miravelIconLabel.ShapeType.TopRound) {
                // TopRound text uses the full control height instead of innerHeight less the
                // inset.
                textHeight = this.Height;
            } else {
                textHeight = innerHeight - (offsetY << 1);
            }
            int imageLeftSpace = 0;
            int imageRightSpace = 0;
            if (this.labelImage != null) {
                if (this.imageAlign == miravelIconLabel.ImageAlignMode.Left) {
                    // The image width plus 10 pixels is taken out of the text rectangle on the
                    // image's side.
                    imageLeftSpace = this.labelImage.Width + 10;
                } else {
                    imageRightSpace = this.labelImage.Width + 10;
                }
            }
            // For example, with offsetX 5, a 16-pixel image on the left and innerWidth 116, the
            // rectangle starts at x = 3 + 5 + 26 = 34 and is 116 - 10 - 26 = 80 wide.
            System.Drawing.Rectangle textRect = new System.Drawing.Rectangle(3 + offsetX + imageLeftSpace, 1 + offsetY, innerWidth - (offsetX << 1) - imageLeftSpace - imageRightSpace, textHeight);
            // The shadow copy is drawn at the unshifted rectangle. The main text then moves up and
            // left one pixel, so the shadow shows one pixel down and to the right.
            if (this.text3D) {
                System.Drawing.SolidBrush textShadowBrush = new System.Drawing.SolidBrush(this.TextShadowColor);
                g.DrawString(this.LabelText, this.Font, textShadowBrush, textRect, format);
                textShadowBrush.Dispose();
            }
            // The shift happens even without Text3D, so plain text sits where 3D text would.
            textRect.Offset(-1, -1);
            g.DrawString(this.LabelText, this.Font, foreBrush, textRect, format);
            if (this.labelImage != null) {
                // Subtraction binds tighter than >>, so this is (innerHeight - image height) / 2,
                // for example (30 - 16) >> 1 = 7.
                int imageTop = innerHeight - this.labelImage.Height >> 1;
                if (this.imageAlign == miravelIconLabel.ImageAlignMode.Left) {
                    // With offsetX 5 and a 16-pixel image, the image spans x = 11 to 27, and after
                    // the one-pixel shift the text starts at x = 33.
                    g.DrawImage(this.labelImage, offsetX + 6, imageTop);
                } else if (this.imageAlign == miravelIconLabel.ImageAlignMode.Right) {
                    // The image sits 6 pixels inside the space reserved on the right, that is,
                    // innerWidth - image width - 4.
                    g.DrawImage(this.labelImage, innerWidth - imageRightSpace + 6, imageTop);
                }
            }
            // The border follows the body path, not the shadow, and is drawn last over the fill
            // and text.
            if (this.showBorder) {
                using (System.Drawing.Pen borderPen = new System.Drawing.Pen(this.borderColor)) {
                    g.DrawPath(borderPen, graphicsPath);
                }
            }
            // The brushes, path and format created at the start of this method are released here.
            format.Dispose();
            if (graphicsPath != null) {
                graphicsPath.Dispose();
            }
            if (backBrush != null) {
                backBrush.Dispose();
            }
            if (foreBrush != null) {
                foreBrush.Dispose();
            }
        }

    }
}
