namespace QuickPriceList
{
  partial class frmMenuManager
  {
    #region Codice generato da Progettazione Windows Form

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.previewGroup = new zaldaRex.miravelGroup();
            this.imageSelector = new zaldaRex.miravelImageSelector();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.pageButtonsPanel = new System.Windows.Forms.Panel();
            this.menuSheet = new MenuSheet();
            this.marginPaper = new App.LayoutValueBox();
            this.marginLeft = new App.LayoutValueBox();
            this.marginBottom = new App.LayoutValueBox();
            this.marginRight = new App.LayoutValueBox();
            this.marginTop = new App.LayoutValueBox();
            this.categoryDistanceAfterValue = new App.LayoutValueBox();
            this.categoryDistanceAfterLabel = new System.Windows.Forms.Label();
            this.categoryDistanceBeforeValue = new App.LayoutValueBox();
            this.categoryDistanceBeforeLabel = new System.Windows.Forms.Label();
            this.offsetRows = new App.LayoutValueBox();
            this.rowsDistanceLabel = new System.Windows.Forms.Label();
            this.comboDashStyle = new System.Windows.Forms.ComboBox();
            this.dashStyleLabel = new System.Windows.Forms.Label();
            this.labelSubText = new System.Windows.Forms.Label();
            this.categoryLabel = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            this.imageInflateValue = new App.LayoutValueBox();
            this.photoSizeLabel = new System.Windows.Forms.Label();
            this.photoNoneShape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.photoLayout2Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.photoLayout1Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.photoPositionLabel = new System.Windows.Forms.Label();
            this.backgroundImageLabel = new System.Windows.Forms.Label();
            this.priceListGroup = new zaldaRex.miravelGroup();
            this.radioPrice4 = new System.Windows.Forms.RadioButton();
            this.radioPrice3 = new System.Windows.Forms.RadioButton();
            this.radioPrice2 = new System.Windows.Forms.RadioButton();
            this.radioPrice1 = new System.Windows.Forms.RadioButton();
            this.chkGroup = new zaldaRex.miravelCheckBox();
            this.menuGrid = new App.MenuDataGrid();
            this.kindColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelListName = new System.Windows.Forms.Label();
            this.priceListsLabel = new System.Windows.Forms.Label();
            this.deleteListButton = new System.Windows.Forms.Button();
            this.renameListButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.newListButton = new System.Windows.Forms.Button();
            this.loadListButton = new System.Windows.Forms.Button();
            this.comboPriceLists = new System.Windows.Forms.ComboBox();
            this.priceListDataSet = new dsPriceList();
            this.removeButton = new System.Windows.Forms.Button();
            this.indentMoreButton = new System.Windows.Forms.Button();
            this.indentLessButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.marginsPanel = new System.Windows.Forms.Panel();
            this.bottomMarginImage = new System.Windows.Forms.PictureBox();
            this.rightMarginImage = new System.Windows.Forms.PictureBox();
            this.topMarginImage = new System.Windows.Forms.PictureBox();
            this.leftMarginImage = new System.Windows.Forms.PictureBox();
            this.paperMarginImage = new System.Windows.Forms.PictureBox();
            this.marginsLabel = new System.Windows.Forms.Label();
            this.dividerShapeSeven = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.menuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuDataSet = new dsViewMenuList();
            this.backgroundPanel = new System.Windows.Forms.Panel();
            this.backImageCheckBox = new zaldaRex.miravelCheckBox();
            this.backgroundOnlyFirstPageCheckBox = new zaldaRex.miravelCheckBox();
            this.chkStretchBackground = new zaldaRex.miravelCheckBox();
            this.chkAlignBackground = new zaldaRex.miravelCheckBox();
            this.itemLayoutPanel = new System.Windows.Forms.Panel();
            this.photoLayoutPanel = new System.Windows.Forms.Panel();
            this.photoShapeContainer = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.photoLayout4Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.photoLayout3Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.currencySymbolLabel = new System.Windows.Forms.Label();
            this.chkExtendedDescription = new zaldaRex.miravelCheckBox();
            this.chkShowPrice = new zaldaRex.miravelCheckBox();
            this.currencyShapeContainer = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.currencyAfterShape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.currencyBeforeShape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.currencyNoneShape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.fontsPanel = new System.Windows.Forms.Panel();
            this.subTextFontButton = new System.Windows.Forms.Button();
            this.categoryFontButton = new System.Windows.Forms.Button();
            this.textFontButton = new System.Windows.Forms.Button();
            this.fontsLabel = new System.Windows.Forms.Label();
            this.spacingPanel = new System.Windows.Forms.Panel();
            this.categorySpacingPanel = new System.Windows.Forms.Panel();
            this.spacingLabel = new System.Windows.Forms.Label();
            this.printButton = new System.Windows.Forms.Button();
            this.backgroundTabLabel = new zaldaRex.miravelIconLabel();
            this.itemLayoutTabLabel = new zaldaRex.miravelIconLabel();
            this.spacingTabLabel = new zaldaRex.miravelIconLabel();
            this.fontsTabLabel = new zaldaRex.miravelIconLabel();
            this.marginsTabLabel = new zaldaRex.miravelIconLabel();
            this.previewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marginPaper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceAfterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceBeforeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageInflateValue)).BeginInit();
            this.priceListGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListDataSet)).BeginInit();
            this.marginsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomMarginImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightMarginImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topMarginImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperMarginImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuDataSet)).BeginInit();
            this.backgroundPanel.SuspendLayout();
            this.itemLayoutPanel.SuspendLayout();
            this.photoLayoutPanel.SuspendLayout();
            this.fontsPanel.SuspendLayout();
            this.spacingPanel.SuspendLayout();
            this.categorySpacingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // previewGroup
            // 
            resources.ApplyResources(this.previewGroup, "miravelGroup3");
            this.previewGroup.BackgroundColor = System.Drawing.Color.Firebrick;
            this.previewGroup.BackgroundGradientColor = System.Drawing.Color.DarkRed;
            this.previewGroup.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.previewGroup.BorderColor = System.Drawing.Color.Black;
            this.previewGroup.BorderThickness = 1F;
            this.previewGroup.Controls.Add(this.imageSelector);
            this.previewGroup.Controls.Add(this.zoomOutButton);
            this.previewGroup.Controls.Add(this.zoomInButton);
            this.previewGroup.Controls.Add(this.zoomLabel);
            this.previewGroup.Controls.Add(this.pageButtonsPanel);
            this.previewGroup.Controls.Add(this.menuSheet);
            this.previewGroup.CustomGroupBoxColor = System.Drawing.Color.Orange;
            this.previewGroup.CustomGroupBoxGradientColor = System.Drawing.Color.Gold;
            this.previewGroup.GroupImage = null;
            this.previewGroup.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.previewGroup.GroupTitleRoundCorners = 16;
            this.previewGroup.GroupTitleShadowControl = false;
            this.previewGroup.Name = "miravelGroup3";
            this.previewGroup.PaintGroupBox = false;
            this.previewGroup.RoundCorners = 5;
            this.previewGroup.ShadowColor = System.Drawing.Color.DarkGray;
            this.previewGroup.ShadowControl = false;
            this.previewGroup.ShadowThickness = 3;
            this.previewGroup.Style = zaldaRex.miravelGroup.GroupBoxStyle.FormBackColor;
            // 
            // imageSelector
            // 
            resources.ApplyResources(this.imageSelector, "imageMenuSel");
            this.imageSelector.BackColor = System.Drawing.Color.Transparent;
            this.imageSelector.ControlBackColor = System.Drawing.Color.Transparent;
            this.imageSelector.Name = "imageMenuSel";
            this.imageSelector.ImageSelectedEvent += new zaldaRex.miravelImageSelector.ImageSelectedEventDelegate(this.BackImageSelected);
            // 
            // zoomOutButton
            // 
            resources.ApplyResources(this.zoomOutButton, "btnMinus1");
            this.zoomOutButton.BackColor = System.Drawing.Color.Transparent;
            this.zoomOutButton.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.zoomOutButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.zoomOutButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zoomOutButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.zoomOutButton.ForeColor = System.Drawing.Color.Black;
            this.zoomOutButton.Image = global::App.ImageResources.zoom_out;
            this.zoomOutButton.Name = "btnMinus1";
            this.zoomOutButton.UseVisualStyleBackColor = false;
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutClicked);
            // 
            // zoomInButton
            // 
            resources.ApplyResources(this.zoomInButton, "btnPlus1");
            this.zoomInButton.BackColor = System.Drawing.Color.Transparent;
            this.zoomInButton.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.zoomInButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.zoomInButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zoomInButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.zoomInButton.ForeColor = System.Drawing.Color.Black;
            this.zoomInButton.Image = global::App.ImageResources.zoom_in;
            this.zoomInButton.Name = "btnPlus1";
            this.zoomInButton.UseVisualStyleBackColor = false;
            this.zoomInButton.Click += new System.EventHandler(this.zoomInClicked);
            // 
            // zoomLabel
            // 
            resources.ApplyResources(this.zoomLabel, "lblZoom");
            this.zoomLabel.ForeColor = System.Drawing.Color.Khaki;
            this.zoomLabel.Name = "lblZoom";
            // 
            // pageButtonsPanel
            // 
            resources.ApplyResources(this.pageButtonsPanel, "pnlPreview1");
            this.pageButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.pageButtonsPanel.Name = "pnlPreview1";
            // 
            // menuSheet
            // 
            resources.ApplyResources(this.menuSheet, "menuSheet");
            this.menuSheet.AlignBackgroundToTheMargins = true;
            this.menuSheet.BackColor = System.Drawing.Color.NavajoWhite;
            this.menuSheet.BackgroundOnlyFirstPage = false;
            this.menuSheet.CurrentPage = 1;
            this.menuSheet.ImageInflateSize = 8;
            this.menuSheet.LayoutCategoryDistanceAfter = 24;
            this.menuSheet.LayoutCategoryDistanceBefore = 24;
            this.menuSheet.LayoutColsDistance = 0;
            this.menuSheet.LayoutPaperMargins = 0;
            this.menuSheet.LayoutRowsDistance = 22;
            this.menuSheet.LayoutSheetMarginBottom = 0;
            this.menuSheet.LayoutSheetMarginLeft = 0;
            this.menuSheet.LayoutSheetMarginRight = 0;
            this.menuSheet.LayoutSheetMarginTop = 0;
            this.menuSheet.MenuBackColor = System.Drawing.Color.White;
            this.menuSheet.MenuBackImage = null;
            this.menuSheet.MenuCategoryColor = System.Drawing.Color.SeaGreen;
            this.menuSheet.MenuCategoryFont = new System.Drawing.Font("Segoe UI", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuSheet.MenuLayout = MenuSheet.MenuLayoutType.SingleSheet;
            this.menuSheet.MenuLayoutData = null;
            this.menuSheet.MenuShadowColor = System.Drawing.Color.DarkGray;
            this.menuSheet.MenuShowSubTextType = MenuSheet.eMenuShowSubTextType.Description;
            this.menuSheet.MenuSubTextColor = System.Drawing.Color.Maroon;
            this.menuSheet.MenuSubTextFont = new System.Drawing.Font("Segoe UI", 10F);
            this.menuSheet.MenuTextColor = System.Drawing.Color.Black;
            this.menuSheet.MenuTextFont = new System.Drawing.Font("Segoe UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.menuSheet.MenuTitle = "";
            this.menuSheet.MenuTitleColor = System.Drawing.Color.Black;
            this.menuSheet.MenuTitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.menuSheet.MenuTratteggio = MenuSheet.MenuTratteggioType.Dashed;
            this.menuSheet.MyLayoutSuspend = false;
            this.menuSheet.Name = "menuSheet";
            this.menuSheet.PhotoPosition = MenuSheet.ePhotoPositions.ppLayout1;
            this.menuSheet.ShowBackImage = true;
            this.menuSheet.ShowCategory = true;
            this.menuSheet.ShowPrice = true;
            this.menuSheet.ShowTitle = false;
            this.menuSheet.StretchBackgroundToTheMargins = false;
            this.menuSheet.ValutaSymbolPosition = MenuSheet.eValutaSymbolPosition.vspSymbolAfterPrice;
            this.menuSheet.ZoomIndex = 2;
            // 
            // marginPaper
            // 
            resources.ApplyResources(this.marginPaper, "I6");
            this.marginPaper.BackColor = System.Drawing.Color.Transparent;
            this.marginPaper.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.marginPaper.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.marginPaper.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.marginPaper.BackValueSize = new System.Drawing.Size(8, 8);
            this.marginPaper.CausesValidation = false;
            this.marginPaper.DrawInactiveValue = false;
            this.marginPaper.DrawValueArrows = false;
            this.marginPaper.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.marginPaper.LineColor = System.Drawing.Color.SteelBlue;
            this.marginPaper.LineWidth = ((uint)(1u));
            this.marginPaper.MaxValue = 120;
            this.marginPaper.Name = "I6";
            this.marginPaper.PointsOffsetBottom = 10;
            this.marginPaper.PointsWidth = ((uint)(1u));
            this.marginPaper.TabStop = false;
            this.marginPaper.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.marginPaper.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.marginPaper.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.marginPaper.ValueFontSize = new System.Drawing.Size(16, 16);
            this.marginPaper.ValueSymbol = 16;
            this.marginPaper.ValueToDisplay = 5;
            this.marginPaper.ValueChanged += new System.EventHandler(this.PaperMarginsChanged);
            // 
            // marginLeft
            // 
            resources.ApplyResources(this.marginLeft, "I5");
            this.marginLeft.BackColor = System.Drawing.Color.Transparent;
            this.marginLeft.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.marginLeft.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.marginLeft.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.marginLeft.BackValueSize = new System.Drawing.Size(8, 8);
            this.marginLeft.CausesValidation = false;
            this.marginLeft.DrawInactiveValue = false;
            this.marginLeft.DrawValueArrows = false;
            this.marginLeft.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.marginLeft.LineColor = System.Drawing.Color.SteelBlue;
            this.marginLeft.LineWidth = ((uint)(1u));
            this.marginLeft.MaxValue = 300;
            this.marginLeft.Name = "I5";
            this.marginLeft.PointsOffsetBottom = 10;
            this.marginLeft.PointsWidth = ((uint)(1u));
            this.marginLeft.TabStop = false;
            this.marginLeft.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.marginLeft.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.marginLeft.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.marginLeft.ValueFontSize = new System.Drawing.Size(16, 16);
            this.marginLeft.ValueSymbol = 16;
            this.marginLeft.ValueChanged += new System.EventHandler(this.LeftMarginChanged);
            // 
            // marginBottom
            // 
            resources.ApplyResources(this.marginBottom, "I4");
            this.marginBottom.BackColor = System.Drawing.Color.Transparent;
            this.marginBottom.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.marginBottom.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.marginBottom.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.marginBottom.BackValueSize = new System.Drawing.Size(8, 8);
            this.marginBottom.CausesValidation = false;
            this.marginBottom.DrawInactiveValue = false;
            this.marginBottom.DrawValueArrows = false;
            this.marginBottom.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.marginBottom.LineColor = System.Drawing.Color.SteelBlue;
            this.marginBottom.LineWidth = ((uint)(1u));
            this.marginBottom.MaxValue = 400;
            this.marginBottom.Name = "I4";
            this.marginBottom.PointsOffsetBottom = 10;
            this.marginBottom.PointsWidth = ((uint)(1u));
            this.marginBottom.TabStop = false;
            this.marginBottom.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.marginBottom.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.marginBottom.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.marginBottom.ValueFontSize = new System.Drawing.Size(16, 16);
            this.marginBottom.ValueSymbol = 16;
            this.marginBottom.ValueChanged += new System.EventHandler(this.BottomMarginChanged);
            // 
            // marginRight
            // 
            resources.ApplyResources(this.marginRight, "I3");
            this.marginRight.BackColor = System.Drawing.Color.Transparent;
            this.marginRight.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.marginRight.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.marginRight.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.marginRight.BackValueSize = new System.Drawing.Size(8, 8);
            this.marginRight.CausesValidation = false;
            this.marginRight.DrawInactiveValue = false;
            this.marginRight.DrawValueArrows = false;
            this.marginRight.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.marginRight.LineColor = System.Drawing.Color.SteelBlue;
            this.marginRight.LineWidth = ((uint)(1u));
            this.marginRight.MaxValue = 300;
            this.marginRight.Name = "I3";
            this.marginRight.PointsOffsetBottom = 10;
            this.marginRight.PointsWidth = ((uint)(1u));
            this.marginRight.TabStop = false;
            this.marginRight.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.marginRight.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.marginRight.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.marginRight.ValueFontSize = new System.Drawing.Size(16, 16);
            this.marginRight.ValueSymbol = 16;
            this.marginRight.ValueChanged += new System.EventHandler(this.RightMarginChanged);
            // 
            // marginTop
            // 
            resources.ApplyResources(this.marginTop, "I2");
            this.marginTop.BackColor = System.Drawing.Color.Transparent;
            this.marginTop.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.marginTop.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.marginTop.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.marginTop.BackValueSize = new System.Drawing.Size(8, 8);
            this.marginTop.CausesValidation = false;
            this.marginTop.DrawInactiveValue = false;
            this.marginTop.DrawValueArrows = false;
            this.marginTop.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.marginTop.LineColor = System.Drawing.Color.SteelBlue;
            this.marginTop.LineWidth = ((uint)(1u));
            this.marginTop.MaxValue = 400;
            this.marginTop.Name = "I2";
            this.marginTop.PointsOffsetBottom = 10;
            this.marginTop.PointsWidth = ((uint)(1u));
            this.marginTop.TabStop = false;
            this.marginTop.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.marginTop.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.marginTop.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.marginTop.ValueFontSize = new System.Drawing.Size(16, 16);
            this.marginTop.ValueSymbol = 16;
            this.marginTop.ValueChanged += new System.EventHandler(this.TopMarginChanged);
            // 
            // categoryDistanceAfterValue
            // 
            resources.ApplyResources(this.categoryDistanceAfterValue, "I1");
            this.categoryDistanceAfterValue.BackColor = System.Drawing.Color.Transparent;
            this.categoryDistanceAfterValue.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.categoryDistanceAfterValue.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.categoryDistanceAfterValue.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.categoryDistanceAfterValue.BackValueSize = new System.Drawing.Size(8, 8);
            this.categoryDistanceAfterValue.CausesValidation = false;
            this.categoryDistanceAfterValue.DrawInactiveValue = false;
            this.categoryDistanceAfterValue.DrawValueArrows = false;
            this.categoryDistanceAfterValue.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.categoryDistanceAfterValue.LineColor = System.Drawing.Color.SteelBlue;
            this.categoryDistanceAfterValue.LineWidth = ((uint)(5u));
            this.categoryDistanceAfterValue.Name = "I1";
            this.categoryDistanceAfterValue.PointsOffsetBottom = 6;
            this.categoryDistanceAfterValue.PointsWidth = ((uint)(1u));
            this.categoryDistanceAfterValue.TabStop = false;
            this.categoryDistanceAfterValue.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.categoryDistanceAfterValue.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.categoryDistanceAfterValue.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.categoryDistanceAfterValue.ValueFontSize = new System.Drawing.Size(16, 16);
            this.categoryDistanceAfterValue.ValueSymbol = 16;
            this.categoryDistanceAfterValue.ValueToDisplay = 16;
            this.categoryDistanceAfterValue.ValueChanged += new System.EventHandler(this.CategoryDistanceAfterChanged);
            // 
            // categoryDistanceAfterLabel
            // 
            resources.ApplyResources(this.categoryDistanceAfterLabel, "label18");
            this.categoryDistanceAfterLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.categoryDistanceAfterLabel.Name = "label18";
            // 
            // categoryDistanceBeforeValue
            // 
            resources.ApplyResources(this.categoryDistanceBeforeValue, "miravelGroup2");
            this.categoryDistanceBeforeValue.BackColor = System.Drawing.Color.Transparent;
            this.categoryDistanceBeforeValue.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.categoryDistanceBeforeValue.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.categoryDistanceBeforeValue.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.categoryDistanceBeforeValue.BackValueSize = new System.Drawing.Size(8, 8);
            this.categoryDistanceBeforeValue.CausesValidation = false;
            this.categoryDistanceBeforeValue.DrawInactiveValue = false;
            this.categoryDistanceBeforeValue.DrawValueArrows = false;
            this.categoryDistanceBeforeValue.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.categoryDistanceBeforeValue.LineColor = System.Drawing.Color.SteelBlue;
            this.categoryDistanceBeforeValue.LineWidth = ((uint)(5u));
            this.categoryDistanceBeforeValue.Name = "miravelGroup2";
            this.categoryDistanceBeforeValue.PointsOffsetBottom = 6;
            this.categoryDistanceBeforeValue.PointsWidth = ((uint)(1u));
            this.categoryDistanceBeforeValue.TabStop = false;
            this.categoryDistanceBeforeValue.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.categoryDistanceBeforeValue.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.categoryDistanceBeforeValue.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.categoryDistanceBeforeValue.ValueFontSize = new System.Drawing.Size(16, 16);
            this.categoryDistanceBeforeValue.ValueSymbol = 16;
            this.categoryDistanceBeforeValue.ValueToDisplay = 16;
            this.categoryDistanceBeforeValue.ValueChanged += new System.EventHandler(this.CategoryDistanceBeforeChanged);
            // 
            // categoryDistanceBeforeLabel
            // 
            resources.ApplyResources(this.categoryDistanceBeforeLabel, "label14");
            this.categoryDistanceBeforeLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.categoryDistanceBeforeLabel.Name = "label14";
            // 
            // offsetRows
            // 
            resources.ApplyResources(this.offsetRows, "miravelGroup1");
            this.offsetRows.BackColor = System.Drawing.Color.Transparent;
            this.offsetRows.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.offsetRows.BackSelectedColor = System.Drawing.Color.PaleTurquoise;
            this.offsetRows.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.offsetRows.BackValueSize = new System.Drawing.Size(8, 8);
            this.offsetRows.CausesValidation = false;
            this.offsetRows.DrawInactiveValue = false;
            this.offsetRows.DrawValueArrows = false;
            this.offsetRows.InactiveValueColor = System.Drawing.Color.PowderBlue;
            this.offsetRows.LineColor = System.Drawing.Color.SteelBlue;
            this.offsetRows.LineWidth = ((uint)(20u));
            this.offsetRows.MaxValue = 120;
            this.offsetRows.Name = "miravelGroup1";
            this.offsetRows.PointsOffsetBottom = 6;
            this.offsetRows.PointsWidth = ((uint)(5u));
            this.offsetRows.TabStop = false;
            this.offsetRows.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.offsetRows.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.offsetRows.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.offsetRows.ValueFontSize = new System.Drawing.Size(16, 16);
            this.offsetRows.ValueSymbol = 16;
            this.offsetRows.ValueToDisplay = 0;
            this.offsetRows.ValueChanged += new System.EventHandler(this.RowsDistanceChanged);
            // 
            // rowsDistanceLabel
            // 
            resources.ApplyResources(this.rowsDistanceLabel, "label11");
            this.rowsDistanceLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.rowsDistanceLabel.Name = "label11";
            // 
            // comboDashStyle
            // 
            resources.ApplyResources(this.comboDashStyle, "cmbMenu");
            this.comboDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDashStyle.FormattingEnabled = true;
            this.comboDashStyle.Items.AddRange(new object[] {
            resources.GetString("cmbMenu.Items"),
            resources.GetString("cmbMenu.Items1"),
            resources.GetString("cmbMenu.Items2"),
            resources.GetString("cmbMenu.Items3")});
            this.comboDashStyle.Name = "cmbMenu";
            this.comboDashStyle.SelectedIndexChanged += new System.EventHandler(this.TratteggioChanged);
            // 
            // dashStyleLabel
            // 
            resources.ApplyResources(this.dashStyleLabel, "label10");
            this.dashStyleLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.dashStyleLabel.Name = "label10";
            // 
            // labelSubText
            // 
            resources.ApplyResources(this.labelSubText, "label7");
            this.labelSubText.BackColor = System.Drawing.Color.White;
            this.labelSubText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSubText.Name = "label7";
            // 
            // categoryLabel
            // 
            resources.ApplyResources(this.categoryLabel, "label6");
            this.categoryLabel.BackColor = System.Drawing.Color.White;
            this.categoryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.categoryLabel.Name = "label6";
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "label5");
            this.labelText.BackColor = System.Drawing.Color.White;
            this.labelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelText.Name = "label5";
            // 
            // imageInflateValue
            // 
            resources.ApplyResources(this.imageInflateValue, "miravelGroup4");
            this.imageInflateValue.BackColor = System.Drawing.Color.Transparent;
            this.imageInflateValue.BackMouseOverColor = System.Drawing.Color.CornflowerBlue;
            this.imageInflateValue.BackSelectedColor = System.Drawing.Color.PowderBlue;
            this.imageInflateValue.BackValueColor = System.Drawing.Color.CornflowerBlue;
            this.imageInflateValue.BackValueSize = new System.Drawing.Size(1, 1);
            this.imageInflateValue.DrawInactiveValue = false;
            this.imageInflateValue.DrawValueArrows = false;
            this.imageInflateValue.InactiveValueColor = System.Drawing.Color.PaleTurquoise;
            this.imageInflateValue.LineColor = System.Drawing.Color.SteelBlue;
            this.imageInflateValue.LineWidth = ((uint)(5u));
            this.imageInflateValue.Name = "miravelGroup4";
            this.imageInflateValue.PointsOffsetBottom = 6;
            this.imageInflateValue.PointsWidth = ((uint)(1u));
            this.imageInflateValue.TabStop = false;
            this.imageInflateValue.ValueArrowsColor = System.Drawing.Color.Aquamarine;
            this.imageInflateValue.ValueBarColor = System.Drawing.Color.DodgerBlue;
            this.imageInflateValue.ValueDecimalColor = System.Drawing.Color.DarkSlateGray;
            this.imageInflateValue.ValueFontSize = new System.Drawing.Size(16, 16);
            this.imageInflateValue.ValueSymbol = 16;
            this.imageInflateValue.ValueToDisplay = 16;
            this.imageInflateValue.ValueChanged += new System.EventHandler(this.OnInflateSizeChanged);
            // 
            // photoSizeLabel
            // 
            resources.ApplyResources(this.photoSizeLabel, "label4");
            this.photoSizeLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.photoSizeLabel.Name = "label4";
            // 
            // photoNoneShape
            // 
            resources.ApplyResources(this.photoNoneShape, "shlCategoryField");
            this.photoNoneShape.BackColor = System.Drawing.Color.Transparent;
            this.photoNoneShape.BackgroundImage = global::App.ImageResources.Layout1;
            this.photoNoneShape.Name = "shlCategoryField";
            this.photoNoneShape.Click += new System.EventHandler(this.photoLayoutNoneClicked);
            // 
            // photoLayout2Shape
            // 
            resources.ApplyResources(this.photoLayout2Shape, "shlMenuField");
            this.photoLayout2Shape.BackColor = System.Drawing.Color.Transparent;
            this.photoLayout2Shape.BackgroundImage = global::App.ImageResources.Layout3;
            this.photoLayout2Shape.Name = "shlMenuField";
            this.photoLayout2Shape.Click += new System.EventHandler(this.photoLayout2Clicked);
            // 
            // photoLayout1Shape
            // 
            resources.ApplyResources(this.photoLayout1Shape, "shlPriceField");
            this.photoLayout1Shape.BackColor = System.Drawing.Color.Transparent;
            this.photoLayout1Shape.BackgroundImage = global::App.ImageResources.Layout2;
            this.photoLayout1Shape.Name = "shlPriceField";
            this.photoLayout1Shape.Click += new System.EventHandler(this.photoLayout1Clicked);
            // 
            // photoPositionLabel
            // 
            resources.ApplyResources(this.photoPositionLabel, "label1");
            this.photoPositionLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.photoPositionLabel.Name = "label1";
            // 
            // backgroundImageLabel
            // 
            resources.ApplyResources(this.backgroundImageLabel, "label2");
            this.backgroundImageLabel.ForeColor = System.Drawing.Color.White;
            this.backgroundImageLabel.Name = "label2";
            // 
            // priceListGroup
            // 
            resources.ApplyResources(this.priceListGroup, "grpPriceRoundType");
            this.priceListGroup.BackgroundColor = System.Drawing.Color.Maroon;
            this.priceListGroup.BackgroundGradientColor = System.Drawing.Color.Firebrick;
            this.priceListGroup.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.priceListGroup.BorderColor = System.Drawing.Color.Black;
            this.priceListGroup.BorderThickness = 1F;
            this.priceListGroup.Controls.Add(this.radioPrice4);
            this.priceListGroup.Controls.Add(this.radioPrice3);
            this.priceListGroup.Controls.Add(this.radioPrice2);
            this.priceListGroup.Controls.Add(this.radioPrice1);
            this.priceListGroup.Controls.Add(this.chkGroup);
            this.priceListGroup.Controls.Add(this.menuGrid);
            this.priceListGroup.Controls.Add(this.labelListName);
            this.priceListGroup.Controls.Add(this.priceListsLabel);
            this.priceListGroup.Controls.Add(this.deleteListButton);
            this.priceListGroup.Controls.Add(this.renameListButton);
            this.priceListGroup.Controls.Add(this.applyButton);
            this.priceListGroup.Controls.Add(this.newListButton);
            this.priceListGroup.Controls.Add(this.loadListButton);
            this.priceListGroup.Controls.Add(this.comboPriceLists);
            this.priceListGroup.Controls.Add(this.removeButton);
            this.priceListGroup.Controls.Add(this.indentMoreButton);
            this.priceListGroup.Controls.Add(this.indentLessButton);
            this.priceListGroup.Controls.Add(this.moveUpButton);
            this.priceListGroup.Controls.Add(this.moveDownButton);
            this.priceListGroup.Controls.Add(this.addButton);
            this.priceListGroup.CustomGroupBoxColor = System.Drawing.Color.Transparent;
            this.priceListGroup.CustomGroupBoxGradientColor = System.Drawing.Color.Transparent;
            this.priceListGroup.ForeColor = System.Drawing.Color.White;
            this.priceListGroup.GroupImage = null;
            this.priceListGroup.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.priceListGroup.GroupTitleRoundCorners = 10;
            this.priceListGroup.GroupTitleShadowControl = false;
            this.priceListGroup.Name = "grpPriceRoundType";
            this.priceListGroup.PaintGroupBox = false;
            this.priceListGroup.RoundCorners = 5;
            this.priceListGroup.ShadowColor = System.Drawing.Color.DarkGray;
            this.priceListGroup.ShadowControl = false;
            this.priceListGroup.ShadowThickness = 3;
            this.priceListGroup.Style = zaldaRex.miravelGroup.GroupBoxStyle.MdiContainer;
            // 
            // radioPrice4
            // 
            resources.ApplyResources(this.radioPrice4, "radPriceType3");
            this.radioPrice4.Name = "radPriceType3";
            this.radioPrice4.UseVisualStyleBackColor = true;
            this.radioPrice4.CheckedChanged += new System.EventHandler(this.priceRadioChanged);
            // 
            // radioPrice3
            // 
            resources.ApplyResources(this.radioPrice3, "radPriceType2");
            this.radioPrice3.Name = "radPriceType2";
            this.radioPrice3.UseVisualStyleBackColor = true;
            this.radioPrice3.CheckedChanged += new System.EventHandler(this.priceRadioChanged);
            // 
            // radioPrice2
            // 
            resources.ApplyResources(this.radioPrice2, "radPriceType1");
            this.radioPrice2.Name = "radPriceType1";
            this.radioPrice2.UseVisualStyleBackColor = true;
            this.radioPrice2.CheckedChanged += new System.EventHandler(this.priceRadioChanged);
            // 
            // radioPrice1
            // 
            resources.ApplyResources(this.radioPrice1, "radPriceType0");
            this.radioPrice1.Checked = true;
            this.radioPrice1.Name = "radPriceType0";
            this.radioPrice1.TabStop = true;
            this.radioPrice1.UseVisualStyleBackColor = true;
            this.radioPrice1.CheckedChanged += new System.EventHandler(this.priceRadioChanged);
            // 
            // chkGroup
            // 
            resources.ApplyResources(this.chkGroup, "chkRoundPrice");
            this.chkGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkGroup.Checked = true;
            this.chkGroup.ForeColor = System.Drawing.Color.White;
            this.chkGroup.ImageChecked = ((System.Drawing.Image)(resources.GetObject("chkRoundPrice.ImageChecked")));
            this.chkGroup.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("chkRoundPrice.ImageUnchecked")));
            this.chkGroup.Name = "chkRoundPrice";
            this.chkGroup.CheckedChanged += new System.EventHandler(this.groupingChanged);
            // 
            // menuGrid
            // 
            resources.ApplyResources(this.menuGrid, "dgMenu");
            this.menuGrid.AllowUserToAddRows = false;
            this.menuGrid.AllowUserToDeleteRows = false;
            this.menuGrid.AllowUserToOrderColumns = true;
            this.menuGrid.AllowUserToResizeRows = false;
            this.menuGrid.BackgroundColor = System.Drawing.Color.Ivory;
            this.menuGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.menuGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.menuGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.menuGrid.ColumnHeadersVisible = false;
            this.menuGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kindColumn,
            this.keyColumn,
            this.idColumn,
            this.categoryIdColumn,
            this.nameColumn,
            this.priceColumn});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.menuGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.menuGrid.GridColor = System.Drawing.Color.Red;
            this.menuGrid.MultiSelect = false;
            this.menuGrid.Name = "dgMenu";
            this.menuGrid.ReadOnly = true;
            this.menuGrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.menuGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.menuGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.menuGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnCellFormatting);
            this.menuGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.menuGridCellPainting);
            this.menuGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnDataError);
            this.menuGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.OnRowsAdded);
            this.menuGrid.SelectionChanged += new System.EventHandler(this.updateButtonStates);
            // 
            // kindColumn
            // 
            this.kindColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Transparent;
            this.kindColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.kindColumn, "dgMenu_pageID");
            this.kindColumn.Name = "dgMenu_pageID";
            this.kindColumn.ReadOnly = true;
            // 
            // keyColumn
            // 
            resources.ApplyResources(this.keyColumn, "dgMenu_codice");
            this.keyColumn.Name = "dgMenu_codice";
            this.keyColumn.ReadOnly = true;
            // 
            // idColumn
            // 
            resources.ApplyResources(this.idColumn, "dgMenu_productName");
            this.idColumn.Name = "dgMenu_productName";
            this.idColumn.ReadOnly = true;
            // 
            // categoryIdColumn
            // 
            resources.ApplyResources(this.categoryIdColumn, "dgMenu_description");
            this.categoryIdColumn.Name = "dgMenu_description";
            this.categoryIdColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            resources.ApplyResources(this.nameColumn, "dgMenu_categoria");
            this.nameColumn.Name = "dgMenu_categoria";
            this.nameColumn.ReadOnly = true;
            // 
            // priceColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "0";
            dataGridViewCellStyle4.NullValue = null;
            this.priceColumn.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.priceColumn, "dgMenu_prezzo");
            this.priceColumn.Name = "dgMenu_prezzo";
            this.priceColumn.ReadOnly = true;
            // 
            // labelListName
            // 
            resources.ApplyResources(this.labelListName, "label19");
            this.labelListName.ForeColor = System.Drawing.Color.PowderBlue;
            this.labelListName.Name = "label19";
            // 
            // priceListsLabel
            // 
            resources.ApplyResources(this.priceListsLabel, "label16");
            this.priceListsLabel.Name = "label16";
            // 
            // deleteListButton
            // 
            resources.ApplyResources(this.deleteListButton, "btnDelete");
            this.deleteListButton.FlatAppearance.BorderSize = 0;
            this.deleteListButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.deleteListButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.deleteListButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.deleteListButton.ForeColor = System.Drawing.Color.Black;
            this.deleteListButton.Image = global::App.ImageResources.delete;
            this.deleteListButton.Name = "btnDelete";
            this.deleteListButton.UseVisualStyleBackColor = true;
            this.deleteListButton.Click += new System.EventHandler(this.deleteListClicked);
            // 
            // renameListButton
            // 
            resources.ApplyResources(this.renameListButton, "btnSave");
            this.renameListButton.FlatAppearance.BorderSize = 0;
            this.renameListButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.renameListButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.renameListButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.renameListButton.ForeColor = System.Drawing.Color.Black;
            this.renameListButton.Image = global::App.ImageResources.disks;
            this.renameListButton.Name = "btnSave";
            this.renameListButton.UseVisualStyleBackColor = true;
            this.renameListButton.Click += new System.EventHandler(this.renameListClicked);
            // 
            // applyButton
            // 
            resources.ApplyResources(this.applyButton, "btnDup");
            this.applyButton.FlatAppearance.BorderSize = 0;
            this.applyButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.applyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.applyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.applyButton.ForeColor = System.Drawing.Color.Black;
            this.applyButton.Image = global::App.ImageResources.disk_blue;
            this.applyButton.Name = "btnDup";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyClicked);
            // 
            // newListButton
            // 
            resources.ApplyResources(this.newListButton, "btnLoad");
            this.newListButton.FlatAppearance.BorderSize = 0;
            this.newListButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.newListButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.newListButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.newListButton.ForeColor = System.Drawing.Color.Black;
            this.newListButton.Image = global::App.ImageResources.GtkNew;
            this.newListButton.Name = "btnLoad";
            this.newListButton.UseVisualStyleBackColor = true;
            this.newListButton.Click += new System.EventHandler(this.newListClicked);
            // 
            // loadListButton
            // 
            resources.ApplyResources(this.loadListButton, "btnExport");
            this.loadListButton.FlatAppearance.BorderSize = 0;
            this.loadListButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.loadListButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.loadListButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.loadListButton.ForeColor = System.Drawing.Color.Black;
            this.loadListButton.Image = global::App.ImageResources.load;
            this.loadListButton.Name = "btnExport";
            this.loadListButton.UseVisualStyleBackColor = true;
            this.loadListButton.Click += new System.EventHandler(this.loadListClicked);
            // 
            // comboPriceLists
            // 
            resources.ApplyResources(this.comboPriceLists, "cmbProducts");
            this.comboPriceLists.DataSource = this.priceListDataSet.LIST;
            this.comboPriceLists.DisplayMember = "LST_DESCRIZIONE";
            this.comboPriceLists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPriceLists.FormattingEnabled = true;
            this.comboPriceLists.Name = "cmbProducts";
            this.comboPriceLists.ValueMember = "LST_ID";
            // 
            // priceListDataSet
            // 
            this.priceListDataSet.DataSetName = "dsPriceList";
            this.priceListDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // removeButton
            // 
            resources.ApplyResources(this.removeButton, "btnFirstPage");
            this.removeButton.BackColor = System.Drawing.Color.Transparent;
            this.removeButton.FlatAppearance.BorderSize = 0;
            this.removeButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.removeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.removeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.removeButton.ForeColor = System.Drawing.Color.Black;
            this.removeButton.Image = global::App.ImageResources.delete;
            this.removeButton.Name = "btnFirstPage";
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Click += new System.EventHandler(this.OnRemoveClicked);
            // 
            // indentMoreButton
            // 
            resources.ApplyResources(this.indentMoreButton, "btnPrevPage");
            this.indentMoreButton.BackColor = System.Drawing.Color.Transparent;
            this.indentMoreButton.FlatAppearance.BorderSize = 0;
            this.indentMoreButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.indentMoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indentMoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.indentMoreButton.ForeColor = System.Drawing.Color.Black;
            this.indentMoreButton.Image = global::App.ImageResources.media_fast_forward;
            this.indentMoreButton.Name = "btnPrevPage";
            this.indentMoreButton.UseVisualStyleBackColor = false;
            this.indentMoreButton.Click += new System.EventHandler(this.indentMoreClicked);
            // 
            // indentLessButton
            // 
            resources.ApplyResources(this.indentLessButton, "btnNextPage");
            this.indentLessButton.BackColor = System.Drawing.Color.Transparent;
            this.indentLessButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.indentLessButton.FlatAppearance.BorderSize = 0;
            this.indentLessButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.indentLessButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.indentLessButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.indentLessButton.ForeColor = System.Drawing.Color.Black;
            this.indentLessButton.Image = global::App.ImageResources.media_rewind;
            this.indentLessButton.Name = "btnNextPage";
            this.indentLessButton.UseVisualStyleBackColor = false;
            this.indentLessButton.Click += new System.EventHandler(this.indentLessClicked);
            // 
            // moveUpButton
            // 
            resources.ApplyResources(this.moveUpButton, "btnLastPage");
            this.moveUpButton.BackColor = System.Drawing.Color.Transparent;
            this.moveUpButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.moveUpButton.FlatAppearance.BorderSize = 0;
            this.moveUpButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.moveUpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.moveUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.moveUpButton.ForeColor = System.Drawing.Color.Black;
            this.moveUpButton.Image = global::App.ImageResources.Button_Upload_icon;
            this.moveUpButton.Name = "btnLastPage";
            this.moveUpButton.UseVisualStyleBackColor = false;
            this.moveUpButton.Click += new System.EventHandler(this.OnMoveUpClicked);
            // 
            // moveDownButton
            // 
            resources.ApplyResources(this.moveDownButton, "btnDelPage");
            this.moveDownButton.BackColor = System.Drawing.Color.Transparent;
            this.moveDownButton.FlatAppearance.BorderSize = 0;
            this.moveDownButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.moveDownButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.moveDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.moveDownButton.ForeColor = System.Drawing.Color.Black;
            this.moveDownButton.Image = global::App.ImageResources.Button_Download_icon;
            this.moveDownButton.Name = "btnDelPage";
            this.moveDownButton.UseVisualStyleBackColor = false;
            this.moveDownButton.Click += new System.EventHandler(this.OnMoveDownClicked);
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "btnAddPage");
            this.addButton.BackColor = System.Drawing.Color.Transparent;
            this.addButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.addButton.FlatAppearance.BorderSize = 0;
            this.addButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.addButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.addButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.addButton.ForeColor = System.Drawing.Color.Black;
            this.addButton.Image = global::App.ImageResources.Add;
            this.addButton.Name = "btnAddPage";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.OpenMenuItemSelector);
            // 
            // marginsPanel
            // 
            resources.ApplyResources(this.marginsPanel, "pnlCombos");
            this.marginsPanel.Controls.Add(this.bottomMarginImage);
            this.marginsPanel.Controls.Add(this.rightMarginImage);
            this.marginsPanel.Controls.Add(this.marginTop);
            this.marginsPanel.Controls.Add(this.topMarginImage);
            this.marginsPanel.Controls.Add(this.marginRight);
            this.marginsPanel.Controls.Add(this.leftMarginImage);
            this.marginsPanel.Controls.Add(this.marginBottom);
            this.marginsPanel.Controls.Add(this.paperMarginImage);
            this.marginsPanel.Controls.Add(this.marginLeft);
            this.marginsPanel.Controls.Add(this.marginPaper);
            this.marginsPanel.Controls.Add(this.marginsLabel);
            this.marginsPanel.Name = "pnlCombos";
            // 
            // bottomMarginImage
            // 
            resources.ApplyResources(this.bottomMarginImage, "pbMarginBottom");
            this.bottomMarginImage.Image = global::App.ImageResources.margin_bottom;
            this.bottomMarginImage.Name = "pbMarginBottom";
            this.bottomMarginImage.TabStop = false;
            // 
            // rightMarginImage
            // 
            resources.ApplyResources(this.rightMarginImage, "pbMarginRight");
            this.rightMarginImage.Image = global::App.ImageResources.margin_right;
            this.rightMarginImage.Name = "pbMarginRight";
            this.rightMarginImage.TabStop = false;
            // 
            // topMarginImage
            // 
            resources.ApplyResources(this.topMarginImage, "pbMarginTop");
            this.topMarginImage.Image = global::App.ImageResources.margin_top;
            this.topMarginImage.Name = "pbMarginTop";
            this.topMarginImage.TabStop = false;
            // 
            // leftMarginImage
            // 
            resources.ApplyResources(this.leftMarginImage, "pbMarginLeft");
            this.leftMarginImage.Image = global::App.ImageResources.margin_left;
            this.leftMarginImage.Name = "pbMarginLeft";
            this.leftMarginImage.TabStop = false;
            // 
            // paperMarginImage
            // 
            resources.ApplyResources(this.paperMarginImage, "pbMargintAll");
            this.paperMarginImage.Image = global::App.ImageResources.margins_all;
            this.paperMarginImage.Name = "pbMargintAll";
            this.paperMarginImage.TabStop = false;
            // 
            // marginsLabel
            // 
            resources.ApplyResources(this.marginsLabel, "label3");
            this.marginsLabel.ForeColor = System.Drawing.Color.White;
            this.marginsLabel.Name = "label3";
            // 
            // dividerShapeSeven
            // 
            resources.ApplyResources(this.dividerShapeSeven, "shlLeftTop");
            this.dividerShapeSeven.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeSeven.Name = "shlLeftTop";
            this.dividerShapeSeven.Click += new System.EventHandler(this.photoLayoutNoneClicked);
            // 
            // menuBindingSource
            // 
            this.menuBindingSource.DataSource = this.menuDataSet;
            this.menuBindingSource.Position = 0;
            // 
            // menuDataSet
            // 
            this.menuDataSet.DataSetName = "dsViewMenuList";
            this.menuDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // backgroundPanel
            // 
            resources.ApplyResources(this.backgroundPanel, "pnlLayout");
            this.backgroundPanel.Controls.Add(this.backImageCheckBox);
            this.backgroundPanel.Controls.Add(this.backgroundOnlyFirstPageCheckBox);
            this.backgroundPanel.Controls.Add(this.chkStretchBackground);
            this.backgroundPanel.Controls.Add(this.chkAlignBackground);
            this.backgroundPanel.Controls.Add(this.backgroundImageLabel);
            this.backgroundPanel.Name = "pnlLayout";
            // 
            // backImageCheckBox
            // 
            resources.ApplyResources(this.backImageCheckBox, "btnLayout3");
            this.backImageCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.backImageCheckBox.Checked = true;
            this.backImageCheckBox.ForeColor = System.Drawing.Color.PowderBlue;
            this.backImageCheckBox.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btnLayout3.ImageChecked")));
            this.backImageCheckBox.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btnLayout3.ImageUnchecked")));
            this.backImageCheckBox.Name = "btnLayout3";
            this.backImageCheckBox.CheckedChanged += new System.EventHandler(this.OnBackImageToggled);
            // 
            // backgroundOnlyFirstPageCheckBox
            // 
            resources.ApplyResources(this.backgroundOnlyFirstPageCheckBox, "btnLayout2");
            this.backgroundOnlyFirstPageCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.backgroundOnlyFirstPageCheckBox.Checked = false;
            this.backgroundOnlyFirstPageCheckBox.ForeColor = System.Drawing.Color.PowderBlue;
            this.backgroundOnlyFirstPageCheckBox.ImageChecked = global::App.ImageResources.globes_green;
            this.backgroundOnlyFirstPageCheckBox.ImageUnchecked = global::App.ImageResources.globes_gray;
            this.backgroundOnlyFirstPageCheckBox.Name = "btnLayout2";
            this.backgroundOnlyFirstPageCheckBox.CheckedChanged += new System.EventHandler(this.OnFirstPageOnlyChanged);
            // 
            // chkStretchBackground
            // 
            resources.ApplyResources(this.chkStretchBackground, "btnLayout1");
            this.chkStretchBackground.BackColor = System.Drawing.Color.Transparent;
            this.chkStretchBackground.Checked = true;
            this.chkStretchBackground.ForeColor = System.Drawing.Color.PowderBlue;
            this.chkStretchBackground.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btnLayout1.ImageChecked")));
            this.chkStretchBackground.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btnLayout1.ImageUnchecked")));
            this.chkStretchBackground.Name = "btnLayout1";
            this.chkStretchBackground.CheckedChanged += new System.EventHandler(this.OnStretchBackgroundChanged);
            // 
            // chkAlignBackground
            // 
            resources.ApplyResources(this.chkAlignBackground, "btnLayout0");
            this.chkAlignBackground.BackColor = System.Drawing.Color.Transparent;
            this.chkAlignBackground.Checked = false;
            this.chkAlignBackground.ForeColor = System.Drawing.Color.PowderBlue;
            this.chkAlignBackground.ImageChecked = ((System.Drawing.Image)(resources.GetObject("btnLayout0.ImageChecked")));
            this.chkAlignBackground.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("btnLayout0.ImageUnchecked")));
            this.chkAlignBackground.Name = "btnLayout0";
            this.chkAlignBackground.CheckedChanged += new System.EventHandler(this.OnAlignBackgroundChanged);
            // 
            // itemLayoutPanel
            // 
            resources.ApplyResources(this.itemLayoutPanel, "pnlValuta");
            this.itemLayoutPanel.Controls.Add(this.photoLayoutPanel);
            this.itemLayoutPanel.Controls.Add(this.comboDashStyle);
            this.itemLayoutPanel.Controls.Add(this.dashStyleLabel);
            this.itemLayoutPanel.Controls.Add(this.currencySymbolLabel);
            this.itemLayoutPanel.Controls.Add(this.chkExtendedDescription);
            this.itemLayoutPanel.Controls.Add(this.chkShowPrice);
            this.itemLayoutPanel.Controls.Add(this.currencyShapeContainer);
            this.itemLayoutPanel.Name = "pnlValuta";
            // 
            // photoLayoutPanel
            // 
            resources.ApplyResources(this.photoLayoutPanel, "pnlValutaPositions");
            this.photoLayoutPanel.Controls.Add(this.imageInflateValue);
            this.photoLayoutPanel.Controls.Add(this.photoSizeLabel);
            this.photoLayoutPanel.Controls.Add(this.photoPositionLabel);
            this.photoLayoutPanel.Controls.Add(this.photoShapeContainer);
            this.photoLayoutPanel.Name = "pnlValutaPositions";
            // 
            // photoShapeContainer
            // 
            resources.ApplyResources(this.photoShapeContainer, "shapeContainer3");
            this.photoShapeContainer.Name = "shapeContainer3";
            this.photoShapeContainer.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.photoLayout4Shape,
            this.photoLayout3Shape,
            this.photoNoneShape,
            this.photoLayout2Shape,
            this.photoLayout1Shape});
            this.photoShapeContainer.TabStop = false;
            // 
            // photoLayout4Shape
            // 
            resources.ApplyResources(this.photoLayout4Shape, "shlValutaLeft");
            this.photoLayout4Shape.BackColor = System.Drawing.Color.Transparent;
            this.photoLayout4Shape.BackgroundImage = global::App.ImageResources.Layout5;
            this.photoLayout4Shape.Name = "shlValutaLeft";
            this.photoLayout4Shape.Click += new System.EventHandler(this.photoLayout4Clicked);
            // 
            // photoLayout3Shape
            // 
            resources.ApplyResources(this.photoLayout3Shape, "shlValutaRight");
            this.photoLayout3Shape.BackColor = System.Drawing.Color.Transparent;
            this.photoLayout3Shape.BackgroundImage = global::App.ImageResources.Layout4;
            this.photoLayout3Shape.Name = "shlValutaRight";
            this.photoLayout3Shape.Click += new System.EventHandler(this.photoLayout3Clicked);
            // 
            // currencySymbolLabel
            // 
            resources.ApplyResources(this.currencySymbolLabel, "label13");
            this.currencySymbolLabel.ForeColor = System.Drawing.Color.White;
            this.currencySymbolLabel.Name = "label13";
            // 
            // chkExtendedDescription
            // 
            resources.ApplyResources(this.chkExtendedDescription, "cmbSelValuta");
            this.chkExtendedDescription.BackColor = System.Drawing.Color.Transparent;
            this.chkExtendedDescription.Checked = true;
            this.chkExtendedDescription.ForeColor = System.Drawing.Color.PowderBlue;
            this.chkExtendedDescription.ImageChecked = global::App.ImageResources.globes_green;
            this.chkExtendedDescription.ImageUnchecked = global::App.ImageResources.globes_gray;
            this.chkExtendedDescription.Name = "cmbSelValuta";
            this.chkExtendedDescription.CheckedChanged += new System.EventHandler(this.SubTextTypeChanged);
            // 
            // chkShowPrice
            // 
            resources.ApplyResources(this.chkShowPrice, "cmbSelEuro");
            this.chkShowPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkShowPrice.Checked = true;
            this.chkShowPrice.ForeColor = System.Drawing.Color.PowderBlue;
            this.chkShowPrice.ImageChecked = global::App.ImageResources.globes_green;
            this.chkShowPrice.ImageUnchecked = global::App.ImageResources.globes_gray;
            this.chkShowPrice.Name = "cmbSelEuro";
            this.chkShowPrice.CheckedChanged += new System.EventHandler(this.OnShowPriceChanged);
            // 
            // currencyShapeContainer
            // 
            resources.ApplyResources(this.currencyShapeContainer, "shapeContainer2");
            this.currencyShapeContainer.Name = "shapeContainer2";
            this.currencyShapeContainer.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.currencyAfterShape,
            this.currencyBeforeShape,
            this.currencyNoneShape});
            this.currencyShapeContainer.TabStop = false;
            // 
            // currencyAfterShape
            // 
            resources.ApplyResources(this.currencyAfterShape, "shlPriceCategory");
            this.currencyAfterShape.BackColor = System.Drawing.Color.Transparent;
            this.currencyAfterShape.BackgroundImage = global::App.ImageResources.price_type3;
            this.currencyAfterShape.Name = "shlPriceCategory";
            this.currencyAfterShape.Click += new System.EventHandler(this.currencySymbolAfterClicked);
            // 
            // currencyBeforeShape
            // 
            resources.ApplyResources(this.currencyBeforeShape, "shlPriceCenter");
            this.currencyBeforeShape.BackColor = System.Drawing.Color.Transparent;
            this.currencyBeforeShape.BackgroundImage = global::App.ImageResources.price_type2;
            this.currencyBeforeShape.Name = "shlPriceCenter";
            this.currencyBeforeShape.Click += new System.EventHandler(this.currencySymbolBeforeClicked);
            // 
            // currencyNoneShape
            // 
            resources.ApplyResources(this.currencyNoneShape, "shlPriceLeft");
            this.currencyNoneShape.BackColor = System.Drawing.Color.Transparent;
            this.currencyNoneShape.BackgroundImage = global::App.ImageResources.price_type1;
            this.currencyNoneShape.Name = "shlPriceLeft";
            this.currencyNoneShape.Click += new System.EventHandler(this.currencySymbolNoneClicked);
            // 
            // fontsPanel
            // 
            resources.ApplyResources(this.fontsPanel, "pnlCarattere");
            this.fontsPanel.Controls.Add(this.categoryLabel);
            this.fontsPanel.Controls.Add(this.labelSubText);
            this.fontsPanel.Controls.Add(this.subTextFontButton);
            this.fontsPanel.Controls.Add(this.categoryFontButton);
            this.fontsPanel.Controls.Add(this.labelText);
            this.fontsPanel.Controls.Add(this.textFontButton);
            this.fontsPanel.Controls.Add(this.fontsLabel);
            this.fontsPanel.Name = "pnlCarattere";
            // 
            // subTextFontButton
            // 
            resources.ApplyResources(this.subTextFontButton, "btnAddFont");
            this.subTextFontButton.ForeColor = System.Drawing.Color.Black;
            this.subTextFontButton.Name = "btnAddFont";
            this.subTextFontButton.UseVisualStyleBackColor = true;
            this.subTextFontButton.Click += new System.EventHandler(this.ChooseSubTextFont);
            // 
            // categoryFontButton
            // 
            resources.ApplyResources(this.categoryFontButton, "btnDelFont");
            this.categoryFontButton.ForeColor = System.Drawing.Color.Black;
            this.categoryFontButton.Image = global::App.ImageResources.fonts;
            this.categoryFontButton.Name = "btnDelFont";
            this.categoryFontButton.UseVisualStyleBackColor = true;
            this.categoryFontButton.Click += new System.EventHandler(this.ChooseCategoryFont);
            // 
            // textFontButton
            // 
            resources.ApplyResources(this.textFontButton, "btnSortFont");
            this.textFontButton.ForeColor = System.Drawing.Color.Black;
            this.textFontButton.Name = "btnSortFont";
            this.textFontButton.UseVisualStyleBackColor = true;
            this.textFontButton.Click += new System.EventHandler(this.ChooseTextFont);
            // 
            // fontsLabel
            // 
            resources.ApplyResources(this.fontsLabel, "label15");
            this.fontsLabel.ForeColor = System.Drawing.Color.White;
            this.fontsLabel.Name = "label15";
            // 
            // spacingPanel
            // 
            resources.ApplyResources(this.spacingPanel, "pnlColore");
            this.spacingPanel.Controls.Add(this.categorySpacingPanel);
            this.spacingPanel.Controls.Add(this.offsetRows);
            this.spacingPanel.Controls.Add(this.rowsDistanceLabel);
            this.spacingPanel.Controls.Add(this.spacingLabel);
            this.spacingPanel.Name = "pnlColore";
            // 
            // categorySpacingPanel
            // 
            resources.ApplyResources(this.categorySpacingPanel, "pnGraphics");
            this.categorySpacingPanel.Controls.Add(this.categoryDistanceBeforeValue);
            this.categorySpacingPanel.Controls.Add(this.categoryDistanceAfterValue);
            this.categorySpacingPanel.Controls.Add(this.categoryDistanceAfterLabel);
            this.categorySpacingPanel.Controls.Add(this.categoryDistanceBeforeLabel);
            this.categorySpacingPanel.Name = "pnGraphics";
            // 
            // spacingLabel
            // 
            resources.ApplyResources(this.spacingLabel, "label8");
            this.spacingLabel.ForeColor = System.Drawing.Color.White;
            this.spacingLabel.Name = "label8";
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "btnPrintPreview");
            this.printButton.Image = global::App.ImageResources.printer_48;
            this.printButton.Name = "btnPrintPreview";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.OnPrintClicked);
            // 
            // backgroundTabLabel
            // 
            resources.ApplyResources(this.backgroundTabLabel, "lblDataInfo");
            this.backgroundTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.backgroundTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.backgroundTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.backgroundTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.backgroundTabLabel.ForeColor = System.Drawing.Color.White;
            this.backgroundTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.backgroundTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.backgroundTabLabel.LabelImage = global::App.ImageResources.StockPlaceholderPicture;
            this.backgroundTabLabel.Name = "lblDataInfo";
            this.backgroundTabLabel.RoundCorners = 5;
            this.backgroundTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.backgroundTabLabel.ShadowThickness = 0;
            this.backgroundTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.backgroundTabLabel.ShowBorder = true;
            this.backgroundTabLabel.TabStop = false;
            this.backgroundTabLabel.Text3D = false;
            this.backgroundTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.backgroundTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.backgroundTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.backgroundTabLabel.Click += new System.EventHandler(this.backgroundTabClicked);
            // 
            // itemLayoutTabLabel
            // 
            resources.ApplyResources(this.itemLayoutTabLabel, "lblLayoutInfo");
            this.itemLayoutTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.itemLayoutTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.itemLayoutTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.itemLayoutTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.itemLayoutTabLabel.ForeColor = System.Drawing.Color.White;
            this.itemLayoutTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.itemLayoutTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.itemLayoutTabLabel.LabelImage = global::App.ImageResources.objects;
            this.itemLayoutTabLabel.Name = "lblLayoutInfo";
            this.itemLayoutTabLabel.RoundCorners = 5;
            this.itemLayoutTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.itemLayoutTabLabel.ShadowThickness = 0;
            this.itemLayoutTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.itemLayoutTabLabel.ShowBorder = true;
            this.itemLayoutTabLabel.TabStop = false;
            this.itemLayoutTabLabel.Text3D = false;
            this.itemLayoutTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.itemLayoutTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.itemLayoutTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.itemLayoutTabLabel.Click += new System.EventHandler(this.itemLayoutTabClicked);
            // 
            // spacingTabLabel
            // 
            resources.ApplyResources(this.spacingTabLabel, "lblZoomInfo");
            this.spacingTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.spacingTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.spacingTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.spacingTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.spacingTabLabel.ForeColor = System.Drawing.Color.White;
            this.spacingTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.spacingTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.spacingTabLabel.LabelImage = global::App.ImageResources.layout;
            this.spacingTabLabel.Name = "lblZoomInfo";
            this.spacingTabLabel.RoundCorners = 5;
            this.spacingTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.spacingTabLabel.ShadowThickness = 0;
            this.spacingTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.spacingTabLabel.ShowBorder = true;
            this.spacingTabLabel.TabStop = false;
            this.spacingTabLabel.Text3D = false;
            this.spacingTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.spacingTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.spacingTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.spacingTabLabel.Click += new System.EventHandler(this.spacingTabClicked);
            // 
            // fontsTabLabel
            // 
            resources.ApplyResources(this.fontsTabLabel, "lblBackImageInfo");
            this.fontsTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.fontsTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.fontsTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.fontsTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.fontsTabLabel.ForeColor = System.Drawing.Color.White;
            this.fontsTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.fontsTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.fontsTabLabel.LabelImage = global::App.ImageResources.fonts;
            this.fontsTabLabel.Name = "lblBackImageInfo";
            this.fontsTabLabel.RoundCorners = 5;
            this.fontsTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.fontsTabLabel.ShadowThickness = 0;
            this.fontsTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.fontsTabLabel.ShowBorder = true;
            this.fontsTabLabel.TabStop = false;
            this.fontsTabLabel.Text3D = false;
            this.fontsTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.fontsTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.fontsTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.fontsTabLabel.Click += new System.EventHandler(this.fontsTabClicked);
            // 
            // marginsTabLabel
            // 
            resources.ApplyResources(this.marginsTabLabel, "lblColorInfo");
            this.marginsTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.marginsTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.marginsTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.marginsTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.marginsTabLabel.ForeColor = System.Drawing.Color.White;
            this.marginsTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.marginsTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.marginsTabLabel.LabelImage = global::App.ImageResources.margins;
            this.marginsTabLabel.Name = "lblColorInfo";
            this.marginsTabLabel.RoundCorners = 5;
            this.marginsTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.marginsTabLabel.ShadowThickness = 1;
            this.marginsTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.marginsTabLabel.ShowBorder = true;
            this.marginsTabLabel.TabStop = false;
            this.marginsTabLabel.Text3D = false;
            this.marginsTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.marginsTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.marginsTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.marginsTabLabel.Click += new System.EventHandler(this.marginsTabClicked);
            // 
            // frmMenuManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.backgroundTabLabel);
            this.Controls.Add(this.itemLayoutTabLabel);
            this.Controls.Add(this.priceListGroup);
            this.Controls.Add(this.spacingTabLabel);
            this.Controls.Add(this.previewGroup);
            this.Controls.Add(this.fontsTabLabel);
            this.Controls.Add(this.marginsTabLabel);
            this.Controls.Add(this.itemLayoutPanel);
            this.Controls.Add(this.fontsPanel);
            this.Controls.Add(this.spacingPanel);
            this.Controls.Add(this.backgroundPanel);
            this.Controls.Add(this.marginsPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMenuManager";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.InitializeSheetSettings);
            this.previewGroup.ResumeLayout(false);
            this.previewGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marginPaper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceAfterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceBeforeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageInflateValue)).EndInit();
            this.priceListGroup.ResumeLayout(false);
            this.priceListGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListDataSet)).EndInit();
            this.marginsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomMarginImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightMarginImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topMarginImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperMarginImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuDataSet)).EndInit();
            this.backgroundPanel.ResumeLayout(false);
            this.itemLayoutPanel.ResumeLayout(false);
            this.itemLayoutPanel.PerformLayout();
            this.photoLayoutPanel.ResumeLayout(false);
            this.photoLayoutPanel.PerformLayout();
            this.fontsPanel.ResumeLayout(false);
            this.spacingPanel.ResumeLayout(false);
            this.spacingPanel.PerformLayout();
            this.categorySpacingPanel.ResumeLayout(false);
            this.categorySpacingPanel.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
