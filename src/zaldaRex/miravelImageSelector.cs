/*
 * A horizontal thumbnail strip: it draws a window of items from an ArrayList of
 * clsImageSelectorItem, starting at scrollPosition, and raises ImageSelectedEvent when the
 * thumbnail under the mouse is clicked. SizeChanged works out the thumbnail size, how many slots
 * fit and the drawing rectangle; until it has run, numImagesDisplayed is 0 and imgRect is empty,
 * so nothing is drawn. Mouse moves set currentItem, the hovered slot, which OnPaint outlines and
 * the click handler reads. The four arrow buttons jump to the start, step back one, step forward
 * one or jump to the last full page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using App;

namespace zaldaRex
{
    public partial class miravelImageSelector : UserControl
    {
        /// <summary>
        /// Every entry must be a clsImageSelectorItem, because OnPaint and the click handler cast
        /// entries to it.
        /// </summary>
        private ArrayList dataSet = null;

        /// <summary>
        /// Index in dataSet of the item drawn in the first slot.
        /// </summary>
        private int scrollPosition = 0;
        private int numImagesDisplayed = 0;

        /// <summary>
        /// Both are recomputed from the control height on every resize, so values set from outside
        /// are overwritten.
        /// </summary>
        public int m_ImageWidth = 0;
        public int m_ImageHeight = 0;

        public delegate void ImageSelectedEventDelegate(object sender, ImageSelectedEventArgs e);

        /// <summary>
        /// Slot index within the visible window, not a dataSet index; -1 means no slot is hovered.
        /// </summary>
        private int currentItem = -1;
        private Rectangle imgRect = Rectangle.Empty;
     
        
        public miravelImageSelector()
        {
            // constructor
            this.SetStyle(ControlStyles.UserPaint, true);
            // Double buffering keeps the strip from flickering, since it is repainted on every
            // mouse move.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            InitializeComponent();
        }

        /// <summary>
        /// Raised only by a click while a slot holding an item is hovered.
        /// </summary>
        public event ImageSelectedEventDelegate ImageSelectedEvent;


        public ArrayList ImagesList 
        {
            set 
            {
                dataSet = value;
                // A new list is shown from its start, whatever the old one was scrolled to.
                scrollPosition = 0;
                Refresh();
            }
        }

        /// <summary>
        /// Fills the strip behind the thumbnails; the control's own BackColor stays Transparent.
        /// </summary>
        private Color _ControlBackColor = SystemColors.Control;
        public Color ControlBackColor
        {
            set { _ControlBackColor = value; }
            get { return _ControlBackColor; }
        }

        private void leftArrowBtn_Click(object sender, EventArgs e)
        {
            scrollPosition = 0;
            currentItem = -1;
            Refresh(); 
        }

        private void backArrowBtn_Click(object sender, EventArgs e)
        {
            if (scrollPosition > 0)
            {
                scrollPosition--;
                currentItem = -1;
                Refresh(); 
            }       
        }

        private void forwardArrowBtn_Click(object sender, EventArgs e)
        {
            // Stops once the last item is in view: with 12 items and 5 slots, position 7 shows
            // items 7 to 11 and 7 + 5 is not below 12.
            if (dataSet != null && scrollPosition + numImagesDisplayed < dataSet.Count)
            {
                scrollPosition++;
                currentItem = -1; 
                Refresh(); 
            }  
        }

        private void rightArrowBtn_Click(object sender, EventArgs e)
        {
            // With 12 items and 5 slots this gives position 7; lists shorter than the slot count
            // start at 0.
            if (dataSet != null && dataSet.Count >= numImagesDisplayed)
            {
                scrollPosition = dataSet.Count - numImagesDisplayed;
            }
            else 
            {
                scrollPosition = 0; 
            }
            currentItem = -1; 
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle ctrlRect = this.ClientRectangle;
            Graphics gr = e.Graphics;

            // Leaves a one-pixel edge unpainted around the background.
            ctrlRect.Inflate(-1, -1);

            SolidBrush brushBackground = new SolidBrush(_ControlBackColor);
            gr.FillRectangle(brushBackground, ctrlRect);
            brushBackground.Dispose();

            int xpos = imgRect.X + 1;

            Pen yellowPen = new Pen(Color.Yellow, 4);

            // Clipping keeps thumbnails from drawing over the arrow buttons.
            gr.SetClip(imgRect); 

            if (dataSet != null)
            {
                for (int i = 0; i < numImagesDisplayed; i++)
                {
                    if (i + scrollPosition < dataSet.Count)
                    {
                        Image img =  ((clsImageSelectorItem)(dataSet[i + scrollPosition])).image;
                        ImageHelper.DrawRoundedShadow(gr, img, xpos, 2, m_ImageWidth, m_ImageHeight - 4);
                        
                        // The 4-pixel yellow frame is drawn first and a thin orange line over it,
                        // giving a two-tone highlight.
                        if(currentItem == i)
                        {
                            gr.DrawRectangle(yellowPen, imgRect.X + 1 + currentItem * (m_ImageWidth + 4), 2, m_ImageWidth, m_ImageHeight - 4);
                            gr.DrawRectangle(Pens.Orange, imgRect.X + 1 + currentItem * (m_ImageWidth + 4), 2, m_ImageWidth, m_ImageHeight - 4);
                        }
                        
                        xpos += m_ImageWidth + 4;
                    }
                }
            }
            yellowPen.Dispose();
            

        }
        /// <summary>
        /// Example: at 602 by 63 with four 32-pixel buttons, height 61 gives width 81, (602 - 128)
        /// / 81 = 5 slots, and imgRect starts at x 66 and is 470 wide.
        /// </summary>
        private void miravelImageSelector_SizeChanged(object sender, EventArgs e)
        {
            // determine the new number of images displayed
            // which allows a bit of extra space to both ends. 
            int ctlWidth = (leftArrowBtn.Width + rightArrowBtn.Width + backArrowBtn.Width + forwardArrowBtn.Width);

            m_ImageHeight = this.Height - 2;
            m_ImageWidth = (int)(m_ImageHeight * 1.333);

            numImagesDisplayed = (this.Width - ctlWidth) / m_ImageWidth;
            if (numImagesDisplayed < 1)
            {
                numImagesDisplayed = 1;
            } 

            imgRect = new Rectangle(leftArrowBtn.Width + backArrowBtn.Width + 2, 1, this.Width - (ctlWidth + 4), this.Height - 2);

            Refresh();
        }


        private void imageSelector_MouseClick(object sender, MouseEventArgs e)
        {
            if (ImageSelectedEvent != null)
            {
                if (dataSet != null)
                {
                    if (dataSet.Count > 0)
                    {
                        // The bounds check is needed because the last page can have fewer items
                        // than slots.
                        if (currentItem >= 0 && scrollPosition + currentItem < dataSet.Count)
                        {
                           ImageSelectedEventArgs eArgs = new ImageSelectedEventArgs((clsImageSelectorItem)dataSet[scrollPosition + currentItem]);
                            ImageSelectedEvent(this, eArgs);
                        }
                    }
                }
            }
        }

        private int GetCurrentItem(Point pt)
        {
            if (imgRect.Contains(pt))
            {
                // Slots are the image width plus a 4-pixel gap apart: with imgRect at x 66 and
                // width 81, x 236 gives (236 - 66) / 85 = slot 2.
                currentItem = (pt.X - imgRect.X) / (m_ImageWidth + 4);
                // Past the last drawn slot there is no thumbnail.
                if (currentItem >= numImagesDisplayed)
                    currentItem = -1;
            }
            else
            {
                currentItem = -1;
            }
            return currentItem; 
        }


        private void imageSelector_MouseMove(object sender, MouseEventArgs e)
        {
            // Updates currentItem as a side effect; the returned value is not used here.
            GetCurrentItem(e.Location);
            Refresh(); 
        }

        private void imageSelector_MouseLeave(object sender , EventArgs e)
        {
            currentItem = -1;
            Refresh(); 
        }

    }

    /// <summary>
    /// Pairs an image with an id; the image is what is drawn, and the whole item is passed in the
    /// event arguments.
    /// </summary>
    public class clsImageSelectorItem
    {
        public int id;
        public System.Drawing.Image image;
    }


    public class ImageSelectedEventArgs : EventArgs
    {
        public clsImageSelectorItem _ImageItem;

        public ImageSelectedEventArgs(clsImageSelectorItem img)
        {
            _ImageItem = img;
       }
    }
}
