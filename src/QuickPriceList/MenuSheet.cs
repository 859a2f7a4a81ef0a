/*
 * Lays out a list of categories and priced items into one, two or three columns on an A4-sized
 * page, shows that page scaled and scrolled inside the control, and prints every page of it.
 * LayoutCalcolator turns the printable area, margins, column count and control size into page,
 * worksheet and per-column rectangles. On each paint, DrawMenu walks the flattened node list and
 * places every node, raising NewPage as pages fill; it draws only nodes on the page chosen by
 * CurrentPage. Each placed node is stored in menuArray with its page and position, and printing
 * replays those stored positions page by page. LayoutCalcolator does nothing until Load has run.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using System.Drawing.Drawing2D;
using System.Drawing.Text;

using pritaTix;
using miravelLibGeneric;
using App;
namespace QuickPriceList
{
    public partial class MenuSheet : UserControl
    {
        #region Variabili Globali
        private string glob_MenuTitle = "";
        private Color glob_MenuTitleColor = Color.Black;
        private Color glob_MenuCategoryColor = Color.Black;
        private Color glob_MenuTextColor = Color.Black;
        private Color glob_MenuSubTextColor = Color.Black;
        private Color glob_MenuBackColor = Color.White;
        /// <summary>
        /// Fills the rectangle drawn 3 units below and right of the page in the preview, so the
        /// page appears to cast a shadow.
        /// </summary>
        private Color glob_MenuShadowColor = Color.DarkGray;

        private Font glob_MenuHeaderFont;
        /// <summary>
        /// The category font is not created in Load, so it stays null until DrawMenu falls back to
        /// the control's Font.
        /// </summary>
        private Font glob_MenuCategoryFont;
        private Font glob_MenuTextFont;
        private Font glob_MenuSubTextFont;
        private Image glob_MenuBackImage;

        /// <summary>
        /// Built from the colour fields at the start of each paint, or once per print job, then
        /// disposed and set to null at the end. They are valid only while DrawMenu or a print job
        /// is running.
        /// </summary>
        private Brush BackgroundPageBrush;
        private Brush ShadowPageBrush;
        private Brush MenuCategoryBrush;
        private Brush MenuTextBrush;
        private Brush MenuSubTextBrush;

        /// <summary>
        /// glob_LayoutPen outlines each column's text area in the preview. glob_MenuLayoutPen draws
        /// the leader line from an item's name towards its price, in the style MenuTratteggio
        /// picks. Both are created anew for each paint or printed page.
        /// </summary>
        private Pen glob_LayoutPen;
        private Pen glob_MenuLayoutPen;

        /// <summary>
        /// Gap in page units between the page edge and the worksheet on every side;
        /// LayoutCalcolator applies it with Inflate.
        /// </summary>
        private int glob_LayoutPaperMargins = 10;
        /// <summary>
        /// Added below every menu item, and again after a repeated category heading.
        /// </summary>
        private int glob_LayoutRowsDistance = 22;
        /// <summary>
        /// The after-gap is counted inside each category's height. The before-gap is added above a
        /// category unless the category sits at the top of a column.
        /// </summary>
        private int glob_LayoutCategoryDistanceAfter = 24;
        private int glob_LayoutCategoryDistanceBefore = 24;

        private MenuTratteggioType glob_MenuTratteggio = MenuTratteggioType.Dashed;

        /// <summary>
        /// Chooses where a category picture goes relative to the text; MeasureCategory and
        /// MeasureMenuItem both read it.
        /// </summary>
        private ePhotoPositions glob_PhotoPosition = ePhotoPositions.ppLayout1;

        private Rectangle glob_PageRectZoomed  = Rectangle.Empty;                   // Pagina zoomata
        private Rectangle glob_PageRect        = Rectangle.Empty;                   // Pagina NON zoomata
        private Rectangle glob_LayoutWorksheet = Rectangle.Empty;                   // Layout Pagina
        private Rectangle glob_PrintableArea      = Rectangle.Empty;                // PrintableArea restituita  dalla stampante

        /// <summary>
        /// One entry per column, three at most. LayoutCalcolator empties all three and then fills
        /// only the first glob_LayoutSheetSize entries.
        /// </summary>
        private Rectangle[] glob_Layout_WorksheetRect =                             // Layout delle singole pagine
            new Rectangle[3];
        /// <summary>
        /// Each column's area inside the sheet margins. Nodes are placed within these, and prices
        /// are right-aligned to each one's right edge.
        /// </summary>
        private Rectangle[] glob_Layout_TextRect =                                  // Layout delle singole pagine di testo
            new Rectangle[3];

        private int glob_MenuMaxPrice;
        /// <summary>
        /// Base size of a category picture. ImageInflateSize is added to both sides, so with the
        /// defaults a picture is drawn 40 by 32.
        /// </summary>
        private int glob_ImageSizeW = 32;
        private int glob_ImageSizeH = 24;

        private int glob_ImageInflateSize = 8;

        private bool glob_ShowBackImage = true;
        private bool glob_ShowTitle;
        private bool glob_ShowCategory = true;
        private bool glob_ShowPrice = true;

        private int glob_LayoutSheetMarginTop;
        private int glob_LayoutSheetMarginLeft;
        private int glob_LayoutSheetMarginBottom;
        private int glob_LayoutSheetMarginRight;

        private int glob_LayoutColDistance;
        /// <summary>
        /// Gap between a category picture and the text placed beside it.
        /// </summary>
        private int glob_LayoutSplitDistance = 8;

        /// <summary>
        /// Number of columns per page, 1 to 3, set by MenuLayout. It bounds the column loops and
        /// decides when DrawMenu opens a new page.
        /// </summary>
        private int glob_LayoutSheetSize = 1;
        private int glob_LayoutSheetWidth;
        private int glob_LayoutSheetTextWidth;

        private MenuLayoutType glob_MenuLayout;

        /// <summary>
        /// While true, OnPaint draws nothing, so several properties can be set and repainted once
        /// at the end.
        /// </summary>
        private bool glob_MyLayoutSuspend;

        private bool glob_AlignBackgroundToTheMargins;
        private bool glob_StretchBackgroundToTheMargins = false;
        private bool glob_BackgroundOnlyFirstPage;

        /// <summary>
        /// Source of the nodes. DrawMenu reads it through GetMydata, and only while
        /// MenuNode.Modified is true.
        /// </summary>
        private MenuLayoutData xMenuLayoutData;

        private string glob_ValutaSymbol = "€";
        private eValutaSymbolPosition glob_ValutaSymbolPosition = eValutaSymbolPosition.vspSymbolAfterPrice;

        /// <summary>
        /// Scale factors indexed by glob_ZoomIndex. LayoutCalcolator overwrites entries 0 to 4 with
        /// multiples of the fit-to-window factor, so index 2 fits the page. Entries 5 to 11 keep
        /// the values written here.
        /// </summary>
        float[] glob_ZoomFactor = { 0.25f, 0.5f, 0.75f, 1f, 1.25f, 1.5f, 1.75f, 2f, 2.25f, 2.5f, 2.75f, 3f };
        /// <summary>
        /// Starts at 2, which becomes the fit-to-window entry once LayoutCalcolator has run.
        /// </summary>
        private int glob_ZoomIndex = 2;

        eMenuShowSubTextType glob_MenuShowSubTextType = eMenuShowSubTextType.Description;
        public enum eMenuShowSubTextType
        {
            None,
            Description
        }

        /// <summary>
        /// Set to Far in Load, so a price drawn at a point ends at that point instead of starting
        /// there.
        /// </summary>
        StringFormat glob_MenuFarRightAlignmentStringFormat = new StringFormat();

        /// <summary>
        /// The 1-based page shown in the preview, set through CurrentPage and reset to 1 when the
        /// layout type changes. glob_PaintPage is the copy that DrawMenu compares against during
        /// one paint.
        /// </summary>
        private int glob_myCurrentPage = 1;
        private int glob_PaintPage;

        /// <summary>
        /// Page number DrawMenu is currently laying out. Unless printing, DrawItem and DrawGroup
        /// draw only when it equals glob_PaintPage.
        /// </summary>
        private int myPageNumber;
        /// <summary>
        /// The page being printed and the next menuArray index to print. BeginPrint resets both and
        /// Print advances them.
        /// </summary>
        private int glob_PrintPageNumber;
        private int glob_myCurrentItemIndexInArray;
        /// <summary>
        /// True from BeginPrint to EndPrint. While set, DrawItem and DrawGroup draw whatever they
        /// are given.
        /// </summary>
        private bool glob_Printing;

        /// <summary>
        /// True until Load finishes. LayoutCalcolator returns at once while it is set, so setters
        /// and resizes before Load compute no layout.
        /// </summary>
        private bool glob_init = true;

        /// <summary>
        /// pageList holds the flattened nodes in reading order. menuArray holds, in placement
        /// order, the nodes DrawMenu placed, repeated headings included, each with Page, X and Y
        /// set; Print walks menuArray.
        /// </summary>
        ArrayList pageList = new ArrayList();
        ArrayList menuArray = new ArrayList();

        #region Eventi
        /// <summary>
        /// ZoomChanged fires on the mouse wheel. ResetPages and NewPage fire during every DrawMenu:
        /// NewPage fires first with 1, then with each further page number as layout opens it.
        /// </summary>
        public event ZoomEventHandler ZoomChanged;
        public event NewPageHandler NewPage;
        public event ResetPagesHandler ResetPages;
        #endregion

        #endregion

        #region Proprietà Pubbliche

        /// <summary>
        /// Setters in this region repaint at once through Refresh. Only those that change page
        /// geometry call LayoutCalcolator first.
        /// </summary>
        public String MenuTitle
        {
            get { return glob_MenuTitle; }
            set
            {
                glob_MenuTitle = value;
                Refresh();
            }
        }

        public Font MenuTitleFont
        {
            get { return glob_MenuHeaderFont; }
            set { 
                glob_MenuHeaderFont = value;
                Refresh();
            }
        }

        public Color MenuTitleColor
        {
            get { return glob_MenuTitleColor; }
            set { 
                glob_MenuTitleColor = value;
                Refresh();
            }
        }

        public Font MenuCategoryFont
        {
            get { return glob_MenuCategoryFont; }
            set { 
                glob_MenuCategoryFont = value;
                Refresh();
            }
        }

        public Color MenuCategoryColor
        {
            get { return glob_MenuCategoryColor; }
            set { 
                glob_MenuCategoryColor = value;
                Refresh();
            }
        }

        public Font MenuTextFont
        {
            get { return glob_MenuTextFont; }
            set { 
                glob_MenuTextFont = value;
                Refresh();
            }
        }

        public Color MenuTextColor
        {
            get { return glob_MenuTextColor; }
            set { 
                glob_MenuTextColor = value;
                Refresh();
            }
        }

        public Font MenuSubTextFont
        {
            get { return glob_MenuSubTextFont; }
            set { 
                glob_MenuSubTextFont = value;
                Refresh();
            }
        }

        public Color MenuSubTextColor
        {
            get { return glob_MenuSubTextColor; }
            set { 
                glob_MenuSubTextColor = value;
                Refresh();
            }
        }

        public Color MenuBackColor
        {
            get { return glob_MenuBackColor; }
            set { 
                glob_MenuBackColor = value;
                Refresh();
            }
        }

        public Color MenuShadowColor
        {
            get { return glob_MenuShadowColor; }
            set { 
                glob_MenuShadowColor = value;
                Refresh();
            }
        }

        public Image MenuBackImage
        {
            get { return glob_MenuBackImage; }
            set { 
                glob_MenuBackImage = value;
                Refresh();
            }
        }

        /// <summary>
        /// Geometry setters compare with the current value first, so assigning an unchanged value
        /// neither recomputes the layout nor repaints.
        /// </summary>
        public int LayoutPaperMargins
        {
            get { return glob_LayoutPaperMargins; }
            set
            {
                if (value != glob_LayoutPaperMargins)
                {
                    glob_LayoutPaperMargins = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// LayoutCalcolator clamps the four sheet margins. After a large value is set, the getter
        /// can therefore return a smaller one; the limits are worked out there.
        /// </summary>
        public int LayoutSheetMarginTop
        {
            get { return glob_LayoutSheetMarginTop; }
            set {
                if (value != glob_LayoutSheetMarginTop)
                {
                    glob_LayoutSheetMarginTop = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        public int LayoutSheetMarginLeft
        {
            get { return glob_LayoutSheetMarginLeft; }
            set
            {
                if (value != glob_LayoutSheetMarginLeft)
                {
                    glob_LayoutSheetMarginLeft = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        public int LayoutSheetMarginBottom
        {
            get { return glob_LayoutSheetMarginBottom; }
            set
            {
                if (value != glob_LayoutSheetMarginBottom)
                {
                    glob_LayoutSheetMarginBottom = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        public int LayoutSheetMarginRight
        {
            get { return glob_LayoutSheetMarginRight; }
            set
            {
                if (value != glob_LayoutSheetMarginRight)
                {
                    glob_LayoutSheetMarginRight = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Row and category spacing are read while DrawMenu measures nodes, not by
        /// LayoutCalcolator, so a repaint is enough.
        /// </summary>
        public int LayoutRowsDistance
        {
            get { return glob_LayoutRowsDistance; }
            set
            {
                if (value != glob_LayoutRowsDistance)
                {
                    glob_LayoutRowsDistance = value;
                    Refresh();
                }
            }
        }

        public int LayoutColsDistance
        {
            get { return glob_LayoutColDistance; }
            set
            {
                if (value != glob_LayoutColDistance)
                {
                    glob_LayoutColDistance = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        public int LayoutCategoryDistanceAfter
        {
            get { return glob_LayoutCategoryDistanceAfter; }
            set
            {
                if (value != glob_LayoutCategoryDistanceAfter)
                {
                    glob_LayoutCategoryDistanceAfter = value;
                    Refresh();
                }
            }
        }

        public int LayoutCategoryDistanceBefore
        {
            get { return glob_LayoutCategoryDistanceBefore; }
            set
            {
                if (value != glob_LayoutCategoryDistanceBefore)
                {
                    glob_LayoutCategoryDistanceBefore = value;
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Sets the column count and returns the preview to page 1. SingleSheet maps to 1 column,
        /// FourSheets to 2 and SixSheets to 3. glob_PrintableArea is not read again here; for the
        /// multi-column types LayoutCalcolator swaps its sides instead.
        /// </summary>
        public MenuLayoutType MenuLayout
        {
            get { return glob_MenuLayout; }
            set
            {
                glob_MenuLayout = value;
                switch (glob_MenuLayout)
                {
                    case MenuLayoutType.SingleSheet:
                        glob_LayoutSheetSize = 1;
                        break;
                    case MenuLayoutType.FourSheets:
                        glob_LayoutSheetSize = 2;
                        break;
                    case MenuLayoutType.SixSheets:
                        glob_LayoutSheetSize = 3;
                        break;
                }
                glob_myCurrentPage = 1;
                LayoutCalcolator(); Refresh();
            }
        }

        public enum MenuLayoutType
        {
            SingleSheet = 0,
            FourSheets = 1,
            SixSheets = 2
        }

        public MenuTratteggioType MenuTratteggio
        {
            get { return glob_MenuTratteggio; }
            set { 
                glob_MenuTratteggio = value;
                Refresh();
            }
        }

        public enum MenuTratteggioType
        {
            None,
            Dotted,
            Dashed,
            Solid
        }

        /// <summary>
        /// Assigning new data repaints, but DrawMenu rebuilds pageList from it only while
        /// MenuNode.Modified is true.
        /// </summary>
        public MenuLayoutData MenuLayoutData
        {
            get
            {
                return xMenuLayoutData;
            }

            set
            {
                xMenuLayoutData = value;
                Refresh();
            }
        }

        public int ImageInflateSize
        {
            get { return glob_ImageInflateSize; }
            set
            {
                if (value != glob_ImageInflateSize)
                {
                    glob_ImageInflateSize = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }
        }

        public bool ShowBackImage
        {
            get { return glob_ShowBackImage; }
            set { 
                glob_ShowBackImage = value;
                Refresh();
            }
        }

        public bool ShowTitle
        {
            get { return glob_ShowTitle; }
            set { 
                glob_ShowTitle = value;
                Refresh();
            }
        }

        public bool ShowCategory
        {
            get { return glob_ShowCategory; }
            set { 
                glob_ShowCategory = value;
                Refresh();
            }
        }

        public bool ShowPrice
        {
            get { return glob_ShowPrice; }
            set { 
                glob_ShowPrice = value;
                Refresh();
            }
        }

        /// <summary>
        /// Setting it back to false repaints once. Setting it to true only stops painting.
        /// </summary>
        public Boolean MyLayoutSuspend
        {
            get { return glob_MyLayoutSuspend; }
            set {
                glob_MyLayoutSuspend = value;
                if (!glob_MyLayoutSuspend) Refresh();
            }
        }

        public bool AlignBackgroundToTheMargins
        {
            get { return glob_AlignBackgroundToTheMargins; }
            set
            {
                glob_AlignBackgroundToTheMargins = value;
                Refresh();
            }
        }

        public bool StretchBackgroundToTheMargins
        {
            get { return glob_StretchBackgroundToTheMargins; }
            set
            {
                glob_StretchBackgroundToTheMargins = value;
                Refresh();
            }
        }

        public bool BackgroundOnlyFirstPage
        {
            get { return glob_BackgroundOnlyFirstPage; }
            set
            {
                glob_BackgroundOnlyFirstPage = value;
                Refresh();
            }
        }

        public eValutaSymbolPosition ValutaSymbolPosition
        {
            get { return glob_ValutaSymbolPosition; }
            set
            {
                glob_ValutaSymbolPosition = value;
                Refresh();
            }
        }

        public ePhotoPositions PhotoPosition
        {
            get { return glob_PhotoPosition; }
            set { glob_PhotoPosition = value; Refresh(); }
        }

        public eMenuShowSubTextType MenuShowSubTextType
        {
            get { return glob_MenuShowSubTextType; }
            set
            {
                glob_MenuShowSubTextType = value;
                LayoutCalcolator();
                Refresh();
            }
        }

        /// <summary>
        /// An index outside 0 to glob_ZoomFactor.Length - 1, that is 0 to 11, is ignored and leaves
        /// the zoom as it was.
        /// </summary>
        public int ZoomIndex
        {
            get { return glob_ZoomIndex; }
            set
            {
                if (value >= 0 && value <= glob_ZoomFactor.Length - 1)
                {
                    glob_ZoomIndex = value;
                    LayoutCalcolator();
                    Refresh();
                }
            }

        }

        /// <summary>
        /// There is no range check. A page past the last one laid out shows only the page frame and
        /// columns, because no node matches that page.
        /// </summary>
        public int CurrentPage
        {
            get { return glob_myCurrentPage; }
            set
            {
                glob_myCurrentPage = value;
                Refresh();
             }
        }

        public enum ePhotoPositions
        {
            ppNone,
            ppLayout1,
            ppLayout2,
            ppLayout3,
            ppLayout4
        }

        public enum eValutaSymbolPosition
        {
            vspSymbolNone,
            vspSymbolBeforePrice,
            vspSymbolAfterPrice
        }

        /// <summary>
        /// Width of the page after the 1-unit trim and both paper margins; it is 0 until
        /// LayoutCalcolator has run.
        /// </summary>
        public int LayoutWorksheetWidth
        {
            get { return glob_LayoutWorksheet.Width; }
        }

        #endregion

        #region StampaDocument

        /// <summary>
        /// The one print job this control uses; its BeginPrint, PrintPage and EndPrint handlers are
        /// attached in Load.
        /// </summary>
        PrintDocument printDocument1 = new PrintDocument();
        #endregion
      
        #region MenuSheet
        // ======================================================
        // Costruttore
        // ======================================================
        public MenuSheet()
        {
            //Ottimizzazione per gestione Grafica
            SetStyle(ControlStyles.UserPaint, true);
            // With UserPaint and AllPaintingInWmPaint, the separate background erase is skipped
            // and OnPaint draws the whole control. Double buffering paints off-screen first, which
            // keeps scrolling and zooming from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);


            InitializeComponent();
        }
      

        /// <summary>
        /// Outside the designer, the currency symbol comes from clsGlobal.m_Culture; in the
        /// designer the default is kept. Load resets to one column, creates three of the four
        /// fonts, wires the print handlers and reads the printable area. Clearing glob_init last
        /// lets LayoutCalcolator work from then on. Load does not compute the layout itself; the
        /// next resize or geometry setter does.
        /// </summary>
        private void MenuSheet_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
                glob_ValutaSymbol = clsGlobal.m_Culture.NumberFormat.CurrencySymbol;

            glob_LayoutSheetSize = 1;
            glob_MenuLayout = MenuLayoutType.SingleSheet;


            glob_MenuHeaderFont = new Font("Arial", 12, FontStyle.Bold);
            glob_MenuTextFont = new Font("Arial", 12, FontStyle.Bold | FontStyle.Italic);
            glob_MenuSubTextFont = new Font("Arial", 10, FontStyle.Regular);

            printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);

            glob_MenuFarRightAlignmentStringFormat.Alignment = StringAlignment.Far;

            // Read while glob_MenuLayout is SingleSheet, so this is the portrait area. BeginPrint
            // reads it again for the layout actually printed.
            glob_PrintableArea = AreaDiStampa();

            glob_init = false;
        }

        /// <summary>
        /// A resize changes the fit factor, so the zoom table and the scrollbar ranges are rebuilt
        /// before repainting.
        /// </summary>
        private void MenuSheet_SizeChanged(object sender, EventArgs e)
        {
            LayoutCalcolator();
            Refresh();
        }

        /// <summary>
        /// base.OnPaint is not called, so Paint handlers attached to this control are not raised.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!MyLayoutSuspend)
                DrawMenu(e.Graphics);
        }

        /// <summary>
        /// Repaints at once; DrawMenu rebuilds the node layout as part of that paint.
        /// </summary>
        public void RefreshData()
        {
            Refresh();
        }

        /// <summary>
        /// Shows the printer selection form. Only on OK is the printer name taken from
        /// RegistryConfig.SelectedPrinter and the job started. PrintDocument.Print raises
        /// BeginPrint, then PrintPage until HasMorePages is false, then EndPrint. An exception from
        /// the job is shown through frmMessage.Error and not rethrown.
        /// </summary>
        public void Print()
        {
            frmPrinterSelect printerSelect = new frmPrinterSelect();
            if (printerSelect.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    printDocument1.PrinterSettings.PrinterName = RegistryConfig.SelectedPrinter;
                    printDocument1.Print();
                }
                catch (Exception ex)
                {
                    frmMessage.Error(ex.Message);
                }
            }
        }
        #endregion

        #region MenuSheet Graphics
        /// <summary>
        /// Each page's return value from Print tells PrintDocument whether to ask for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = Print(e.Graphics);
        }

        /// <summary>
        /// Resets the print cursor and the per-job state before the first page. Orientation follows
        /// the layout: portrait for one column, landscape otherwise. The printable area is read
        /// again and the rectangles recomputed for it, while node positions still come from
        /// menuArray as the latest paint left it.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // glob_Printing tells DrawItem and DrawGroup to draw every node passed in,
            // whatever the preview page.
            glob_Printing = true;
            glob_PrintPageNumber = 1;
            glob_myCurrentItemIndexInArray = 0;
            firstPrintPage = true;
            openCategory = null;
            PageSettings mpageSettings = printDocument1.DefaultPageSettings;
            // The paper is A4. Margins of zero let drawing start at the
            // printable area's origin.
            mpageSettings.PaperSize.RawKind = (int)PaperKind.A4;
            if (glob_MenuLayout == MenuLayoutType.SingleSheet)
            {
                mpageSettings.Landscape = false;
            }
            else
            {
                mpageSettings.Landscape = true;
            }
            mpageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            printDocument1.DefaultPageSettings = mpageSettings;
            glob_PrintableArea = AreaDiStampa();
            LayoutCalcolator();
        }

        /// <summary>
        /// Clearing the flag sends preview painting back to measuring each item and drawing only
        /// the shown page.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            glob_Printing = false;
        }

        #region Eventi per oggetti
        /// <summary>
        /// Wheel up asks for one zoom step larger and wheel down for one smaller; the setter
        /// ignores steps past either end. ZoomChanged is raised on every wheel event with the index
        /// then in force, whether or not it changed.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (e.Delta > 0)
                ZoomIndex = glob_ZoomIndex + 1;
            else if (e.Delta < 0)
                ZoomIndex = glob_ZoomIndex - 1;
            if (ZoomChanged != null)
                ZoomChanged(this, new ZoomEventArgs(ZoomIndex));
        }


        /// <summary>
        /// DrawMenu applies the scrollbar values as a translation, so a repaint is all a scroll
        /// needs.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

            Refresh();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

            Refresh();
        }
        #endregion

        #region Stampa generale
        /// <summary>
        /// Dimensioni del foglio della stampante
        /// </summary>
        /// <returns></returns>
        private Rectangle AreaDiStampa()
        {
            // Forces A4, an orientation matching the current layout and zero margins on the
            // document's page settings, then reads their printable area.
            PageSettings ps = printDocument1.DefaultPageSettings;
            ps.PaperSize.RawKind = (int)PaperKind.A4;
            if (glob_MenuLayout == MenuLayoutType.SingleSheet)
            {
                ps.Landscape = false;
            }
            else
            {
                ps.Landscape = true;
            }
            // Metto la stampa a "zero" sul foglio
            ps.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

            RectangleF PrintableArea;
            PrintableArea = ps.PrintableArea;
            // Mono reports an empty printable area: the paper, upright as LayoutCalcolator expects
            // (the whole sheet, no margins), stands for it.
            if (PrintableArea.IsEmpty)
                PrintableArea = new RectangleF(0, 0, ps.PaperSize.Width, ps.PaperSize.Height);

            // Fractions are truncated, so a width of 826.77 becomes 826.
            return new System.Drawing.Rectangle((int)PrintableArea.X, (int)PrintableArea.Y, (int)PrintableArea.Width, (int)PrintableArea.Height);

        }


        /// <summary>
        /// Setto la grafica usata in stampa
        /// </summary>
        /// <param name="G"></param>
        private void GraphicsInitWork(Graphics G)
        {
            // Hundredths of an inch, as Display gives on a printer: libgdiplus places text in Display
            // units as if they were points, so points scaled by 0.72 stand in for them.
            G.PageUnit = GraphicsUnit.Point;
            // 0.72 points equal one hundredth of an inch, so 100 drawing units become 72 points,
            // which is one inch.
            G.ScaleTransform(0.72f, 0.72f);
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.SmoothingMode = SmoothingMode.HighQuality;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.PixelOffsetMode = PixelOffsetMode.HighQuality;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.CompositingMode = CompositingMode.SourceOver;

            // The brushes are built once per job here, and GraphicsShutDownWork disposes them
            // after the last page.
            BackgroundPageBrush = new SolidBrush(glob_MenuBackColor);
            ShadowPageBrush = new SolidBrush(glob_MenuShadowColor);

            MenuCategoryBrush = new SolidBrush(glob_MenuCategoryColor);
            MenuTextBrush = new SolidBrush(glob_MenuTextColor);
            MenuSubTextBrush = new SolidBrush(glob_MenuSubTextColor);

            // Recomputes the rectangles for the printable area that BeginPrint has just set.
            LayoutCalcolator();
        }

        /// <summary>
        /// Rilascio la grafica
        /// </summary>
        /// <param name="G"></param>
        private void GraphicsShutDownWork(Graphics G)
        {
            // Runs only after the last page, releasing the brushes GraphicsInitWork made for the
            // job.
            BackgroundPageBrush.Dispose();
            ShadowPageBrush.Dispose();
            MenuCategoryBrush.Dispose(); MenuTextBrush.Dispose(); MenuSubTextBrush.Dispose();

            BackgroundPageBrush = null;
            ShadowPageBrush = null;
            MenuCategoryBrush = null; MenuTextBrush = null; MenuSubTextBrush = null;
        }


        /// <summary>
        /// firstPrintPage limits GraphicsInitWork to the first page of a job. openCategory is the
        /// category whose heading DrawMenu repeats at the top of later columns.
        /// </summary>
        private bool firstPrintPage;
        private MenuNode openCategory = null;
        /// <summary>
        /// Prints one page. It fills the page, draws the background image if this page gets one,
        /// and recomputes the widest price over the nodes still to print. It then draws, at their
        /// stored X and Y, the stored nodes whose Page matches glob_PrintPageNumber. While nodes
        /// remain it advances the page number and returns true; after the last node it releases the
        /// job's brushes.
        /// </summary>
        private bool Print(Graphics G)
        {
            bool morePages = false;

            if (firstPrintPage)
            {
                GraphicsInitWork(G);
                firstPrintPage = false;
            }


            // Only the page fill is drawn here; the preview's offset shadow is not.
            G.FillRectangle(BackgroundPageBrush, glob_PageRect);
            #region Disegno background
            if (glob_MenuBackImage != null && glob_ShowBackImage)
                if (!glob_BackgroundOnlyFirstPage || (glob_PrintPageNumber == 1))
                {
                    // With AlignBackgroundToTheMargins the image uses the worksheet inside the
                    // paper margins; otherwise it uses the whole page. Stretching scales the image
                    // into that rectangle; otherwise the image is drawn at its own size from the
                    // rectangle's corner.
                    if (glob_AlignBackgroundToTheMargins)
                    {
                        if (glob_StretchBackgroundToTheMargins)
                        {
                            G.DrawImage(glob_MenuBackImage, glob_LayoutWorksheet);
                        }
                        else
                        {
                            G.DrawImage(glob_MenuBackImage, glob_LayoutWorksheet.X, glob_LayoutWorksheet.Y);
                        }
                    }
                    else
                    {
                        if (glob_StretchBackgroundToTheMargins)
                        {
                            G.DrawImage(glob_MenuBackImage, glob_PageRect);
                        }
                        else
                        {
                            G.DrawImage(glob_MenuBackImage, glob_PageRect.X, glob_PageRect.Y);
                        }
                    }
                }
            #endregion

            #region Trovo il prezzo più lungo
            // Measured with the printer Graphics, so the width is in the job's units. Only nodes
            // from the current index onward count, so the reserved price width can shrink on later
            // pages.
            glob_MenuMaxPrice = 0;

            if (glob_ShowPrice)
                for (int i = glob_myCurrentItemIndexInArray; i < menuArray.Count; i++)
                {
                    MenuNode at = (MenuNode)menuArray[i];
                    string t = ControlValueConverter.FormatDecimal(at.Price);
                    {
                        // The symbol is put in front of the number here whatever position is
                        // chosen; only whether it is present changes the measured width.
                        if (glob_ValutaSymbolPosition != eValutaSymbolPosition.vspSymbolNone)
                            t = glob_ValutaSymbol + " " + t;
                    }

                    SizeF priceSize = G.MeasureString(t, glob_MenuTextFont);
                    if (priceSize.Width > glob_MenuMaxPrice)
                        glob_MenuMaxPrice = (int)priceSize.Width;
                }

            #endregion


            glob_MenuLayoutPen = new Pen(Color.Black);
            if (glob_MenuTratteggio != MenuTratteggioType.None)
            {
                switch (glob_MenuTratteggio)
                {
                    case MenuTratteggioType.Dashed:
                        {
                            glob_MenuLayoutPen.DashStyle = DashStyle.Dash;
                            break;
                        }

                    case MenuTratteggioType.Dotted:
                        {
                            glob_MenuLayoutPen.DashStyle = DashStyle.Dot;
                            break;
                        }

                    case MenuTratteggioType.Solid:
                        {
                            glob_MenuLayoutPen.DashStyle = DashStyle.Solid;
                            break;
                        }
                }
            }

            #region Stampo la lista
            int drawnItems = 0;
            // drawnItems counts the nodes drawn on this page and restarts at 0 on each page.
            Font watermarkFont = new Font("Arial", 48, FontStyle.Bold);

            // Draws the nodes whose Page is the page being printed, and stops at the first node of
            // a later page. menuArray holds only categories and menu items, so every drawn node
            // advances the index.
            for (int i = glob_myCurrentItemIndexInArray; i < menuArray.Count; i++)
            {
                MenuNode itemi = (MenuNode)menuArray[i];

                if (glob_PrintPageNumber == itemi.Page)
                {
                    switch (itemi.Kind)
                    {
                        case meType.eCategory:
                            DrawGroup(G, itemi, itemi.X, itemi.Y);
                            glob_myCurrentItemIndexInArray++;
                            break;

                        case meType.eMenuItem:
                            // Recovers the column from X, since columns start
                            // glob_LayoutSheetWidth + 2 + glob_LayoutColDistance apart. With width
                            // 380 and gap 10 the step is 392, so an item at TextRect[0].X + 392 +
                            // 15 gives 407 / 392 = 1, the second column. This holds while the
                            // indent stays under the step.
                            DrawItem(G, itemi, (itemi.X - glob_Layout_TextRect[0].X) / (glob_LayoutSheetWidth + 2 + glob_LayoutColDistance), itemi.X, itemi.Y);
                            glob_myCurrentItemIndexInArray++;
                            break;

                        case meType.eSeparator:
                            break;

                        case meType.eFreeText:
                            break;
                    }

                    // Post-increment tests 0, 3, 6 and so on, so the 1st, 4th, 7th node drawn on
                    // the page gets StringTable's text for that id. It is drawn in large
                    // light-grey type, 80 right and 20 below the node.
                    if (drawnItems++ % 3 == 0)
                        G.DrawString(StringTable.Get(1871), watermarkFont, Brushes.LightGray, (float)(itemi.X + 80), (float)(itemi.Y + 20));
                }
                else if (glob_PrintPageNumber < itemi.Page)
                    break;
            }

            watermarkFont.Dispose();
            watermarkFont = null;

            // An empty menuArray ends the job after one page that holds only the fill and
            // background.
            morePages = glob_myCurrentItemIndexInArray < menuArray.Count;
            if (!morePages)
                GraphicsShutDownWork(G);
            else
                glob_PrintPageNumber++;
            #endregion
            return morePages;
        }

        /// <summary>
        /// Determinazioni altezza titolo e immagine
        /// </summary>
        /// <returns></returns>

        private ItemMeasure MeasureCategory(MenuNode m_FItem, int xPosition, int yPosition)
        {

            // Places a category's picture and name and works out its height, storing everything in
            // its Measure. A category below the column top gets glob_LayoutCategoryDistanceBefore
            // above it. All columns share one top Y, so at the top of any column that gap is
            // dropped.
            int cateOffestY = 0;
            if (glob_Layout_TextRect[0].Y != yPosition)
                cateOffestY = glob_LayoutCategoryDistanceBefore;


            m_FItem.Measure.txtX = xPosition;
            m_FItem.Measure.txtY = yPosition;
            m_FItem.Measure.txtY = m_FItem.Measure.txtY + cateOffestY;

            // Uses column 0's width, which every column shares, less the indent and 2.
            float txtW = glob_Layout_TextRect[0].Width - m_FItem.Indent - 2;

            // imgShow and the picture fields are set only inside this branch, which needs both
            // ShowCategory and a picture.
            if (glob_ShowCategory)
                if (m_FItem.Picture != null)
                {


                    m_FItem.Measure.imgW = glob_ImageSizeW + glob_ImageInflateSize;
                    m_FItem.Measure.imgH = glob_ImageSizeH + glob_ImageInflateSize;

                    // Centres the name against the picture. With imgH 32 and a font Height of 19,
                    // (32 - 19) / 2 gives 6 in integer maths. A font taller than the picture gives
                    // 0, not an upward shift.
                    int cheightOffset = (m_FItem.Measure.imgH - glob_MenuCategoryFont.Height) / 2;
                    if (cheightOffset < 0) cheightOffset = 0;

                    // Layouts 1 and 4 put the picture at the left, with the name at the same X
                    // moved down to its centre. Layouts 2 and 3 move the name right by the picture
                    // width plus glob_LayoutSplitDistance and narrow it by the same amount. ppNone
                    // hides the picture.
                    switch (glob_PhotoPosition)
                    {
                        case ePhotoPositions.ppNone:
                            m_FItem.Measure.imgShow = false;
                            break;
                        case ePhotoPositions.ppLayout1:
                            m_FItem.Measure.imgShow = true;
                            m_FItem.Measure.imgX = xPosition;
                            m_FItem.Measure.imgY = yPosition + cateOffestY;
                            m_FItem.Measure.txtY = m_FItem.Measure.txtY + cheightOffset;
                            break;
                        case ePhotoPositions.ppLayout2:
                            m_FItem.Measure.imgShow = true;
                            m_FItem.Measure.imgX = xPosition;
                            m_FItem.Measure.imgY = yPosition + cateOffestY;
                            m_FItem.Measure.txtX = m_FItem.Measure.txtX + m_FItem.Measure.imgW + glob_LayoutSplitDistance;
                            m_FItem.Measure.txtY = m_FItem.Measure.txtY + cheightOffset;
                            txtW = txtW - (m_FItem.Measure.imgW + glob_LayoutSplitDistance);
                            break;
                        case ePhotoPositions.ppLayout3:
                            m_FItem.Measure.imgShow = true;
                            m_FItem.Measure.imgX = xPosition;
                            m_FItem.Measure.imgY = yPosition + cateOffestY;
                            m_FItem.Measure.txtX = m_FItem.Measure.txtX + m_FItem.Measure.imgW + glob_LayoutSplitDistance;
                            m_FItem.Measure.txtY = m_FItem.Measure.txtY + cheightOffset;
                            txtW = txtW - (m_FItem.Measure.imgW + glob_LayoutSplitDistance);
                            break;
                        case ePhotoPositions.ppLayout4:
                            m_FItem.Measure.imgShow = true;
                            m_FItem.Measure.imgX = xPosition;
                            m_FItem.Measure.imgY = yPosition + cateOffestY;
                            m_FItem.Measure.txtY = m_FItem.Measure.txtY + cheightOffset;
                            break;
                    }
                }
            m_FItem.Measure.textRect = new RectangleF(m_FItem.Measure.txtX, m_FItem.Measure.txtY, txtW, glob_MenuCategoryFont.Height);

            // Height is the taller of name and picture, plus both gaps. With font 19, picture 32,
            // after-gap 24 and before-gap 24 this gives max(67, 80) = 80.
            if (m_FItem.Measure.imgShow)
                m_FItem.Measure.itemHeight = Math.Max(glob_MenuCategoryFont.Height + LayoutCategoryDistanceAfter + cateOffestY, m_FItem.Measure.imgH + LayoutCategoryDistanceAfter + cateOffestY);
            else
                m_FItem.Measure.itemHeight = glob_MenuCategoryFont.Height + LayoutCategoryDistanceAfter + cateOffestY;
            return m_FItem.Measure;
        }

        /// <summary>
        /// Draws a menu item's name, its description if shown, its price and its leader line, then
        /// returns its height. The column argument picks the text rectangle whose right edge
        /// anchors the price and ends the leader line.
        /// </summary>
        private float DrawItem(Graphics G, MenuNode m_FItem, int column, int x, int y)
        {

            #region Misuro
            string itemPrice = "";
            // While printing, glob_Printing is true, so the measure from the last preview
            // layout is reused and everything passed in is drawn. In preview, nodes are drawn only
            // on the page being shown.
            if (!glob_Printing)
                m_FItem.Measure = MeasureMenuItem(G, m_FItem, x, y);
            #endregion

            if ((myPageNumber == glob_PaintPage) || glob_Printing)
            {
                G.DrawString(m_FItem.Name, glob_MenuTextFont, MenuTextBrush, m_FItem.Measure.textRect);
            }


            if (glob_MenuShowSubTextType == eMenuShowSubTextType.Description)
            {
                if ((myPageNumber == glob_PaintPage) || glob_Printing)
                {
                    G.DrawString(m_FItem.Description, glob_MenuSubTextFont, MenuSubTextBrush, m_FItem.Measure.descRect);
                }
            }

            if (glob_ShowPrice)
            {
                // Symbol and number are joined by one space, with the symbol on the side that
                // ValutaSymbolPosition names.
                if (glob_ValutaSymbolPosition == eValutaSymbolPosition.vspSymbolAfterPrice)
                    itemPrice = ControlValueConverter.FormatDecimal(m_FItem.Price) + " " + glob_ValutaSymbol;
                else if (glob_ValutaSymbolPosition == eValutaSymbolPosition.vspSymbolBeforePrice)
                    itemPrice = glob_ValutaSymbol + " " + ControlValueConverter.FormatDecimal(m_FItem.Price);
                else
                    itemPrice = ControlValueConverter.FormatDecimal(m_FItem.Price);

                if ((myPageNumber == glob_PaintPage) || glob_Printing)
                {
                    // Far alignment right-aligns the price on the right edge of the column.
                    G.DrawString(itemPrice, glob_MenuTextFont, MenuTextBrush, glob_Layout_TextRect[column].X + glob_Layout_TextRect[column].Width, m_FItem.Measure.textRect.Top, glob_MenuFarRightAlignmentStringFormat);
                }
            }


            if (glob_MenuTratteggio != MenuTratteggioType.None)
                {
                    if ((myPageNumber == glob_PaintPage) || glob_Printing)
                    {
                        // The line starts where the measured name ends and stops 2 units before
                        // the widest price, so every row's line ends at the same X whatever that
                        // row's own price.
                        G.DrawLine(glob_MenuLayoutPen, m_FItem.Measure.txtX + m_FItem.TextSize.Width, m_FItem.Measure.dashY,
                            glob_Layout_TextRect[column].X + glob_Layout_TextRect[column].Width - (glob_MenuMaxPrice + 2), m_FItem.Measure.dashY);
                    }
                }

            return (m_FItem.Measure.itemHeight);
        }

        /// <summary>
        /// Computes a menu item's name and description rectangles, its leader-line Y and its
        /// height, writing TextSize, DescriptionSize and Measure on the node. Widths start from
        /// column 0's text width less the indent and 2. When prices are shown they also lose
        /// glob_MenuMaxPrice, so that value must already be computed.
        /// </summary>
        private ItemMeasure MeasureMenuItem(Graphics G, MenuNode m_FItem, int xPosition, int yPosition)
        {
            int txtWidth = glob_Layout_TextRect[0].Width - m_FItem.Indent - 2;
            int descWidth = glob_Layout_TextRect[0].Width - m_FItem.Indent - 2;
            m_FItem.Measure.txtX = xPosition;
            m_FItem.Measure.txtY = yPosition;
            m_FItem.Measure.descX = xPosition;
            m_FItem.Measure.descY = yPosition;

            // imgW is set here only when ShowCategory is on. Layouts 3 and 4 use it to leave a
            // picture-wide strip on the left; the other layouts leave item text where it is.
            if (glob_ShowCategory)
                m_FItem.Measure.imgW = glob_ImageSizeW + glob_ImageInflateSize;

            switch (glob_PhotoPosition)
            {
                case ePhotoPositions.ppLayout3:
                    {
                        txtWidth = txtWidth - (m_FItem.Measure.imgW + glob_LayoutSplitDistance);
                        descWidth = descWidth - (m_FItem.Measure.imgW + glob_LayoutSplitDistance);
                        m_FItem.Measure.txtX = m_FItem.Measure.txtX + m_FItem.Measure.imgW + glob_LayoutSplitDistance;
                        m_FItem.Measure.descX = m_FItem.Measure.descX + m_FItem.Measure.imgW + glob_LayoutSplitDistance;

                        break;
                    }

                case ePhotoPositions.ppLayout4:
                    {
                        txtWidth = txtWidth - (m_FItem.Measure.imgW + glob_LayoutSplitDistance);
                        descWidth = descWidth - (m_FItem.Measure.imgW + glob_LayoutSplitDistance);
                        m_FItem.Measure.txtX = m_FItem.Measure.txtX + m_FItem.Measure.imgW + glob_LayoutSplitDistance;
                        m_FItem.Measure.descX = m_FItem.Measure.descX + m_FItem.Measure.imgW + glob_LayoutSplitDistance;

                        break;
                    }
            }

            if (glob_ShowPrice)
            {
                txtWidth = txtWidth - glob_MenuMaxPrice;
                descWidth = descWidth - glob_MenuMaxPrice;
            }

            // Given a width, MeasureString wraps the name, so a long name yields a taller
            // TextSize.
            m_FItem.TextSize = G.MeasureString(m_FItem.Name, glob_MenuTextFont, txtWidth);
            if (glob_MenuShowSubTextType == eMenuShowSubTextType.Description)
                m_FItem.DescriptionSize = G.MeasureString(m_FItem.Description, glob_MenuSubTextFont, descWidth);
            else
                m_FItem.DescriptionSize = SizeF.Empty;

            m_FItem.Measure.textRect = new RectangleF(m_FItem.Measure.txtX, m_FItem.Measure.txtY, txtWidth, m_FItem.TextSize.Height);
            if (glob_MenuShowSubTextType == eMenuShowSubTextType.Description)
            {
                // The description starts 1 unit below the name's measured height.
                m_FItem.Measure.descRect = new RectangleF(m_FItem.Measure.descX, m_FItem.Measure.descY + m_FItem.TextSize.Height + 1, descWidth, m_FItem.DescriptionSize.Height);
            }
            if (glob_MenuTratteggio != MenuTratteggioType.None)
                m_FItem.Measure.dashY = yPosition + glob_MenuTextFont.Height - glob_MenuTextFont.Height / 4;

            // With a name 19 high, no description and a row gap of 22: 19 + 0 + 22 + 2 = 43.
            m_FItem.Measure.itemHeight = (int)(m_FItem.TextSize.Height + m_FItem.DescriptionSize.Height + LayoutRowsDistance + 2);
            return m_FItem.Measure;
        }

        #endregion

        #endregion

        #region Layout

        /// <summary>
        /// Flattens the data into pageList: each top-level node, then its direct children, one
        /// level deep. It clears and refills the pageList field itself and returns that list, empty
        /// when there is no data or no list.
        /// </summary>
        private ArrayList GetMydata()
        {
            pageList.Clear();

            if (xMenuLayoutData != null)
                if (xMenuLayoutData.xMenuList != null)
                {
                    foreach (MenuNode temp in xMenuLayoutData.xMenuList)
                    {
                        pageList.Add(temp);
                        if (temp.Children != null)
                        {
                            foreach (MenuNode child in temp.Children)
                            {
                                pageList.Add(child);
                            }
                        }
                    }
                }
            return pageList;
        }
        /// <summary>
        /// Rebuilds the page geometry from glob_PrintableArea, the layout type, the margins and the
        /// control size. That covers the page rectangle, the fit-based zoom factors, the worksheet,
        /// the column and text rectangles and the scrollbar maxima. It also clamps the sheet
        /// margins and scrolls both bars back to 0.
        /// </summary>
        private void LayoutCalcolator()
        {
            if (glob_init)
                return;

            float pageFactor = 1;
            int cols;
            int maxVerticalMargin;
            int ri;
            switch (glob_MenuLayout)
            {
                case MenuLayoutType.SingleSheet:
                    {
                        // Portrait page, fitted so its height fills the client above the
                        // horizontal bar. With a 647-high client, a 16-high bar and an 827 by 1169
                        // page: 631 / 1169 ≈ 0.54.
                        glob_PageRect = new Rectangle(0, 0, glob_PrintableArea.Width, glob_PrintableArea.Height);
                        Rectangle R_base = this.ClientRectangle;
                        pageFactor = ((R_base.Height - hScrollBar1.Height) / (float)glob_PageRect.Height);
                        break;
                    }

                case MenuLayoutType.FourSheets:
                case MenuLayoutType.SixSheets:
                    {
                        // Width and height are swapped to give a landscape page, fitted so its
                        // width fills the client left of the vertical bar: (796 - 16) / 1169 ≈
                        // 0.67.
                        glob_PageRect = new Rectangle(0, 0, glob_PrintableArea.Height, glob_PrintableArea.Width);
                        pageFactor = ((this.ClientRectangle.Width - vScrollBar1.Width) / (float)glob_PageRect.Width);
                        break;
                    }
            }

            // Only the first five entries follow the fit, and index 2 is exactly the fit.
            glob_ZoomFactor[0] = pageFactor * 0.25f;
            glob_ZoomFactor[1] = pageFactor * 0.5f;
            glob_ZoomFactor[2] = pageFactor;
            glob_ZoomFactor[3] = pageFactor * 1.25f;
            glob_ZoomFactor[4] = pageFactor * 1.5f;


            // The worksheet is the page less 1 in width and height, then less the paper margin on
            // every side. An 827 by 1169 page with margin 10 gives 806 by 1148 at (10, 10).
            glob_LayoutWorksheet = glob_PageRect;
            glob_LayoutWorksheet.Width -= 1;
            glob_LayoutWorksheet.Height -= 1;
            glob_LayoutWorksheet.Inflate(-glob_LayoutPaperMargins, -glob_LayoutPaperMargins);

            glob_Layout_WorksheetRect[0] = Rectangle.Empty;
            glob_Layout_WorksheetRect[1] = Rectangle.Empty;
            glob_Layout_WorksheetRect[2] = Rectangle.Empty;
            glob_Layout_TextRect[0] = Rectangle.Empty;
            glob_Layout_TextRect[1] = Rectangle.Empty;
            glob_Layout_TextRect[2] = Rectangle.Empty;

            //Colonne da stampare
            cols = 1;
            switch (glob_MenuLayout)
            {
                case MenuLayoutType.SingleSheet:
                    cols = 1;
                    break;
                case MenuLayoutType.FourSheets:
                    cols = 2;
                    break;
                default:
                    cols = 3;
                    break;
            }
            // Sheet margins are capped at a third of the worksheet divided by the column count.
            // For one column this gives 1148 / 3 = 382 for top and bottom and 806 / 3 = 268 for
            // left and right; three columns divide by 9.
            maxVerticalMargin = glob_LayoutWorksheet.Height / (3 * cols);
            ri = glob_LayoutWorksheet.Width / (3 * cols);

            if (glob_LayoutSheetMarginBottom > maxVerticalMargin) glob_LayoutSheetMarginBottom = maxVerticalMargin;
            if (glob_LayoutSheetMarginTop > maxVerticalMargin) glob_LayoutSheetMarginTop = maxVerticalMargin;
            if (glob_LayoutSheetMarginLeft > ri) glob_LayoutSheetMarginLeft = ri;
            if (glob_LayoutSheetMarginRight > ri) glob_LayoutSheetMarginRight = ri;

            // One column takes the whole worksheet. Two take half minus 1, so a 1148-wide
            // landscape worksheet gives 573; three take a third minus 2, giving 380. Scrollbar
            // maxima follow the page in the matching orientation.
            if (glob_MenuLayout == MenuLayoutType.SingleSheet)
            {
                glob_LayoutSheetWidth = glob_LayoutWorksheet.Width;
                glob_LayoutSheetTextWidth = glob_LayoutSheetWidth - glob_LayoutSheetMarginRight;
                hScrollBar1.Maximum = glob_PageRect.Width;
                vScrollBar1.Maximum = glob_PageRect.Height;
            }
            else if (glob_MenuLayout == MenuLayoutType.FourSheets)
            {
                glob_LayoutSheetWidth = glob_LayoutWorksheet.Width / 2 - 1;
                glob_LayoutSheetTextWidth = glob_LayoutSheetWidth - glob_LayoutSheetMarginRight;
                hScrollBar1.Maximum = glob_PageRect.Height;
                vScrollBar1.Maximum = glob_PageRect.Width;
            }
            else
            {
                glob_LayoutSheetWidth = glob_LayoutWorksheet.Width / 3 - 2;
                glob_LayoutSheetTextWidth = glob_LayoutSheetWidth - glob_LayoutSheetMarginRight;
                hScrollBar1.Maximum = glob_PageRect.Height;
                vScrollBar1.Maximum = glob_PageRect.Width;
            }

            // Columns start at the worksheet's left edge and step by width + 2 +
            // glob_LayoutColDistance. With width 380 and no gap they start at 10, 392 and 774;
            // each text rectangle is then inset by the sheet margins.
            int i = glob_LayoutWorksheet.X;

            for (ri = 0; ri < glob_LayoutSheetSize; ri++)
            {
                glob_Layout_WorksheetRect[ri].X = i;
                glob_Layout_WorksheetRect[ri].Y = glob_LayoutWorksheet.Y;
                glob_Layout_WorksheetRect[ri].Width = glob_LayoutSheetWidth;
                glob_Layout_WorksheetRect[ri].Height = glob_LayoutWorksheet.Height;
                glob_Layout_TextRect[ri].X = glob_Layout_WorksheetRect[ri].X + glob_LayoutSheetMarginLeft;
                glob_Layout_TextRect[ri].Y = glob_Layout_WorksheetRect[ri].Y + glob_LayoutSheetMarginTop;
                glob_Layout_TextRect[ri].Width = glob_Layout_WorksheetRect[ri].Width - (glob_LayoutSheetMarginRight + glob_LayoutSheetMarginLeft);
                glob_Layout_TextRect[ri].Height = glob_Layout_WorksheetRect[ri].Height - (glob_LayoutSheetMarginBottom + glob_LayoutSheetMarginTop);
                i = i + glob_LayoutSheetWidth + 2 + glob_LayoutColDistance;
            }

            hScrollBar1.Value = 0;
            vScrollBar1.Value = 0;
        }

        /// <summary>
        /// Paints the preview. It sets up drawing objects, applies zoom and scroll, and draws the
        /// page, background and column frames. It then lays out every node of pageList in order,
        /// drawing only those on the shown page. The layout is rebuilt from scratch on each paint,
        /// so menuArray and every node's Page, X and Y reflect the latest paint.
        /// </summary>
        private void DrawMenu(Graphics G)
        {
            // DrawItem and DrawGroup compare myPageNumber with this copy during the paint.
            glob_PaintPage = glob_myCurrentPage;

            //Reload data only if something is changed
            if (MenuNode.Modified)
            {
                pageList = GetMydata();
                MenuNode.Modified = false;
            }

            #region Inizializzazioni oggetti di disegno
            // Display units are pixels on screen, so layout values are pixels at zoom 1, later
            // scaled by the zoom transform.
            G.PageUnit = GraphicsUnit.Display;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.SmoothingMode = SmoothingMode.HighQuality;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.PixelOffsetMode = PixelOffsetMode.HighQuality;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.CompositingMode = CompositingMode.SourceOver;

            BackgroundPageBrush = new SolidBrush(glob_MenuBackColor);
            ShadowPageBrush = new SolidBrush(glob_MenuShadowColor);

            MenuCategoryBrush = new SolidBrush(glob_MenuCategoryColor);
            MenuTextBrush = new SolidBrush(glob_MenuTextColor);
            MenuSubTextBrush = new SolidBrush(glob_MenuSubTextColor);
            #endregion

            // Transforms prepend by default, so the later TranslateTransform shifts by the scroll
            // values in unzoomed page units before scaling. That matches scrollbar maxima set to
            // the page size.
            G.ScaleTransform(glob_ZoomFactor[glob_ZoomIndex], glob_ZoomFactor[glob_ZoomIndex]);

            #region MyFonts
            // Category font is never set in Load, so it falls back to the control font here. This
            // must happen before any MeasureCategory call reads its Height.
            if (glob_MenuTextFont == null) glob_MenuTextFont = this.Font;
            if (glob_MenuSubTextFont == null) glob_MenuSubTextFont = this.Font;
            if (glob_MenuCategoryFont == null) glob_MenuCategoryFont = this.Font;
            #endregion

            // This pen and glob_MenuLayoutPen are both disposed at the end of the method.
            glob_LayoutPen = new Pen(Color.Black);
            glob_LayoutPen.DashStyle = DashStyle.Dash;


            glob_PageRectZoomed = glob_PageRect;
            glob_PageRectZoomed.Width = (int)(this.ClientRectangle.Width * glob_ZoomFactor[glob_ZoomIndex]);
            glob_PageRectZoomed.Height = (int)(this.ClientRectangle.Height * glob_ZoomFactor[glob_ZoomIndex]);

            G.TranslateTransform(-hScrollBar1.Value, -vScrollBar1.Value);
     
            // Ombra
            G.FillRectangle(ShadowPageBrush, glob_PageRect.X + 3,glob_PageRect.Y + 3,glob_PageRect.Width, glob_PageRect.Height);

            // Pagina
            G.FillRectangle(BackgroundPageBrush, glob_PageRect);


            // Same background rules as printing, with the shown page deciding whether
            // BackgroundOnlyFirstPage suppresses it.
            if (glob_MenuBackImage != null && glob_ShowBackImage)
                if (!glob_BackgroundOnlyFirstPage || (glob_PaintPage == 1))
                {
                    if (glob_AlignBackgroundToTheMargins)
                    {
                        if (glob_StretchBackgroundToTheMargins)
                        {
                            G.DrawImage(glob_MenuBackImage, glob_LayoutWorksheet);
                        }
                        else
                        {
                            G.DrawImage(glob_MenuBackImage, glob_LayoutWorksheet.X, glob_LayoutWorksheet.Y);
                        }
                    }
                    else
                    {
                        if (glob_StretchBackgroundToTheMargins)
                        {
                            G.DrawImage(glob_MenuBackImage, glob_PageRect);
                        }
                        else
                        {
                            G.DrawImage(glob_MenuBackImage, glob_PageRect.X, glob_PageRect.Y);
                        }
                    }
                }

            //Disegna il bordo dell'area di lavoro
            G.DrawRectangle(Pens.Crimson,
                new Rectangle(glob_LayoutWorksheet.X,
                            glob_LayoutWorksheet.Y,
                            glob_LayoutWorksheet.Width,
                            glob_LayoutWorksheet.Height));

            int i;
            #region Colonne
            // Each column's text area gets a dashed outline, and each column after the first gets
            // a crimson divider one unit left of it.
            for (i = 0; i < glob_LayoutSheetSize; i++)
            {
                G.DrawRectangle(glob_LayoutPen,
                    new Rectangle(glob_Layout_TextRect[i].X,
                                glob_Layout_TextRect[i].Y,
                                glob_Layout_TextRect[i].Width,
                                glob_Layout_TextRect[i].Height));
                if (i > 0)
                    G.DrawLine(Pens.Crimson,glob_Layout_WorksheetRect[i].X - 1,glob_Layout_WorksheetRect[i].Y, glob_Layout_WorksheetRect[i].X - 1, glob_Layout_WorksheetRect[i].Y + glob_Layout_WorksheetRect[i].Height);
            }



            #endregion

            // Layout starts at the top of column 0. index is the current column and posY the next
            // free Y in it.
            int index = 0;
            int posY = 0;
            posY = glob_Layout_TextRect[index].Y;
            float itemHeight = 0;

            #region Trovo il prezzo più lungo
            // This loop must run before the layout loop. It writes price sizes into TextSize,
            // and MeasureMenuItem later overwrites that with the name size for every item it
            // measures.
            glob_MenuMaxPrice = 0;

            // Categories are measured too, so their Price also counts towards the widest price.
            if (glob_ShowPrice)
                foreach (MenuNode m_item in pageList)
                {
                    string t = ControlValueConverter.FormatDecimal(m_item.Price);
                    {
                        if (glob_ValutaSymbolPosition != eValutaSymbolPosition.vspSymbolNone)
                            t = glob_ValutaSymbol + " " + t;
                    }

                    m_item.TextSize = G.MeasureString(t, glob_MenuTextFont);
                    if (m_item.TextSize.Width > glob_MenuMaxPrice)
                        glob_MenuMaxPrice = (int)m_item.TextSize.Width;
                }
            #endregion

            glob_MenuLayoutPen = new Pen(Color.Black);
            if (glob_MenuTratteggio != MenuTratteggioType.None)
            {
                switch (glob_MenuTratteggio)
                {
                    case MenuTratteggioType.Dashed:
                        {
                            glob_MenuLayoutPen.DashStyle = DashStyle.Dash;
                            break;
                        }

                    case MenuTratteggioType.Dotted:
                        {
                            glob_MenuLayoutPen.DashStyle = DashStyle.Dot;
                            break;
                        }

                    case MenuTratteggioType.Solid:
                        {
                            glob_MenuLayoutPen.DashStyle = DashStyle.Solid;
                            break;
                        }
                }
            }

            #region Stampo la lista
            #region Inizializzo varibili temporanee
            // Before laying out, the page counter goes to 1, ResetPages fires and then NewPage
            // with 1, so listeners restart their page count on every paint.
            myPageNumber = 1;
            if (ResetPages != null)
                ResetPages(this, new EventArgs());

            
            if (NewPage != null)
                NewPage(this, new NewPageArgs(myPageNumber));

            openCategory = null;
            int indent = 0;
            // menuArray is refilled on each paint; a print started afterwards replays this latest
            // fill.
            menuArray.Clear();
            #endregion

            #region Ciclo principale
            MenuNode nextItem = null;
            int columnX = 0;
            // The node last sent on to the next column. A node that fits no column is drawn there
            // anyway, past the column bottom, instead of being retried forever.
            int retried = -1;

            // Lays out every page on each paint but draws only nodes on the page being shown. Each
            // placed node is stored in menuArray with its Page, X and Y, and Print replays those
            // stored positions page by page.
            for (i = 0; i < pageList.Count; i++)
            {
                bool moveToNextColumn = false;
                columnX = glob_Layout_TextRect[index].X;
                // Bottom of the current column's text area; nodes reaching past it move on.
                int myMaxY = glob_Layout_TextRect[index].Bottom;

                MenuNode itemi = (MenuNode)pageList[i];
                // When a column or page starts below an open category, the heading is drawn again
                // at the top. This applies only if the node is not that category itself and not a
                // separator. The copy keeps the original node's Page, X and Y intact,
                // because those still describe where the heading first appeared.
                if (openCategory != null)
                    if (posY == glob_Layout_TextRect[index].Y)
                        if ((i < pageList.Count))
                            if (itemi.Key != openCategory.Key)
                                if (itemi.Kind != meType.eSeparator)
                                {
                                    itemHeight = DrawGroup(G, openCategory, columnX, posY);
                                    // The copy takes what DrawGroup reads: name, picture, indent
                                    // and measure.
                                    MenuNode repeatedHeading = new MenuNode();


                                    repeatedHeading.CategoryId = openCategory.CategoryId;
                                    repeatedHeading.Children = null;
                                    repeatedHeading.Indent = openCategory.Indent;
                                    repeatedHeading.Id = openCategory.Id;
                                    repeatedHeading.Picture = openCategory.Picture;
                                    repeatedHeading.Measure = openCategory.Measure;
                                    repeatedHeading.Bounds = openCategory.Bounds;
                                    repeatedHeading.TextSize = openCategory.TextSize;
                                    repeatedHeading.Name = openCategory.Name;
                                    repeatedHeading.Kind = openCategory.Kind;
                                    repeatedHeading.Key = openCategory.Key;

                                    repeatedHeading.Page = myPageNumber;
                                    repeatedHeading.X = columnX;
                                    repeatedHeading.Y = posY;
                                    menuArray.Add(repeatedHeading);
                                    // Moves past the repeated heading. The step adds its height,
                                    // the row gap, the after-category gap and 1. MeasureCategory's
                                    // height already includes the after-category gap once.
                                    posY = posY + (int)itemHeight + LayoutRowsDistance + LayoutCategoryDistanceAfter + 1;
                                }

                // The node after this one; it is measured only to keep a category together with
                // its first follower.
                if (i + 1 < pageList.Count)
                    nextItem = (MenuNode)pageList[i + 1];
                else
                    nextItem = null;

                switch (itemi.Kind)
                {

                    case meType.eCategory:
                        // The category's Indent becomes the indent for itself and for every
                        // following node until the next category.
                        indent = itemi.Indent;
                        openCategory = itemi;

                        // The follower is measured as a menu item whatever its kind. Example: posY
                        // 1000, bottom 1128 and a category 67 high; a follower 50 high gives 1117
                        // and fits, while one 70 high gives 1137 and both move on.
                        int catHeight = (int)MeasureCategory(itemi, columnX, posY).itemHeight;
                        int nextItemHeight = 0;
                        if (nextItem != null)
                            nextItemHeight = (int)MeasureMenuItem(G, nextItem, columnX, posY).itemHeight;
                        else nextItemHeight = 0;

                        // If the pair does not fit, i-- retries the category, and moveToNextColumn forces
                        // a move to the next column or page. It is retried once.
                        if ((catHeight + nextItemHeight + posY) > myMaxY && retried != i)
                        {
                            retried = i;
                            i--;
                            moveToNextColumn = true;
                        }
                        else
                        {
                            // Drawn at the column's left plus this category's own indent.
                            itemHeight = DrawGroup(G, itemi, columnX + indent, posY);
                            itemi.Page = myPageNumber;
                            itemi.X = columnX + indent;
                            itemi.Y = posY;

                            menuArray.Add(itemi);
                        }

                        break;

                    case meType.eMenuItem:
                        // Measuring also stores the Measure on the node; DrawItem measures it
                        // again from the same values before drawing.
                        itemHeight = MeasureMenuItem(G, itemi, columnX + indent, posY).itemHeight;

                        // An item that would pass the column bottom is not drawn here. It is
                        // retried once, at the top of the next column.
                        if ((posY + itemHeight) > myMaxY && retried != i)
                        {
                            retried = i;
                            i--;
                            moveToNextColumn = true;
                        }
                        else
                        {
                            DrawItem(G, itemi, index, columnX + indent, posY);
                            itemi.Page = myPageNumber;
                            itemi.X = columnX + indent;
                            itemi.Y = posY;

                            menuArray.Add(itemi);
                        }
                        break;

                    case meType.eSeparator:
                        break;

                    case meType.eFreeText:
                        break;
                }

                posY = posY + (int)itemHeight;

                // moveToNextColumn breaks the column even when posY is still inside it, because the
                // retried node must start fresh. After the last column, NewPage is raised with the
                // next page number and layout returns to the first column.
                if ((posY > myMaxY) || moveToNextColumn)
                {
                    // Moves to the next column while one remains; otherwise raises NewPage for a
                    // new page and returns to column 0.
                    if (index < glob_LayoutSheetSize - 1)
                    {
                        index++;
                        posY = glob_Layout_TextRect[index].Y;
                    }
                    else
                    {
                        if(NewPage!=null)
                            NewPage(this, new NewPageArgs(++myPageNumber));
                        index = 0;
                        posY = glob_Layout_TextRect[index].Y;

                    }
                }
            }
            #endregion

            // Both pens were created in this paint and are released with it.
            glob_LayoutPen.Dispose();
            glob_LayoutPen = null;
            glob_MenuLayoutPen.Dispose();
            glob_MenuLayoutPen = null;

            #endregion

            #region Dispose oggetti di disegno
            // The brushes were created at the start of this paint and are released here.
            BackgroundPageBrush.Dispose();
            ShadowPageBrush.Dispose();

            MenuCategoryBrush.Dispose();
            MenuTextBrush.Dispose();
            MenuSubTextBrush.Dispose();

            BackgroundPageBrush = null;
            ShadowPageBrush = null;
            MenuCategoryBrush = null;
            MenuTextBrush = null;
            MenuSubTextBrush = null;
            #endregion
        }

        /// <summary>
        /// Measures a category at (x, y), then draws its picture and name when its page is the one
        /// shown, or always while printing. Unlike DrawItem, it remeasures while printing too, so a
        /// printed heading's rectangles come from its stored X and Y.
        /// </summary>
        private float DrawGroup(Graphics G, MenuNode m_FItem, int x, int y)
        {
            m_FItem.Measure = MeasureCategory(m_FItem, x, y);

            if ((myPageNumber == glob_PaintPage) || glob_Printing)
            {
                // imgShow comes from MeasureCategory's picture rules and needs ShowCategory, a
                // picture and a layout other than ppNone.
                if (m_FItem.Measure.imgShow)
                    G.DrawImage(m_FItem.Picture, new Rectangle(m_FItem.Measure.imgX, m_FItem.Measure.imgY, m_FItem.Measure.imgW, m_FItem.Measure.imgH));

                G.DrawString(m_FItem.Name, glob_MenuCategoryFont, MenuCategoryBrush, m_FItem.Measure.textRect);
            }

            return m_FItem.Measure.itemHeight;
        }

        #endregion

    }
}
