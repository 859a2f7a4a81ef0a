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
            this.layoutGroup = new zaldaRex.miravelGroup();
            this.imageSelector = new zaldaRex.miravelImageSelector();
            this.clearImagesButton = new System.Windows.Forms.Button();
            this.backImageButton = new System.Windows.Forms.Button();
            this.fieldLabel = new System.Windows.Forms.Label();
            this.pageButtonsPanel = new System.Windows.Forms.Panel();
            this.menuSheet = new MenuSheet();
            this.marginPaper = new App.LayoutValueBox();
            this.marginLeft = new App.LayoutValueBox();
            this.marginBottom = new App.LayoutValueBox();
            this.marginRight = new App.LayoutValueBox();
            this.marginTop = new App.LayoutValueBox();
            this.categoryDistanceAfterValue = new App.LayoutValueBox();
            this.rowsLabel = new System.Windows.Forms.Label();
            this.categoryDistanceBeforeValue = new App.LayoutValueBox();
            this.categoryDistanceBeforeLabel = new System.Windows.Forms.Label();
            this.offsetRows = new App.LayoutValueBox();
            this.rowsDistanceLabel = new System.Windows.Forms.Label();
            this.comboDashStyle = new System.Windows.Forms.ComboBox();
            this.pageLabel = new System.Windows.Forms.Label();
            this.labelSubText = new System.Windows.Forms.Label();
            this.categoryLabel = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            this.imageInflateValue = new App.LayoutValueBox();
            this.captionLabel = new System.Windows.Forms.Label();
            this.dividerShapeSix = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.dividerShapeOne = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.dividerShapeTwo = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.infoLabel = new System.Windows.Forms.Label();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.styleGroup = new zaldaRex.miravelGroup();
            this.radioPrice4 = new System.Windows.Forms.RadioButton();
            this.radioPrice3 = new System.Windows.Forms.RadioButton();
            this.radioPrice2 = new System.Windows.Forms.RadioButton();
            this.radioPrice1 = new System.Windows.Forms.RadioButton();
            this.chkGroup = new zaldaRex.miravelCheckBox();
            this.menuGrid = new App.MenuDataGrid();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelListName = new System.Windows.Forms.Label();
            this.sheetLabel = new System.Windows.Forms.Label();
            this.photoButtonOne = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.comboPriceLists = new System.Windows.Forms.ComboBox();
            this.priceListDataSet = new dsPriceList();
            this.fourthButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.seventhButton = new System.Windows.Forms.Button();
            this.sixthButton = new System.Windows.Forms.Button();
            this.fifthButton = new System.Windows.Forms.Button();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.imageBoxTwo = new System.Windows.Forms.PictureBox();
            this.imageBoxThree = new System.Windows.Forms.PictureBox();
            this.imageBoxFour = new System.Windows.Forms.PictureBox();
            this.imageBoxFive = new System.Windows.Forms.PictureBox();
            this.imageBoxOne = new System.Windows.Forms.PictureBox();
            this.backgroundLabel = new System.Windows.Forms.Label();
            this.dividerShapeSeven = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.menuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuDataSet = new dsViewMenuList();
            this.fifthPanel = new System.Windows.Forms.Panel();
            this.backImageCheckBox = new zaldaRex.miravelCheckBox();
            this.backgroundOnlyFirstPageCheckBox = new zaldaRex.miravelCheckBox();
            this.chkStretchBackground = new zaldaRex.miravelCheckBox();
            this.chkAlignBackground = new zaldaRex.miravelCheckBox();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.groupHeaderPanel = new System.Windows.Forms.Panel();
            this.shapeContainerTwo = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.dividerShapeEight = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.dividerShapeNine = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.imageLabel = new System.Windows.Forms.Label();
            this.chkExtendedDescription = new zaldaRex.miravelCheckBox();
            this.chkShowPrice = new zaldaRex.miravelCheckBox();
            this.shapeContainerOne = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.dividerShapeFour = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.dividerShapeFive = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.dividerShapeThree = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.secondPanel = new System.Windows.Forms.Panel();
            this.firstButton = new System.Windows.Forms.Button();
            this.pageSettingsButton = new System.Windows.Forms.Button();
            this.secondButton = new System.Windows.Forms.Button();
            this.paperLabel = new System.Windows.Forms.Label();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.groupSeparatorPanel = new System.Windows.Forms.Panel();
            this.alignLabel = new System.Windows.Forms.Label();
            this.thirdButton = new System.Windows.Forms.Button();
            this.fifthTabLabel = new zaldaRex.miravelIconLabel();
            this.captionIconLabel = new zaldaRex.miravelIconLabel();
            this.headerIconLabel = new zaldaRex.miravelIconLabel();
            this.footerIconLabel = new zaldaRex.miravelIconLabel();
            this.firstTabLabel = new zaldaRex.miravelIconLabel();
            this.layoutGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marginPaper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceAfterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceBeforeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageInflateValue)).BeginInit();
            this.styleGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListDataSet)).BeginInit();
            this.bodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuDataSet)).BeginInit();
            this.fifthPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.groupHeaderPanel.SuspendLayout();
            this.secondPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.groupSeparatorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutGroup
            // 
            resources.ApplyResources(this.layoutGroup, "miravelGroup3");
            this.layoutGroup.BackgroundColor = System.Drawing.Color.Firebrick;
            this.layoutGroup.BackgroundGradientColor = System.Drawing.Color.DarkRed;
            this.layoutGroup.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.layoutGroup.BorderColor = System.Drawing.Color.Black;
            this.layoutGroup.BorderThickness = 1F;
            this.layoutGroup.Controls.Add(this.imageSelector);
            this.layoutGroup.Controls.Add(this.clearImagesButton);
            this.layoutGroup.Controls.Add(this.backImageButton);
            this.layoutGroup.Controls.Add(this.fieldLabel);
            this.layoutGroup.Controls.Add(this.pageButtonsPanel);
            this.layoutGroup.Controls.Add(this.menuSheet);
            this.layoutGroup.CustomGroupBoxColor = System.Drawing.Color.Orange;
            this.layoutGroup.CustomGroupBoxGradientColor = System.Drawing.Color.Gold;
            this.layoutGroup.GroupImage = null;
            this.layoutGroup.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.layoutGroup.GroupTitleRoundCorners = 16;
            this.layoutGroup.GroupTitleShadowControl = false;
            this.layoutGroup.Name = "miravelGroup3";
            this.layoutGroup.PaintGroupBox = false;
            this.layoutGroup.RoundCorners = 5;
            this.layoutGroup.ShadowColor = System.Drawing.Color.DarkGray;
            this.layoutGroup.ShadowControl = false;
            this.layoutGroup.ShadowThickness = 3;
            this.layoutGroup.Style = zaldaRex.miravelGroup.GroupBoxStyle.FormBackColor;
            // 
            // imageSelector
            // 
            resources.ApplyResources(this.imageSelector, "imageMenuSel");
            this.imageSelector.BackColor = System.Drawing.Color.Transparent;
            this.imageSelector.ControlBackColor = System.Drawing.Color.Transparent;
            this.imageSelector.Name = "imageMenuSel";
            this.imageSelector.ImageSelectedEvent += new zaldaRex.miravelImageSelector.ImageSelectedEventDelegate(this.BackImageSelected);
            // 
            // clearImagesButton
            // 
            resources.ApplyResources(this.clearImagesButton, "btnMinus1");
            this.clearImagesButton.BackColor = System.Drawing.Color.Transparent;
            this.clearImagesButton.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.clearImagesButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.clearImagesButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.clearImagesButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.clearImagesButton.ForeColor = System.Drawing.Color.Black;
            this.clearImagesButton.Image = global::App.ImageResources.zoom_out;
            this.clearImagesButton.Name = "btnMinus1";
            this.clearImagesButton.UseVisualStyleBackColor = false;
            this.clearImagesButton.Click += new System.EventHandler(this.zoomOutClicked);
            // 
            // backImageButton
            // 
            resources.ApplyResources(this.backImageButton, "btnPlus1");
            this.backImageButton.BackColor = System.Drawing.Color.Transparent;
            this.backImageButton.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.backImageButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.backImageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.backImageButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.backImageButton.ForeColor = System.Drawing.Color.Black;
            this.backImageButton.Image = global::App.ImageResources.zoom_in;
            this.backImageButton.Name = "btnPlus1";
            this.backImageButton.UseVisualStyleBackColor = false;
            this.backImageButton.Click += new System.EventHandler(this.zoomInClicked);
            // 
            // fieldLabel
            // 
            resources.ApplyResources(this.fieldLabel, "lblZoom");
            this.fieldLabel.ForeColor = System.Drawing.Color.Khaki;
            this.fieldLabel.Name = "lblZoom";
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
            // rowsLabel
            // 
            resources.ApplyResources(this.rowsLabel, "label18");
            this.rowsLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.rowsLabel.Name = "label18";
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
            // pageLabel
            // 
            resources.ApplyResources(this.pageLabel, "label10");
            this.pageLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.pageLabel.Name = "label10";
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
            // captionLabel
            // 
            resources.ApplyResources(this.captionLabel, "label4");
            this.captionLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.captionLabel.Name = "label4";
            // 
            // dividerShapeSix
            // 
            resources.ApplyResources(this.dividerShapeSix, "shlCategoryField");
            this.dividerShapeSix.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeSix.BackgroundImage = global::App.ImageResources.Layout1;
            this.dividerShapeSix.Name = "shlCategoryField";
            this.dividerShapeSix.Click += new System.EventHandler(this.photoLayoutNoneClicked);
            // 
            // dividerShapeOne
            // 
            resources.ApplyResources(this.dividerShapeOne, "shlMenuField");
            this.dividerShapeOne.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeOne.BackgroundImage = global::App.ImageResources.Layout3;
            this.dividerShapeOne.Name = "shlMenuField";
            this.dividerShapeOne.Click += new System.EventHandler(this.photoLayout2Clicked);
            // 
            // dividerShapeTwo
            // 
            resources.ApplyResources(this.dividerShapeTwo, "shlPriceField");
            this.dividerShapeTwo.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeTwo.BackgroundImage = global::App.ImageResources.Layout2;
            this.dividerShapeTwo.Name = "shlPriceField";
            this.dividerShapeTwo.Click += new System.EventHandler(this.photoLayout1Clicked);
            // 
            // infoLabel
            // 
            resources.ApplyResources(this.infoLabel, "label1");
            this.infoLabel.ForeColor = System.Drawing.Color.PowderBlue;
            this.infoLabel.Name = "label1";
            // 
            // zoomLabel
            // 
            resources.ApplyResources(this.zoomLabel, "label2");
            this.zoomLabel.ForeColor = System.Drawing.Color.White;
            this.zoomLabel.Name = "label2";
            // 
            // styleGroup
            // 
            resources.ApplyResources(this.styleGroup, "grpPriceRoundType");
            this.styleGroup.BackgroundColor = System.Drawing.Color.Maroon;
            this.styleGroup.BackgroundGradientColor = System.Drawing.Color.Firebrick;
            this.styleGroup.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.styleGroup.BorderColor = System.Drawing.Color.Black;
            this.styleGroup.BorderThickness = 1F;
            this.styleGroup.Controls.Add(this.radioPrice4);
            this.styleGroup.Controls.Add(this.radioPrice3);
            this.styleGroup.Controls.Add(this.radioPrice2);
            this.styleGroup.Controls.Add(this.radioPrice1);
            this.styleGroup.Controls.Add(this.chkGroup);
            this.styleGroup.Controls.Add(this.menuGrid);
            this.styleGroup.Controls.Add(this.labelListName);
            this.styleGroup.Controls.Add(this.sheetLabel);
            this.styleGroup.Controls.Add(this.photoButtonOne);
            this.styleGroup.Controls.Add(this.closeButton);
            this.styleGroup.Controls.Add(this.applyButton);
            this.styleGroup.Controls.Add(this.saveButton);
            this.styleGroup.Controls.Add(this.cancelButton);
            this.styleGroup.Controls.Add(this.comboPriceLists);
            this.styleGroup.Controls.Add(this.fourthButton);
            this.styleGroup.Controls.Add(this.editButton);
            this.styleGroup.Controls.Add(this.deleteButton);
            this.styleGroup.Controls.Add(this.seventhButton);
            this.styleGroup.Controls.Add(this.sixthButton);
            this.styleGroup.Controls.Add(this.fifthButton);
            this.styleGroup.CustomGroupBoxColor = System.Drawing.Color.Transparent;
            this.styleGroup.CustomGroupBoxGradientColor = System.Drawing.Color.Transparent;
            this.styleGroup.ForeColor = System.Drawing.Color.White;
            this.styleGroup.GroupImage = null;
            this.styleGroup.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.styleGroup.GroupTitleRoundCorners = 10;
            this.styleGroup.GroupTitleShadowControl = false;
            this.styleGroup.Name = "grpPriceRoundType";
            this.styleGroup.PaintGroupBox = false;
            this.styleGroup.RoundCorners = 5;
            this.styleGroup.ShadowColor = System.Drawing.Color.DarkGray;
            this.styleGroup.ShadowControl = false;
            this.styleGroup.ShadowThickness = 3;
            this.styleGroup.Style = zaldaRex.miravelGroup.GroupBoxStyle.MdiContainer;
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
            this.codeColumn,
            this.nameColumn,
            this.priceColumn,
            this.descriptionColumn,
            this.categoryColumn,
            this.orderColumn});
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
            // codeColumn
            // 
            this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Transparent;
            this.codeColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.codeColumn, "dgMenu_pageID");
            this.codeColumn.Name = "dgMenu_pageID";
            this.codeColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            resources.ApplyResources(this.nameColumn, "dgMenu_codice");
            this.nameColumn.Name = "dgMenu_codice";
            this.nameColumn.ReadOnly = true;
            // 
            // priceColumn
            // 
            resources.ApplyResources(this.priceColumn, "dgMenu_productName");
            this.priceColumn.Name = "dgMenu_productName";
            this.priceColumn.ReadOnly = true;
            // 
            // descriptionColumn
            // 
            resources.ApplyResources(this.descriptionColumn, "dgMenu_description");
            this.descriptionColumn.Name = "dgMenu_description";
            this.descriptionColumn.ReadOnly = true;
            // 
            // categoryColumn
            // 
            resources.ApplyResources(this.categoryColumn, "dgMenu_categoria");
            this.categoryColumn.Name = "dgMenu_categoria";
            this.categoryColumn.ReadOnly = true;
            // 
            // orderColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "0";
            dataGridViewCellStyle4.NullValue = null;
            this.orderColumn.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.orderColumn, "dgMenu_prezzo");
            this.orderColumn.Name = "dgMenu_prezzo";
            this.orderColumn.ReadOnly = true;
            // 
            // labelListName
            // 
            resources.ApplyResources(this.labelListName, "label19");
            this.labelListName.ForeColor = System.Drawing.Color.PowderBlue;
            this.labelListName.Name = "label19";
            // 
            // sheetLabel
            // 
            resources.ApplyResources(this.sheetLabel, "label16");
            this.sheetLabel.Name = "label16";
            // 
            // photoButtonOne
            // 
            resources.ApplyResources(this.photoButtonOne, "btnDelete");
            this.photoButtonOne.FlatAppearance.BorderSize = 0;
            this.photoButtonOne.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.photoButtonOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.photoButtonOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.photoButtonOne.ForeColor = System.Drawing.Color.Black;
            this.photoButtonOne.Image = global::App.ImageResources.delete;
            this.photoButtonOne.Name = "btnDelete";
            this.photoButtonOne.UseVisualStyleBackColor = true;
            this.photoButtonOne.Click += new System.EventHandler(this.firstActionClicked);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "btnSave");
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.closeButton.ForeColor = System.Drawing.Color.Black;
            this.closeButton.Image = global::App.ImageResources.disks;
            this.closeButton.Name = "btnSave";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.refreshAll);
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
            this.applyButton.Click += new System.EventHandler(this.pageIndexChanged);
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "btnLoad");
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.saveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.saveButton.ForeColor = System.Drawing.Color.Black;
            this.saveButton.Image = global::App.ImageResources.GtkNew;
            this.saveButton.Name = "btnLoad";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.secondActionClicked);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "btnExport");
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.IndianRed;
            this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.cancelButton.ForeColor = System.Drawing.Color.Black;
            this.cancelButton.Image = global::App.ImageResources.load;
            this.cancelButton.Name = "btnExport";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.priceListChanged);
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
            // fourthButton
            // 
            resources.ApplyResources(this.fourthButton, "btnFirstPage");
            this.fourthButton.BackColor = System.Drawing.Color.Transparent;
            this.fourthButton.FlatAppearance.BorderSize = 0;
            this.fourthButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.fourthButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.fourthButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.fourthButton.ForeColor = System.Drawing.Color.Black;
            this.fourthButton.Image = global::App.ImageResources.delete;
            this.fourthButton.Name = "btnFirstPage";
            this.fourthButton.UseVisualStyleBackColor = false;
            this.fourthButton.Click += new System.EventHandler(this.OnAddClicked);
            // 
            // editButton
            // 
            resources.ApplyResources(this.editButton, "btnPrevPage");
            this.editButton.BackColor = System.Drawing.Color.Transparent;
            this.editButton.FlatAppearance.BorderSize = 0;
            this.editButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.editButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.editButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.editButton.ForeColor = System.Drawing.Color.Black;
            this.editButton.Image = global::App.ImageResources.media_fast_forward;
            this.editButton.Name = "btnPrevPage";
            this.editButton.UseVisualStyleBackColor = false;
            this.editButton.Click += new System.EventHandler(this.moveSelectedRowDown);
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, "btnNextPage");
            this.deleteButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.deleteButton.FlatAppearance.BorderSize = 0;
            this.deleteButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.deleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.deleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.deleteButton.ForeColor = System.Drawing.Color.Black;
            this.deleteButton.Image = global::App.ImageResources.media_rewind;
            this.deleteButton.Name = "btnNextPage";
            this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += new System.EventHandler(this.moveSelectedRowUp);
            // 
            // seventhButton
            // 
            resources.ApplyResources(this.seventhButton, "btnLastPage");
            this.seventhButton.BackColor = System.Drawing.Color.Transparent;
            this.seventhButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.seventhButton.FlatAppearance.BorderSize = 0;
            this.seventhButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.seventhButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.seventhButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.seventhButton.ForeColor = System.Drawing.Color.Black;
            this.seventhButton.Image = global::App.ImageResources.Button_Upload_icon;
            this.seventhButton.Name = "btnLastPage";
            this.seventhButton.UseVisualStyleBackColor = false;
            this.seventhButton.Click += new System.EventHandler(this.OnItemRemoved);
            // 
            // sixthButton
            // 
            resources.ApplyResources(this.sixthButton, "btnDelPage");
            this.sixthButton.BackColor = System.Drawing.Color.Transparent;
            this.sixthButton.FlatAppearance.BorderSize = 0;
            this.sixthButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.sixthButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.sixthButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.sixthButton.ForeColor = System.Drawing.Color.Black;
            this.sixthButton.Image = global::App.ImageResources.Button_Download_icon;
            this.sixthButton.Name = "btnDelPage";
            this.sixthButton.UseVisualStyleBackColor = false;
            this.sixthButton.Click += new System.EventHandler(this.OnItemMovedUp);
            // 
            // fifthButton
            // 
            resources.ApplyResources(this.fifthButton, "btnAddPage");
            this.fifthButton.BackColor = System.Drawing.Color.Transparent;
            this.fifthButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.fifthButton.FlatAppearance.BorderSize = 0;
            this.fifthButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.fifthButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.fifthButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.fifthButton.ForeColor = System.Drawing.Color.Black;
            this.fifthButton.Image = global::App.ImageResources.Add;
            this.fifthButton.Name = "btnAddPage";
            this.fifthButton.UseVisualStyleBackColor = false;
            this.fifthButton.Click += new System.EventHandler(this.OpenMenuItemSelector);
            // 
            // bodyPanel
            // 
            resources.ApplyResources(this.bodyPanel, "pnlCombos");
            this.bodyPanel.Controls.Add(this.imageBoxTwo);
            this.bodyPanel.Controls.Add(this.imageBoxThree);
            this.bodyPanel.Controls.Add(this.marginTop);
            this.bodyPanel.Controls.Add(this.imageBoxFour);
            this.bodyPanel.Controls.Add(this.marginRight);
            this.bodyPanel.Controls.Add(this.imageBoxFive);
            this.bodyPanel.Controls.Add(this.marginBottom);
            this.bodyPanel.Controls.Add(this.imageBoxOne);
            this.bodyPanel.Controls.Add(this.marginLeft);
            this.bodyPanel.Controls.Add(this.marginPaper);
            this.bodyPanel.Controls.Add(this.backgroundLabel);
            this.bodyPanel.Name = "pnlCombos";
            // 
            // imageBoxTwo
            // 
            resources.ApplyResources(this.imageBoxTwo, "pbMarginBottom");
            this.imageBoxTwo.Image = global::App.ImageResources.margin_bottom;
            this.imageBoxTwo.Name = "pbMarginBottom";
            this.imageBoxTwo.TabStop = false;
            // 
            // imageBoxThree
            // 
            resources.ApplyResources(this.imageBoxThree, "pbMarginRight");
            this.imageBoxThree.Image = global::App.ImageResources.margin_right;
            this.imageBoxThree.Name = "pbMarginRight";
            this.imageBoxThree.TabStop = false;
            // 
            // imageBoxFour
            // 
            resources.ApplyResources(this.imageBoxFour, "pbMarginTop");
            this.imageBoxFour.Image = global::App.ImageResources.margin_top;
            this.imageBoxFour.Name = "pbMarginTop";
            this.imageBoxFour.TabStop = false;
            // 
            // imageBoxFive
            // 
            resources.ApplyResources(this.imageBoxFive, "pbMarginLeft");
            this.imageBoxFive.Image = global::App.ImageResources.margin_left;
            this.imageBoxFive.Name = "pbMarginLeft";
            this.imageBoxFive.TabStop = false;
            // 
            // imageBoxOne
            // 
            resources.ApplyResources(this.imageBoxOne, "pbMargintAll");
            this.imageBoxOne.Image = global::App.ImageResources.margins_all;
            this.imageBoxOne.Name = "pbMargintAll";
            this.imageBoxOne.TabStop = false;
            // 
            // backgroundLabel
            // 
            resources.ApplyResources(this.backgroundLabel, "label3");
            this.backgroundLabel.ForeColor = System.Drawing.Color.White;
            this.backgroundLabel.Name = "label3";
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
            // fifthPanel
            // 
            resources.ApplyResources(this.fifthPanel, "pnlLayout");
            this.fifthPanel.Controls.Add(this.backImageCheckBox);
            this.fifthPanel.Controls.Add(this.backgroundOnlyFirstPageCheckBox);
            this.fifthPanel.Controls.Add(this.chkStretchBackground);
            this.fifthPanel.Controls.Add(this.chkAlignBackground);
            this.fifthPanel.Controls.Add(this.zoomLabel);
            this.fifthPanel.Name = "pnlLayout";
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
            // contentPanel
            // 
            resources.ApplyResources(this.contentPanel, "pnlValuta");
            this.contentPanel.Controls.Add(this.groupHeaderPanel);
            this.contentPanel.Controls.Add(this.comboDashStyle);
            this.contentPanel.Controls.Add(this.pageLabel);
            this.contentPanel.Controls.Add(this.imageLabel);
            this.contentPanel.Controls.Add(this.chkExtendedDescription);
            this.contentPanel.Controls.Add(this.chkShowPrice);
            this.contentPanel.Controls.Add(this.shapeContainerOne);
            this.contentPanel.Name = "pnlValuta";
            // 
            // groupHeaderPanel
            // 
            resources.ApplyResources(this.groupHeaderPanel, "pnlValutaPositions");
            this.groupHeaderPanel.Controls.Add(this.imageInflateValue);
            this.groupHeaderPanel.Controls.Add(this.captionLabel);
            this.groupHeaderPanel.Controls.Add(this.infoLabel);
            this.groupHeaderPanel.Controls.Add(this.shapeContainerTwo);
            this.groupHeaderPanel.Name = "pnlValutaPositions";
            // 
            // shapeContainerTwo
            // 
            resources.ApplyResources(this.shapeContainerTwo, "shapeContainer3");
            this.shapeContainerTwo.Name = "shapeContainer3";
            this.shapeContainerTwo.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.dividerShapeEight,
            this.dividerShapeNine,
            this.dividerShapeSix,
            this.dividerShapeOne,
            this.dividerShapeTwo});
            this.shapeContainerTwo.TabStop = false;
            // 
            // dividerShapeEight
            // 
            resources.ApplyResources(this.dividerShapeEight, "shlValutaLeft");
            this.dividerShapeEight.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeEight.BackgroundImage = global::App.ImageResources.Layout5;
            this.dividerShapeEight.Name = "shlValutaLeft";
            this.dividerShapeEight.Click += new System.EventHandler(this.photoLayout4Clicked);
            // 
            // dividerShapeNine
            // 
            resources.ApplyResources(this.dividerShapeNine, "shlValutaRight");
            this.dividerShapeNine.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeNine.BackgroundImage = global::App.ImageResources.Layout4;
            this.dividerShapeNine.Name = "shlValutaRight";
            this.dividerShapeNine.Click += new System.EventHandler(this.photoLayout3Clicked);
            // 
            // imageLabel
            // 
            resources.ApplyResources(this.imageLabel, "label13");
            this.imageLabel.ForeColor = System.Drawing.Color.White;
            this.imageLabel.Name = "label13";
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
            // shapeContainerOne
            // 
            resources.ApplyResources(this.shapeContainerOne, "shapeContainer2");
            this.shapeContainerOne.Name = "shapeContainer2";
            this.shapeContainerOne.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.dividerShapeFour,
            this.dividerShapeFive,
            this.dividerShapeThree});
            this.shapeContainerOne.TabStop = false;
            // 
            // dividerShapeFour
            // 
            resources.ApplyResources(this.dividerShapeFour, "shlPriceCategory");
            this.dividerShapeFour.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeFour.BackgroundImage = global::App.ImageResources.price_type3;
            this.dividerShapeFour.Name = "shlPriceCategory";
            this.dividerShapeFour.Click += new System.EventHandler(this.currencySymbolAfterClicked);
            // 
            // dividerShapeFive
            // 
            resources.ApplyResources(this.dividerShapeFive, "shlPriceCenter");
            this.dividerShapeFive.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeFive.BackgroundImage = global::App.ImageResources.price_type2;
            this.dividerShapeFive.Name = "shlPriceCenter";
            this.dividerShapeFive.Click += new System.EventHandler(this.currencySymbolBeforeClicked);
            // 
            // dividerShapeThree
            // 
            resources.ApplyResources(this.dividerShapeThree, "shlPriceLeft");
            this.dividerShapeThree.BackColor = System.Drawing.Color.Transparent;
            this.dividerShapeThree.BackgroundImage = global::App.ImageResources.price_type1;
            this.dividerShapeThree.Name = "shlPriceLeft";
            this.dividerShapeThree.Click += new System.EventHandler(this.currencySymbolNoneClicked);
            // 
            // secondPanel
            // 
            resources.ApplyResources(this.secondPanel, "pnlCarattere");
            this.secondPanel.Controls.Add(this.categoryLabel);
            this.secondPanel.Controls.Add(this.labelSubText);
            this.secondPanel.Controls.Add(this.firstButton);
            this.secondPanel.Controls.Add(this.pageSettingsButton);
            this.secondPanel.Controls.Add(this.labelText);
            this.secondPanel.Controls.Add(this.secondButton);
            this.secondPanel.Controls.Add(this.paperLabel);
            this.secondPanel.Name = "pnlCarattere";
            // 
            // firstButton
            // 
            resources.ApplyResources(this.firstButton, "btnAddFont");
            this.firstButton.ForeColor = System.Drawing.Color.Black;
            this.firstButton.Name = "btnAddFont";
            this.firstButton.UseVisualStyleBackColor = true;
            this.firstButton.Click += new System.EventHandler(this.ChooseSubTextFont);
            // 
            // pageSettingsButton
            // 
            resources.ApplyResources(this.pageSettingsButton, "btnDelFont");
            this.pageSettingsButton.ForeColor = System.Drawing.Color.Black;
            this.pageSettingsButton.Image = global::App.ImageResources.fonts;
            this.pageSettingsButton.Name = "btnDelFont";
            this.pageSettingsButton.UseVisualStyleBackColor = true;
            this.pageSettingsButton.Click += new System.EventHandler(this.ChooseCategoryFont);
            // 
            // secondButton
            // 
            resources.ApplyResources(this.secondButton, "btnSortFont");
            this.secondButton.ForeColor = System.Drawing.Color.Black;
            this.secondButton.Name = "btnSortFont";
            this.secondButton.UseVisualStyleBackColor = true;
            this.secondButton.Click += new System.EventHandler(this.ChooseTextFont);
            // 
            // paperLabel
            // 
            resources.ApplyResources(this.paperLabel, "label15");
            this.paperLabel.ForeColor = System.Drawing.Color.White;
            this.paperLabel.Name = "label15";
            // 
            // footerPanel
            // 
            resources.ApplyResources(this.footerPanel, "pnlColore");
            this.footerPanel.Controls.Add(this.groupSeparatorPanel);
            this.footerPanel.Controls.Add(this.offsetRows);
            this.footerPanel.Controls.Add(this.rowsDistanceLabel);
            this.footerPanel.Controls.Add(this.alignLabel);
            this.footerPanel.Name = "pnlColore";
            // 
            // groupSeparatorPanel
            // 
            resources.ApplyResources(this.groupSeparatorPanel, "pnGraphics");
            this.groupSeparatorPanel.Controls.Add(this.categoryDistanceBeforeValue);
            this.groupSeparatorPanel.Controls.Add(this.categoryDistanceAfterValue);
            this.groupSeparatorPanel.Controls.Add(this.rowsLabel);
            this.groupSeparatorPanel.Controls.Add(this.categoryDistanceBeforeLabel);
            this.groupSeparatorPanel.Name = "pnGraphics";
            // 
            // alignLabel
            // 
            resources.ApplyResources(this.alignLabel, "label8");
            this.alignLabel.ForeColor = System.Drawing.Color.White;
            this.alignLabel.Name = "label8";
            // 
            // thirdButton
            // 
            resources.ApplyResources(this.thirdButton, "btnPrintPreview");
            this.thirdButton.Image = global::App.ImageResources.printer_48;
            this.thirdButton.Name = "btnPrintPreview";
            this.thirdButton.UseVisualStyleBackColor = true;
            this.thirdButton.Click += new System.EventHandler(this.OnPrintClicked);
            // 
            // fifthTabLabel
            // 
            resources.ApplyResources(this.fifthTabLabel, "lblDataInfo");
            this.fifthTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.fifthTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.fifthTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.fifthTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.fifthTabLabel.ForeColor = System.Drawing.Color.White;
            this.fifthTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.fifthTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.fifthTabLabel.LabelImage = global::App.ImageResources.StockPlaceholderPicture;
            this.fifthTabLabel.Name = "lblDataInfo";
            this.fifthTabLabel.RoundCorners = 5;
            this.fifthTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.fifthTabLabel.ShadowThickness = 0;
            this.fifthTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.fifthTabLabel.ShowBorder = true;
            this.fifthTabLabel.TabStop = false;
            this.fifthTabLabel.Text3D = false;
            this.fifthTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.fifthTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.fifthTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.fifthTabLabel.Click += new System.EventHandler(this.fifthTabClicked);
            // 
            // captionIconLabel
            // 
            resources.ApplyResources(this.captionIconLabel, "lblLayoutInfo");
            this.captionIconLabel.BackColor = System.Drawing.Color.Transparent;
            this.captionIconLabel.BackgroundColor = System.Drawing.Color.Black;
            this.captionIconLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.captionIconLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.captionIconLabel.ForeColor = System.Drawing.Color.White;
            this.captionIconLabel.GradientColor = System.Drawing.Color.Crimson;
            this.captionIconLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.captionIconLabel.LabelImage = global::App.ImageResources.objects;
            this.captionIconLabel.Name = "lblLayoutInfo";
            this.captionIconLabel.RoundCorners = 5;
            this.captionIconLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.captionIconLabel.ShadowThickness = 0;
            this.captionIconLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.captionIconLabel.ShowBorder = true;
            this.captionIconLabel.TabStop = false;
            this.captionIconLabel.Text3D = false;
            this.captionIconLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.captionIconLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.captionIconLabel.TextShadowColor = System.Drawing.Color.White;
            this.captionIconLabel.Click += new System.EventHandler(this.fourthTabClicked);
            // 
            // headerIconLabel
            // 
            resources.ApplyResources(this.headerIconLabel, "lblZoomInfo");
            this.headerIconLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerIconLabel.BackgroundColor = System.Drawing.Color.Black;
            this.headerIconLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.headerIconLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.headerIconLabel.ForeColor = System.Drawing.Color.White;
            this.headerIconLabel.GradientColor = System.Drawing.Color.Crimson;
            this.headerIconLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.headerIconLabel.LabelImage = global::App.ImageResources.layout;
            this.headerIconLabel.Name = "lblZoomInfo";
            this.headerIconLabel.RoundCorners = 5;
            this.headerIconLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.headerIconLabel.ShadowThickness = 0;
            this.headerIconLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.headerIconLabel.ShowBorder = true;
            this.headerIconLabel.TabStop = false;
            this.headerIconLabel.Text3D = false;
            this.headerIconLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.headerIconLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.headerIconLabel.TextShadowColor = System.Drawing.Color.White;
            this.headerIconLabel.Click += new System.EventHandler(this.thirdTabClicked);
            // 
            // footerIconLabel
            // 
            resources.ApplyResources(this.footerIconLabel, "lblBackImageInfo");
            this.footerIconLabel.BackColor = System.Drawing.Color.Transparent;
            this.footerIconLabel.BackgroundColor = System.Drawing.Color.Black;
            this.footerIconLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.footerIconLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.footerIconLabel.ForeColor = System.Drawing.Color.White;
            this.footerIconLabel.GradientColor = System.Drawing.Color.Crimson;
            this.footerIconLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.footerIconLabel.LabelImage = global::App.ImageResources.fonts;
            this.footerIconLabel.Name = "lblBackImageInfo";
            this.footerIconLabel.RoundCorners = 5;
            this.footerIconLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.footerIconLabel.ShadowThickness = 0;
            this.footerIconLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.footerIconLabel.ShowBorder = true;
            this.footerIconLabel.TabStop = false;
            this.footerIconLabel.Text3D = false;
            this.footerIconLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.footerIconLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.footerIconLabel.TextShadowColor = System.Drawing.Color.White;
            this.footerIconLabel.Click += new System.EventHandler(this.secondTabClicked);
            // 
            // firstTabLabel
            // 
            resources.ApplyResources(this.firstTabLabel, "lblColorInfo");
            this.firstTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstTabLabel.BackgroundColor = System.Drawing.Color.Black;
            this.firstTabLabel.BackgroundGradientMode = zaldaRex.miravelIconLabel.GroupBoxGradientMode.TopToBottom;
            this.firstTabLabel.BorderColor = System.Drawing.Color.OrangeRed;
            this.firstTabLabel.ForeColor = System.Drawing.Color.White;
            this.firstTabLabel.GradientColor = System.Drawing.Color.Crimson;
            this.firstTabLabel.ImageAlign = zaldaRex.miravelIconLabel.ImageAlignMode.Left;
            this.firstTabLabel.LabelImage = global::App.ImageResources.margins;
            this.firstTabLabel.Name = "lblColorInfo";
            this.firstTabLabel.RoundCorners = 5;
            this.firstTabLabel.ShadowColor = System.Drawing.Color.Tomato;
            this.firstTabLabel.ShadowThickness = 1;
            this.firstTabLabel.Shape = zaldaRex.miravelIconLabel.ShapeType.Rectagle;
            this.firstTabLabel.ShowBorder = true;
            this.firstTabLabel.TabStop = false;
            this.firstTabLabel.Text3D = false;
            this.firstTabLabel.TextAlign = System.Drawing.StringAlignment.Near;
            this.firstTabLabel.TextDirection = zaldaRex.miravelIconLabel.TextDirectionMode.Horizontal;
            this.firstTabLabel.TextShadowColor = System.Drawing.Color.White;
            this.firstTabLabel.Click += new System.EventHandler(this.firstTabClicked);
            // 
            // frmMenuManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.Controls.Add(this.thirdButton);
            this.Controls.Add(this.fifthTabLabel);
            this.Controls.Add(this.captionIconLabel);
            this.Controls.Add(this.styleGroup);
            this.Controls.Add(this.headerIconLabel);
            this.Controls.Add(this.layoutGroup);
            this.Controls.Add(this.footerIconLabel);
            this.Controls.Add(this.firstTabLabel);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.secondPanel);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.fifthPanel);
            this.Controls.Add(this.bodyPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMenuManager";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.InitializeSheetSettings);
            this.layoutGroup.ResumeLayout(false);
            this.layoutGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marginPaper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceAfterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDistanceBeforeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageInflateValue)).EndInit();
            this.styleGroup.ResumeLayout(false);
            this.styleGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceListDataSet)).EndInit();
            this.bodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuDataSet)).EndInit();
            this.fifthPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.groupHeaderPanel.ResumeLayout(false);
            this.groupHeaderPanel.PerformLayout();
            this.secondPanel.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.groupSeparatorPanel.ResumeLayout(false);
            this.groupSeparatorPanel.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
