/*
 * A double-buffered user control that draws its own check box: a 22-pixel image chosen by the
 * checked state in the top-left corner, with text to its right. Clicking the control flips the
 * state, raises CheckedChanged and repaints. Setting Checked or DisplayedText from code repaints
 * but raises no event. Either image may be null, in which case nothing is drawn in its place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zaldaRex
{
    /// <summary>
    /// miravelCheckBox is a custom control with extra functionalities to include a newer
    /// look and feel to it and polish its uses in C# projects.
    /// </summary>

    public class miravelCheckBox : UserControl
    {
        Image imageUnCheckedValue;
        Image imageCheckedValue;
        /// <summary>
        /// Backing delegate for CheckedChanged; the accessors below update it and the click handler
        /// invokes it.
        /// </summary>
        EventHandler eventHandlerCheckedChanged;
        /// <summary>
        /// Shared across paints; OnPaint resets both alignments on every paint before drawing.
        /// </summary>
        private StringFormat stringFormat = new StringFormat();
        /// <summary>
        /// Starts checked, so a new control shows the checked image until it is clicked or set.
        /// </summary>
        private bool isChecked = true;
        private string textValue = "Text...";

        public miravelCheckBox()
        {
            InitializeComponent();
        }

        [Browsable(true),
        Description("Image"),
        Category("Appearance"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Image ImageUnchecked
        {
            get { return imageUnCheckedValue; }
            // Unlike Checked and DisplayedText, this setter does not call Refresh, so a new image
            // shows at the next repaint.
            set { imageUnCheckedValue = value; }
        }

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance")]
        [Description("Checked")]
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                Refresh();
            }
        }

        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance")]
        [Description("Text")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        public string DisplayedText
        {
            get { return textValue; }
            set
            {
                textValue = value;
                Refresh();
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [Description("Image")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Image ImageChecked
        {
            get { return imageCheckedValue; }
            set { imageCheckedValue = value; }
        }
        public event EventHandler CheckedChanged
        {
            // Reads the delegate, builds the combined delegate, and swaps it in with
            // CompareExchange only if the field still holds what was read. If another thread
            // changed the field in the meantime, the loop retries with the fresh value, so no
            // concurrent subscription is lost.
            add
            {
                EventHandler handler = eventHandlerCheckedChanged;
                EventHandler assumedHandler;
                do
                {
                    assumedHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(assumedHandler, value);
                    handler = System.Threading.Interlocked
                    .CompareExchange<EventHandler>(
                        ref eventHandlerCheckedChanged, newHandler, assumedHandler);
                }
                while (handler != assumedHandler);
            }
            // Same compare-and-swap retry as add, with Delegate.Remove building the new value.
            remove
            {
                EventHandler handler = eventHandlerCheckedChanged;
                EventHandler assumedHandler;
                do
                {
                    assumedHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(assumedHandler, value);
                    handler = System.Threading.Interlocked
                    .CompareExchange<EventHandler>(
                        ref eventHandlerCheckedChanged, newHandler, assumedHandler);
                }
                while (handler != assumedHandler);
            }
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graphics = pevent.Graphics;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The text area begins 22 pixels right of the client origin to clear the image. For
            // example, a 150-wide client area at x 0 gives text from x 22 to 150, 128 wide.
            RectangleF rectangleText = new RectangleF(ClientRectangle.X + 22, ClientRectangle.Y, ClientRectangle.Width - 22, ClientRectangle.Height);
            Brush brushText;
            brushText = new SolidBrush(ForeColor);
            if (Checked)
            {
                if (imageCheckedValue != null)
                {
                    // Each image is scaled to 22 by 22 at the top-left corner, whatever its source
                    // size.
                    graphics.DrawImage(imageCheckedValue, 0, 0, 22, 22);
                }

            }
            else
            {
                if (imageUnCheckedValue != null)
                { graphics.DrawImage(imageUnCheckedValue, 0, 0, 22, 22); }
            }
            graphics.DrawString(DisplayedText, this.Font, brushText, rectangleText, stringFormat);
            // The brush is created on every paint, so it is released here once the text is drawn.
            brushText.Dispose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // miravelCheckBox
            // 
            this.DoubleBuffered = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "miravelCheckBox";

            this.MouseClick += new MouseEventHandler(miravelCheckBox_MouseClick);
            this.ResumeLayout(false);

        }

        void miravelCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the field rather than the Checked property, so there is one repaint, after the
            // handlers run; handlers that read Checked already see the new state.
            isChecked = !isChecked;
            // The event is raised only when at least one handler is subscribed.
            if (eventHandlerCheckedChanged != null)
            {
                eventHandlerCheckedChanged(this, new EventArgs());
            }
            Refresh();
        }
    }
}
