/*
 * Edits the print layout of a price-list menu and previews it live on a MenuSheet control, inside
 * a form that fills its host rather than opening as its own window. On load,
 * InitializeSheetSettings pushes default layout values into both the sheet and the matching editor
 * controls, loads the background thumbnails and the price lists from the database, and attaches
 * handlers so a row of numbered page buttons follows the pages the sheet produces. Most editor
 * handlers copy one control value into the matching sheet property and call SetChangesPending.
 * That flag drives the apply button, which is enabled only while edits are pending.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using App;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic.PowerPacks;
using zaldaRex;
using pritaTix;
using miravelLibDbFirebird;
using miravelLibGeneric;

#endregion

namespace QuickPriceList
{
    public partial class frmMenuManager : FrameDialog
    {
        #region members

        private miravelIconLabel selectedLabel;
        private Panel activePanel;
        private int currentListId;
        private int backImageId;
        /// <summary>
        /// Kept in step with applyButton.Enabled, because it is only written through
        /// SetChangesPending.
        /// </summary>
        private bool changesPending;
        private IContainer components;
        private miravelGroup previewGroup;
        private MenuSheet menuSheet;
        private miravelGroup priceListGroup;
        private Label labelSubText;
        private Label labelText;
        private Button subTextFontButton;
        private Button textFontButton;
        private Button printButton;
        private Label dashStyleLabel;
        private ComboBox comboDashStyle;
        private Button removeButton;
        private Button addButton;
        private Button moveDownButton;
        private Button moveUpButton;
        private MenuDataGrid menuGrid;
        private miravelIconLabel marginsTabLabel;
        private miravelIconLabel fontsTabLabel;
        private miravelIconLabel spacingTabLabel;
        private miravelIconLabel itemLayoutTabLabel;
        private LayoutValueBox marginTop;
        private LayoutValueBox marginRight;
        private LayoutValueBox marginPaper;
        private LayoutValueBox marginLeft;
        private LayoutValueBox marginBottom;
        private miravelCheckBox backImageCheckBox;
        private Label photoSizeLabel;
        private miravelCheckBox chkShowPrice;
        private miravelCheckBox chkExtendedDescription;
        private LayoutValueBox imageInflateValue;
        private Label categoryLabel;
        private Button categoryFontButton;
        private RectangleShape photoLayout2Shape;
        private RectangleShape photoLayout1Shape;
        private RectangleShape currencyNoneShape;
        private RectangleShape currencyAfterShape;
        private RectangleShape currencyBeforeShape;
        private RectangleShape photoNoneShape;
        private LayoutValueBox categoryDistanceAfterValue;
        private Label categoryDistanceAfterLabel;
        private LayoutValueBox categoryDistanceBeforeValue;
        private Label categoryDistanceBeforeLabel;
        private LayoutValueBox offsetRows;
        private Label rowsDistanceLabel;
        private Button deleteListButton;
        private Button applyButton;
        private ComboBox comboPriceLists;
        private PictureBox paperMarginImage;
        private PictureBox bottomMarginImage;
        private PictureBox rightMarginImage;
        private PictureBox topMarginImage;
        private PictureBox leftMarginImage;
        private Label photoPositionLabel;
        private Panel pageButtonsPanel;
        private Label zoomLabel;
        private miravelCheckBox chkAlignBackground;
        private miravelCheckBox backgroundOnlyFirstPageCheckBox;
        private miravelCheckBox chkStretchBackground;
        private Label backgroundImageLabel;
        private Button indentMoreButton;
        private Button indentLessButton;
        private Label priceListsLabel;
        private BindingSource menuBindingSource;
        private dsViewMenuList menuDataSet;
        private RectangleShape dividerShapeSeven;
        private miravelCheckBox chkGroup;
        private RadioButton radioPrice1;
        private RadioButton radioPrice4;
        private RadioButton radioPrice3;
        private RadioButton radioPrice2;
        private miravelIconLabel backgroundTabLabel;
        private Panel backgroundPanel;
        private Panel itemLayoutPanel;
        private Panel fontsPanel;
        private Panel spacingPanel;
        private Panel marginsPanel;
        private ShapeContainer currencyShapeContainer;
        private Label marginsLabel;
        private Label currencySymbolLabel;
        private Label fontsLabel;
        private Label spacingLabel;
        private Button zoomInButton;
        private Button zoomOutButton;
        private miravelImageSelector imageSelector;
        private Button renameListButton;
        private dsPriceList priceListDataSet;
        private Label labelListName;
        private Button newListButton;
        private Button loadListButton;
        private DataGridViewTextBoxColumn kindColumn;
        private DataGridViewTextBoxColumn keyColumn;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn categoryIdColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn priceColumn;
        private RectangleShape photoLayout4Shape;
        private RectangleShape photoLayout3Shape;
        private Panel photoLayoutPanel;
        private ShapeContainer photoShapeContainer;
        private Panel categorySpacingPanel;

        // layout data
        private MenuLayoutData layoutData = new MenuLayoutData();

        // back image list
        private ArrayList backImageList = new ArrayList();

        /// <summary>
        /// Read once when the form is created, so later changes to clsGlobal.m_Culture do not reach
        /// this value.
        /// </summary>
        private string currencySymbol = clsGlobal.m_Culture.NumberFormat.CurrencySymbol;

        /***********************************/

        private Font menuItemFont = new Font("Georgia", 14.25f, FontStyle.Regular);
        private Font boldFont = new Font("Georgia", 15.75f, FontStyle.Bold);
        /// <summary>
        /// Small enough for a page number to fit inside the 24 by 24 page buttons built in
        /// AddPageButton.
        /// </summary>
        private Font pageButtonFont = new Font("Georgia", 8.0f, FontStyle.Regular);
        private grType groupType = grType.grByCategory;

        private Color crimsonColor = Color.Crimson;
        private Color blackColor = Color.Black;
        private Color inactiveBorderColor = Color.OrangeRed;
        private Color activeGradientColor = Color.PaleGoldenrod;
        private Color activeBackColor = Color.Orange;
        private Color activeBorderColor = Color.LemonChiffon;

        #endregion

        #region methods

        #region constructor and finalizer

        /// <summary>
        /// The UI culture is set before InitializeComponent so that localized resources loaded by
        /// the designer code use clsGlobal.m_Culture.
        /// </summary>
        public frmMenuManager()
        {
            Thread.CurrentThread.CurrentUICulture = clsGlobal.m_Culture;
            Dock = DockStyle.Fill;
            // A non-top-level form can be placed inside another container, and Dock Fill makes it
            // take that container's whole client area.
            TopLevel = false;

            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Inizializza le impostazioni del foglio
        /// </summary>
        private void InitializeSheetSettings(object sender, EventArgs e)
        {
            // Starts the dash style on the combo's first entry, which TratteggioChanged maps to
            // the enum member with value 0.
            comboDashStyle.SelectedIndex = 0;
            // Both suspensions stay on until the end of this method, so the many property
            // assignments below are applied to the sheet as one batch.
            menuSheet.SuspendLayout();
            menuSheet.MyLayoutSuspend = true;
            // The sheet receives this form's own layoutData instance, so both work on the same
            // object.
            menuSheet.MenuLayoutData = layoutData;

            menuSheet.ShowBackImage = true;
            menuSheet.AlignBackgroundToTheMargins = false;
            menuSheet.StretchBackgroundToTheMargins = true;
            menuSheet.BackgroundOnlyFirstPage = false;
            menuSheet.ZoomIndex = 2;
            // Chained assignment: the editor box is set to 0 first, then that same 0 becomes the
            // sheet's row distance, so the control and the sheet start equal.
            menuSheet.LayoutRowsDistance = offsetRows.Value = 0;
            menuSheet.ImageInflateSize = imageInflateValue.Value = 40;

            categoryLabel.Font = menuSheet.MenuCategoryFont;
            categoryLabel.ForeColor = menuSheet.MenuCategoryColor;
            labelText.Font = menuSheet.MenuTextFont;
            labelText.ForeColor = menuSheet.MenuTextColor;
            labelSubText.Font = menuSheet.MenuSubTextFont;
            labelSubText.ForeColor = menuSheet.MenuSubTextColor;

            // Paper margin starts at 10 and the four sheet margins at 0, with each editor box
            // showing the value its sheet property gets.
            marginPaper.Value = menuSheet.LayoutPaperMargins = 10;
            marginBottom.Value = menuSheet.LayoutSheetMarginBottom = 0;
            marginTop.Value = menuSheet.LayoutSheetMarginTop = 0;
            marginLeft.Value = menuSheet.LayoutSheetMarginLeft = 0;
            marginRight.Value = menuSheet.LayoutSheetMarginRight = 0;
            // The price checkbox takes the sheet's current ShowPrice rather than forcing a value.
            chkShowPrice.Checked = menuSheet.ShowPrice;

            ApplyPhotoPosition(MenuSheet.ePhotoPositions.ppLayout3);
            ApplyValutaSymbolPosition(MenuSheet.eValutaSymbolPosition.vspSymbolAfterPrice);


            // Unlike the margins, the category spacing boxes are filled from whatever the sheet
            // already holds.
            categoryDistanceBeforeValue.Value = menuSheet.LayoutCategoryDistanceBefore;
            categoryDistanceAfterValue.Value = menuSheet.LayoutCategoryDistanceAfter;


            // carico la lista delle immagini di sfondo
            LoadBackImages();

            // carico la lista dei listini
            LoadPriceList();

            // The margins section is the one visible when the form opens.
            showSection(frmMenuManager.MenuSection.Margins);

            // The page handlers are attached before the layout is resumed, so any reset and
            // new-page events raised on resume reach the page-button row.
            menuSheet.ResetPages += new ResetPagesHandler(ClearPagePreview);
            menuSheet.NewPage += new NewPageHandler(AddPageButton);
            menuSheet.MyLayoutSuspend = false;

            menuSheet.ResumeLayout();
            // The value assignments above may raise the editors' change handlers, which set the
            // flag. Clearing it last means a freshly loaded sheet starts with apply disabled.
            SetChangesPending(false);
        }

        /// <summary>
        /// Acts only when the value really changes, and keeps the apply button's Enabled equal to
        /// the flag.
        /// </summary>
        private void SetChangesPending(bool _val)
        {
            if (changesPending != _val)
            {
                changesPending = _val;
                if (changesPending)
                    applyButton.Enabled = true;
                else
                    applyButton.Enabled = false;
            }
        }

        /// <summary>
        /// Runs when the sheet resets its pages. It removes and disposes every page button so that
        /// the NewPage events that follow rebuild the row from page 1.
        /// </summary>
        private void ClearPagePreview(object sender, EventArgs e)
        {
            // Disposing a control removes it from its parent's Controls collection, so index 0 is
            // always the next remaining button, and the loop ends once the panel is empty.
            while (pageButtonsPanel.Controls.Count > 0)
                pageButtonsPanel.Controls[0].Dispose();
        }


        /// <summary>
        /// Adds one numbered button per page that the sheet reports, left to right at a 26-pixel
        /// pitch (24 wide plus a 2-pixel gap). For example, page 1 goes at x 0 and page 3 at x 52.
        /// </summary>
        private void AddPageButton(object sender, NewPageArgs e)
        {
            Button btn = new Button();

            btn.Font = pageButtonFont;
            btn.Location = new Point(26 * (e.m_PageNum - 1), 0);
            btn.Width = 24;
            btn.Height = 24;
            btn.Text = e.m_PageNum.ToString();
            // The page number is stored in Tag so that PageButtonClick can read it back without
            // parsing the button text.
            btn.Tag = e.m_PageNum;
            btn.Click += new EventHandler(PageButtonClick);

            pageButtonsPanel.Controls.Add(btn);
        }

        private void PageButtonClick(object sender, EventArgs e)
        {
            // Unboxes the page number stored by AddPageButton and makes that page the one the
            // sheet shows.
            menuSheet.CurrentPage = (int)((Button)sender).Tag;
        }


        /// <summary>
        /// Fills the shared backImageList with thumbnails and hands the same list to the image
        /// selector.
        /// </summary>
        private void LoadBackImages()
        {
            clsBACK_IMAGES.GetThumbImageList(backImageList);
            imageSelector.ImagesList = backImageList;
        }

        private void LoadPriceList()
        {
            // carico la combo dei listini
            string sql = "SELECT * FROM LIST";
            try
            {
                // Uses the connection supplied by clsDB and disposes the adapter once the table is
                // filled.
                FbDataAdapter da = new FbDataAdapter(sql, clsDB.GetConnection());

                // The whole dataset is cleared before filling, so calling this method again does
                // not duplicate the list rows.
                priceListDataSet.Clear();
                da.Fill(priceListDataSet.LIST);
                da.Dispose();
            }
            catch (Exception ex)
            {
                // A load error is shown to the user, and the method still goes on to try selecting
                // the first list.
                frmMessage.Error(ex.Message);
            }

            // seleziono il primo elemento
            try
            {
                // With an empty combo, setting SelectedIndex to 0 throws
                // ArgumentOutOfRangeException. The empty catch lets the form open with no list
                // selected.
                comboPriceLists.SelectedIndex = 0;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Opens a font dialog starting from the sheet's current category font and color. Only on
        /// OK does it mark changes pending and copy the new font and color to both the sheet and
        /// the preview label, so cancelling leaves everything as it was.
        /// </summary>
        private void ChooseCategoryFont(object sender, EventArgs e)
        {
            try
            {
                FontDialog _fd = new FontDialog();
                _fd.ShowColor = true;
                _fd.ShowEffects = true;
                _fd.Color = menuSheet.MenuCategoryColor;
                // When the sheet has no category font, the dialog keeps its own default font.
                if (menuSheet.MenuCategoryFont != null)
                {
                    _fd.Font = menuSheet.MenuCategoryFont;
                }
                if (_fd.ShowDialog() == DialogResult.OK)
                {
                    SetChangesPending(true);
                    menuSheet.MenuCategoryFont = _fd.Font;
                    menuSheet.MenuCategoryColor = _fd.Color;
                    categoryLabel.Font = _fd.Font;
                    categoryLabel.ForeColor = _fd.Color;
                }
                _fd = null;
            }
            catch (Exception err)
            {
                frmMessage.Error(err.Message);
            }
        }


        /// <summary>
        /// Same pattern as ChooseCategoryFont for item text, except the preview label copies its
        /// values back from the sheet after they are set.
        /// </summary>
        private void ChooseTextFont(object sender, EventArgs e)
        {
            try
            {
                FontDialog _fd = new FontDialog();
                _fd.ShowColor = true;
                _fd.ShowEffects = true;
                _fd.Color = menuSheet.MenuTextColor;
                if (menuSheet.MenuTextFont != null)
                {
                    _fd.Font = menuSheet.MenuTextFont;
                }
                if (_fd.ShowDialog() == DialogResult.OK)
                {
                    SetChangesPending(true);
                    menuSheet.MenuTextFont = _fd.Font;
                    menuSheet.MenuTextColor = _fd.Color;
                    labelText.Font = menuSheet.MenuTextFont;
                    labelText.ForeColor = menuSheet.MenuTextColor;
                }
                _fd = null;
            }
            catch (Exception err)
            {
                frmMessage.Error(err.Message);
            }
        }


        /// <summary>
        /// Same pattern as ChooseTextFont, applied to the sub-text font and color.
        /// </summary>
        private void ChooseSubTextFont(object sender, EventArgs e)
        {
            try
            {
                FontDialog _fd = new FontDialog();
                _fd.ShowColor = true;
                _fd.ShowEffects = true;
                _fd.Color = menuSheet.MenuSubTextColor;
                if (menuSheet.MenuSubTextFont != null)
                {
                    _fd.Font = menuSheet.MenuSubTextFont;
                }
                if (_fd.ShowDialog() == DialogResult.OK)
                {
                    SetChangesPending(true);
                    menuSheet.MenuSubTextFont = _fd.Font;
                    menuSheet.MenuSubTextColor = _fd.Color;
                    labelSubText.Font = menuSheet.MenuSubTextFont;
                    labelSubText.ForeColor = menuSheet.MenuSubTextColor;
                }
                _fd = null;
            }
            catch (Exception err)
            {
                frmMessage.Error(err.Message);
            }
        }


        /// <summary>
        /// The combo index is cast directly to MenuTratteggioType, so the order of the combo's
        /// items must match the enum's numeric values. For example, index 2 selects the member
        /// whose value is 2.
        /// </summary>
        private void TratteggioChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.MenuTratteggio = (MenuSheet.MenuTratteggioType)comboDashStyle.SelectedIndex;
        }


        /// <summary>
        /// Passes the id of the chosen thumbnail to LoadBackImage. This handler does not itself
        /// mark changes as pending.
        /// </summary>
        private void BackImageSelected(object sender, ImageSelectedEventArgs e)
        {
            LoadBackImage(e._ImageItem.id);
        }

        /// <summary>
        /// This handler and the other margin handlers below each copy one editor value straight to
        /// the matching sheet property after marking changes as pending.
        /// </summary>
        private void RightMarginChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutSheetMarginRight = marginRight.Value;
        }


        private void TopMarginChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutSheetMarginTop = marginTop.Value;
        }


        private void LeftMarginChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutSheetMarginLeft = marginLeft.Value;
        }


        private void BottomMarginChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutSheetMarginBottom = marginBottom.Value;
        }

        /// <summary>
        /// Updates the sheet's vertical spacing between rows from the offsetRows editor.
        /// </summary>
        private void RowsDistanceChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutRowsDistance = offsetRows.Value;
        }

        /// <summary>
        /// Shared handler for editors whose change only needs to enable apply, with nothing copied
        /// to the sheet here.
        /// </summary>
        private void MarkChangesPending(object sender, EventArgs e)
        {
            SetChangesPending(true);
        }

        /// <summary>
        /// Paper margin is kept apart from the four sheet margins and is stored in its own
        /// LayoutPaperMargins property.
        /// </summary>
        private void PaperMarginsChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutPaperMargins = marginPaper.Value;
        }


        /// <summary>
        /// The spacing before a category heading comes from its own editor, separate from the
        /// spacing after.
        /// </summary>
        private void CategoryDistanceBeforeChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutCategoryDistanceBefore = categoryDistanceBeforeValue.Value;
        }


        private void CategoryDistanceAfterChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            menuSheet.LayoutCategoryDistanceAfter = categoryDistanceAfterValue.Value;
        }

        /// <summary>
        /// A checked box shows the extended description as sub-text. An unchecked box sets the
        /// sub-text type to None.
        /// </summary>
        private void SubTextTypeChanged(object sender, EventArgs e)
        {
            SetChangesPending(true);
            if (chkExtendedDescription.Checked)
                menuSheet.MenuShowSubTextType = MenuSheet.eMenuShowSubTextType.Description;
            else
                menuSheet.MenuShowSubTextType = MenuSheet.eMenuShowSubTextType.None;
        }

        #endregion
    }
}
