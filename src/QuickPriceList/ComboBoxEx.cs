/*
 * Draws a combo box whose items are DataRowView rows, showing column 1 as the text and using
 * column 0 to choose the style. A row whose six-character ID ends in "000" is drawn as a group
 * heading in FontGroup and GroupColor across the full width. Every other row is drawn in the
 * control's font and indented by Indent pixels. The constructor switches the control to fixed
 * owner drawing, which is what makes OnDrawItem run, and OnDrawItem passes only in-range indexes
 * on to DrawRow.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace QuickPriceList
{
    public class ComboBoxEx : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Default indent of 8 px for non-group rows. It is applied on the near side: the left
        /// edge, or the right edge when RightToLeft is Yes.
        /// </summary>
        int mIndent = 8;

        Font mFontGroup = new Font("Arial", 10, FontStyle.Bold);
        Color mGroupColor = Color.Crimson;
    
        public ComboBoxEx()
            : base()
        {
            // OwnerDrawFixed makes every item share ItemHeight and routes painting through
            // OnDrawItem; without it DrawRow is never called.
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ItemHeight = 15;
        }

        [System.ComponentModel.Description("This set the font of the group.")]
        [System.ComponentModel.Category("Appearance")]
        public Font FontGroup
        {
            set
            {
                mFontGroup = value;
                this.Refresh();
            }
            get
            {
                return mFontGroup;
            }
        }
        [System.ComponentModel.Description("This ...")]
        [System.ComponentModel.Category("Appearance")]
        public Color GroupColor
        {
            set
            {
                mGroupColor = value;
                this.Refresh();
            }
            get
            {
                return mGroupColor;
            }
        }

        /// <summary>
        /// Hides the base ItemHeight only to mark it for designer serialization; get and set pass
        /// straight through to the base value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public new int ItemHeight
        {
            set
            {
                base.ItemHeight = value;
            }
            get
            {
                return base.ItemHeight;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Indentation width of an item in pixels.")]
        [System.ComponentModel.Category("Behavior")]
        public int Indent
        {
            set
            {
                // Unlike FontGroup and GroupColor, this setter does not call Refresh, so a new
                // indent appears only at the next repaint.
                mIndent = value;
            }
            get
            {
                return mIndent;
            }
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Index is -1 when there is no item to paint. The upper-bound check keeps the
            // Items[e.Index] lookup in DrawRow in range.
            if (e.Index >= 0)
            {
                if (this.Items.Count > 0)
                {
                    if (e.Index < this.Items.Count)
                    {
                        DrawRow(e);
                    }
                }
            }
        }
        private void DrawRow(System.Windows.Forms.DrawItemEventArgs e)
        {

            // Background and focus rectangle are drawn first so the text is painted over the
            // selection highlight.
            e.DrawBackground();
            e.DrawFocusRectangle();
            // Each item must be a DataRowView whose first two columns hold strings; any other item
            // type, or a DBNull cell, makes these casts throw.
            string itemID = (string)((System.Data.DataRowView)this.Items[e.Index]).Row[0];
            string itemText = (string)((System.Data.DataRowView)this.Items[e.Index]).Row[1];
            StringFormat sf = new StringFormat();
            sf.FormatFlags = StringFormatFlags.NoClip;

            bool groupFlag = false;
            // Example: ID "120000" is a group heading, while "120015" and the five-character
            // "12000" are ordinary rows.
            if (itemID.Length == 6)
                if (itemID.Substring(3, 3) == "000")
                    groupFlag = true;

            // With right-to-left text aligned Far, the indent is subtracted from the width,
            // leaving Indent pixels free at the right edge; group rows keep the full width.
            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                sf.Alignment = StringAlignment.Far;
                if (groupFlag)
                {
                    e.Graphics.DrawString(itemText, this.FontGroup,
                    new SolidBrush(mGroupColor), new RectangleF(
                        e.Bounds.X,
                        e.Bounds.Y,
                    e.Bounds.Width,
                    e.Bounds.Height),
                        sf);
                }
                else
                {
                    // Ordinary rows use e.ForeColor, which follows the selection state, while
                    // group rows always use GroupColor.
                    e.Graphics.DrawString(itemText, this.Font,
                new SolidBrush(e.ForeColor), new RectangleF(
                     e.Bounds.X,
                     e.Bounds.Y,
                     e.Bounds.Width - Indent,
                     e.Bounds.Height),
                         sf);
                }
            }
            else
            {
                sf.Alignment = StringAlignment.Near;
                if (groupFlag)
                {
                    e.Graphics.DrawString(itemText, this.FontGroup,
                    new SolidBrush(mGroupColor), new RectangleF(
                         e.Bounds.X,
                         e.Bounds.Y,
                         e.Bounds.Width,
                         e.Bounds.Height),
                        sf);
                }
                else
                {
                    e.Graphics.DrawString(itemText, this.Font,
                    new SolidBrush(e.ForeColor), new RectangleF(
                         e.Bounds.X + Indent,
                         e.Bounds.Y,
                         e.Bounds.Width,
                         e.Bounds.Height),
                        sf);
                }
            }
        }
    }
}
