namespace MyVerticalColorPicker
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList2020 = new System.Windows.Forms.ImageList(this.components);
            this.imgList16bit_2020 = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnActivatePicker = new System.Windows.Forms.Button();
            this.btnActivateRGBPicker = new System.Windows.Forms.Button();
            this.btnCopyHuePicker = new System.Windows.Forms.Button();
            this.btnCopyRGBPicker = new System.Windows.Forms.Button();
            this.pnlSeparator1 = new System.Windows.Forms.Panel();
            this.btnMagnifier = new System.Windows.Forms.Button();
            this.btnSelectChips = new System.Windows.Forms.Button();
            this.btnSelectRegionToAddChip = new System.Windows.Forms.Button();
            this.btnSelectToDeletePoints = new System.Windows.Forms.Button();
            this.pnlSeparator2 = new System.Windows.Forms.Panel();
            this.btnGrid = new System.Windows.Forms.Button();
            this.btnArrangeColorChips = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnMakeImage = new System.Windows.Forms.Button();
            this.pnlColors = new System.Windows.Forms.Panel();
            this.pnlColorChipProperties = new MyVerticalColorPicker.UserControls.ucDraggable();
            this.pnlLeftWindowControls = new System.Windows.Forms.Panel();
            this.btnMaximize = new System.Windows.Forms.Button();
            this.btnMinimize = new System.Windows.Forms.Button();
            this.pnlSeparator3 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlSaveAsPanel = new System.Windows.Forms.Panel();
            this.btnNewPalette = new System.Windows.Forms.Button();
            this.btnSavePalette = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnSuggest = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSeeAdvertising1 = new System.Windows.Forms.Button();
            this.panelPalettesTop = new System.Windows.Forms.Panel();
            this.lblHuePicker = new System.Windows.Forms.Label();
            this.lblHuePickerR = new System.Windows.Forms.Label();
            this.txtHuePickerR = new MyVerticalColorPicker.UserControls.ucNumericUpDown();
            this.lblHuePickerG = new System.Windows.Forms.Label();
            this.txtHuePickerG = new MyVerticalColorPicker.UserControls.ucNumericUpDown();
            this.lblHuePickerB = new System.Windows.Forms.Label();
            this.txtHuePickerB = new MyVerticalColorPicker.UserControls.ucNumericUpDown();
            this.lblRGBPicker = new System.Windows.Forms.Label();
            this.lblRGBPickerR = new System.Windows.Forms.Label();
            this.txtRGBPickerR = new MyVerticalColorPicker.UserControls.ucNumericUpDown();
            this.lblRGBPickerG = new System.Windows.Forms.Label();
            this.txtRGBPickerG = new MyVerticalColorPicker.UserControls.ucNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRGBPickerB = new MyVerticalColorPicker.UserControls.ucNumericUpDown();
            this.pnlSearchSeparator = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.cmbSearchPalette = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClearSearchText = new System.Windows.Forms.Button();
            this.btnSearchPreviousAllTheWay = new System.Windows.Forms.Button();
            this.btnSearchPrevious = new System.Windows.Forms.Button();
            this.btnSearchNext = new System.Windows.Forms.Button();
            this.btnSearchNextAllTheWay = new System.Windows.Forms.Button();
            this.pnlSearchPalettesSeparator = new System.Windows.Forms.Panel();
            this.listViewColors = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.addNewColorChipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewColorChipBySelectingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeChipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllColorChipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afterSelectionGoToNextColorChipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.grabColorsFromScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotForColorPaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchGridOnOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showColorChipPropertiesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorChipMovementWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.savePaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePaletteAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPaletteAsRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPaletteAsKeyRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeExportPaletteAsRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBWebSafeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxColorsPanelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexValueForRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyWebsafeRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHEXValueForWebSafeRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyKeyRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDescriptionRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyKeyDescriptionRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.copyRGBHexValueToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBKeyHexValueToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBDescriptionHexValueToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyKeyRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyDescriptionRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.webSafeCopyRGBToClipboardAsStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyKeyRGBToClipboardStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBWebSafeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportOptionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.duplicateColorChipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.colorChipPropertiesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.savePaletteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.savePaletteAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxColorItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.duplicatePaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshPaletteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openStorageFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxListPalettes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.makeASuggestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.colorChipPropertiesCopyAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorChipPropertiesNormalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorChipPropertiesGoToRightCornerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.closeColorChipPropertiesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxColorChipWindow = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtHuePickerR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHuePickerG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHuePickerB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBPickerR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBPickerG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBPickerB)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlColors);
            this.splitContainer1.Panel1.Controls.Add(this.pnlTop);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listViewColors);
            this.splitContainer1.Panel2.Controls.Add(this.panelPalettesTop);
            this.splitContainer1.Panel2.Controls.Add(this.pnlLeftWindowControls);
            this.splitContainer1.Size = new System.Drawing.Size(630, 353);
            this.splitContainer1.SplitterDistance = 390;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnActivatePicker);
            this.pnlTop.Controls.Add(this.btnActivateRGBPicker);
            this.pnlTop.Controls.Add(this.btnCopyHuePicker);
            this.pnlTop.Controls.Add(this.btnCopyRGBPicker);
            this.pnlTop.Controls.Add(this.pnlSeparator1);
            this.pnlTop.Controls.Add(this.btnMagnifier);
            this.pnlTop.Controls.Add(this.btnSelectChips);
            this.pnlTop.Controls.Add(this.btnSelectRegionToAddChip);
            this.pnlTop.Controls.Add(this.btnSelectToDeletePoints);
            this.pnlTop.Controls.Add(this.pnlSeparator2);
            this.pnlTop.Controls.Add(this.btnGrid);
            this.pnlTop.Controls.Add(this.btnArrangeColorChips);
            this.pnlTop.Controls.Add(this.btnClearAll);
            this.pnlTop.Controls.Add(this.btnMakeImage);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(390, 32);
            // 
            // btnActivatePicker
            // 
            this.btnActivatePicker.Location = new System.Drawing.Point(2, 3);
            this.btnActivatePicker.Name = "btnActivatePicker";
            this.btnActivatePicker.Size = new System.Drawing.Size(30, 26);
            this.btnActivatePicker.Text = "Hue";
            this.toolTip1.SetToolTip(this.btnActivatePicker, "Hue picker");
            this.btnActivatePicker.Click += new System.EventHandler(this.btnActivatePicker_Click);
            // 
            // btnActivateRGBPicker
            // 
            this.btnActivateRGBPicker.Location = new System.Drawing.Point(33, 3);
            this.btnActivateRGBPicker.Name = "btnActivateRGBPicker";
            this.btnActivateRGBPicker.Size = new System.Drawing.Size(30, 26);
            this.btnActivateRGBPicker.Text = "RGB";
            this.toolTip1.SetToolTip(this.btnActivateRGBPicker, "RGB picker");
            this.btnActivateRGBPicker.Click += new System.EventHandler(this.btnActivateRGBPicker_Click);
            // 
            // btnCopyHuePicker
            // 
            this.btnCopyHuePicker.Location = new System.Drawing.Point(64, 3);
            this.btnCopyHuePicker.Name = "btnCopyHuePicker";
            this.btnCopyHuePicker.Size = new System.Drawing.Size(30, 26);
            this.btnCopyHuePicker.Text = "cH";
            this.toolTip1.SetToolTip(this.btnCopyHuePicker, "Copy hue picker values");
            this.btnCopyHuePicker.Click += new System.EventHandler(this.btnCopyHuePicker_Click);
            // 
            // btnCopyRGBPicker
            // 
            this.btnCopyRGBPicker.Location = new System.Drawing.Point(95, 3);
            this.btnCopyRGBPicker.Name = "btnCopyRGBPicker";
            this.btnCopyRGBPicker.Size = new System.Drawing.Size(30, 26);
            this.btnCopyRGBPicker.Text = "cR";
            this.toolTip1.SetToolTip(this.btnCopyRGBPicker, "Copy RGB picker values");
            this.btnCopyRGBPicker.Click += new System.EventHandler(this.btnCopyRGBPicker_Click);
            // 
            // pnlSeparator1
            // 
            this.pnlSeparator1.BackColor = System.Drawing.Color.Gray;
            this.pnlSeparator1.Location = new System.Drawing.Point(127, 3);
            this.pnlSeparator1.Name = "pnlSeparator1";
            this.pnlSeparator1.Size = new System.Drawing.Size(2, 26);
            // 
            // btnMagnifier
            // 
            this.btnMagnifier.Location = new System.Drawing.Point(130, 3);
            this.btnMagnifier.Name = "btnMagnifier";
            this.btnMagnifier.Size = new System.Drawing.Size(30, 26);
            this.btnMagnifier.Text = "Mag";
            this.toolTip1.SetToolTip(this.btnMagnifier, "Magnifier: grab colors from the screen");
            this.btnMagnifier.Click += new System.EventHandler(this.btnMagnifier_Click);
            // 
            // btnSelectChips
            // 
            this.btnSelectChips.Location = new System.Drawing.Point(161, 3);
            this.btnSelectChips.Name = "btnSelectChips";
            this.btnSelectChips.Size = new System.Drawing.Size(30, 26);
            this.btnSelectChips.Text = "Sel";
            this.toolTip1.SetToolTip(this.btnSelectChips, "Select color chips in a region");
            this.btnSelectChips.Click += new System.EventHandler(this.btnSelectChips_Click);
            // 
            // btnSelectRegionToAddChip
            // 
            this.btnSelectRegionToAddChip.Location = new System.Drawing.Point(192, 3);
            this.btnSelectRegionToAddChip.Name = "btnSelectRegionToAddChip";
            this.btnSelectRegionToAddChip.Size = new System.Drawing.Size(30, 26);
            this.btnSelectRegionToAddChip.Text = "Add";
            this.toolTip1.SetToolTip(this.btnSelectRegionToAddChip, "Add a color chip by selecting a region");
            this.btnSelectRegionToAddChip.Click += new System.EventHandler(this.btnSelectRegionToAddChip_Click);
            // 
            // btnSelectToDeletePoints
            // 
            this.btnSelectToDeletePoints.Location = new System.Drawing.Point(223, 3);
            this.btnSelectToDeletePoints.Name = "btnSelectToDeletePoints";
            this.btnSelectToDeletePoints.Size = new System.Drawing.Size(30, 26);
            this.btnSelectToDeletePoints.Text = "Del";
            this.toolTip1.SetToolTip(this.btnSelectToDeletePoints, "Delete the color chips in a region");
            this.btnSelectToDeletePoints.Click += new System.EventHandler(this.btnSelectToDeletePoints_Click);
            // 
            // pnlSeparator2
            // 
            this.pnlSeparator2.BackColor = System.Drawing.Color.Gray;
            this.pnlSeparator2.Location = new System.Drawing.Point(255, 3);
            this.pnlSeparator2.Name = "pnlSeparator2";
            this.pnlSeparator2.Size = new System.Drawing.Size(2, 26);
            // 
            // btnGrid
            // 
            this.btnGrid.Location = new System.Drawing.Point(258, 3);
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(30, 26);
            this.btnGrid.Text = "Grid";
            this.toolTip1.SetToolTip(this.btnGrid, "Grid on/off");
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            // 
            // btnArrangeColorChips
            // 
            this.btnArrangeColorChips.Location = new System.Drawing.Point(289, 3);
            this.btnArrangeColorChips.Name = "btnArrangeColorChips";
            this.btnArrangeColorChips.Size = new System.Drawing.Size(30, 26);
            this.btnArrangeColorChips.Text = "Arr";
            this.toolTip1.SetToolTip(this.btnArrangeColorChips, "Arrange color chips");
            this.btnArrangeColorChips.Click += new System.EventHandler(this.btnArrangeColorChips_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(320, 3);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(30, 26);
            this.btnClearAll.Text = "Clr";
            this.toolTip1.SetToolTip(this.btnClearAll, "Delete all color chips");
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnMakeImage
            // 
            this.btnMakeImage.Location = new System.Drawing.Point(351, 3);
            this.btnMakeImage.Name = "btnMakeImage";
            this.btnMakeImage.Size = new System.Drawing.Size(30, 26);
            this.btnMakeImage.Text = "Img";
            this.toolTip1.SetToolTip(this.btnMakeImage, "Make an image of the palette");
            this.btnMakeImage.Click += new System.EventHandler(this.btnMakeImage_Click);
            // 
            // pnlColors
            // 
            this.pnlColors.AutoScroll = true;
            this.pnlColors.BackColor = System.Drawing.Color.FromArgb(236, 255, 237);
            this.pnlColors.ContextMenuStrip = this.ctxColorsPanelMenu;
            this.pnlColors.Controls.Add(this.pnlColorChipProperties);
            this.pnlColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlColors.Location = new System.Drawing.Point(0, 32);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(390, 321);
            this.pnlColors.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlColors_Scroll);
            this.pnlColors.Click += new System.EventHandler(this.pnlColors_Click);
            this.pnlColors.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlColors_Paint);
            this.pnlColors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlColors_MouseDown);
            this.pnlColors.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlColors_MouseMove);
            this.pnlColors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlColors_MouseUp);
            // 
            // pnlColorChipProperties
            // 
            this.pnlColorChipProperties.ContextMenuStrip = this.ctxColorChipWindow;
            this.pnlColorChipProperties.Location = new System.Drawing.Point(258, 2);
            this.pnlColorChipProperties.Name = "pnlColorChipProperties";
            this.pnlColorChipProperties.Size = new System.Drawing.Size(130, 126);
            // 
            // pnlLeftWindowControls
            // 
            this.pnlLeftWindowControls.Controls.Add(this.btnMaximize);
            this.pnlLeftWindowControls.Controls.Add(this.btnMinimize);
            this.pnlLeftWindowControls.Controls.Add(this.pnlSeparator3);
            this.pnlLeftWindowControls.Controls.Add(this.btnSave);
            this.pnlLeftWindowControls.Controls.Add(this.pnlSaveAsPanel);
            this.pnlLeftWindowControls.Controls.Add(this.btnSuggest);
            this.pnlLeftWindowControls.Controls.Add(this.btnHelp);
            this.pnlLeftWindowControls.Controls.Add(this.btnSeeAdvertising1);
            this.pnlLeftWindowControls.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftWindowControls.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftWindowControls.Name = "pnlLeftWindowControls";
            this.pnlLeftWindowControls.Size = new System.Drawing.Size(40, 353);
            // 
            // btnMaximize
            // 
            this.btnMaximize.Location = new System.Drawing.Point(2, 2);
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new System.Drawing.Size(36, 26);
            this.btnMaximize.Text = "Max";
            this.toolTip1.SetToolTip(this.btnMaximize, "Maximize");
            this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.Location = new System.Drawing.Point(2, 30);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(36, 26);
            this.btnMinimize.Text = "Min";
            this.toolTip1.SetToolTip(this.btnMinimize, "Normal size");
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // pnlSeparator3
            // 
            this.pnlSeparator3.BackColor = System.Drawing.Color.Gray;
            this.pnlSeparator3.Location = new System.Drawing.Point(2, 59);
            this.pnlSeparator3.Name = "pnlSeparator3";
            this.pnlSeparator3.Size = new System.Drawing.Size(36, 2);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(2, 64);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 26);
            this.btnSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save palette");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlSaveAsPanel
            // 
            this.pnlSaveAsPanel.Controls.Add(this.btnNewPalette);
            this.pnlSaveAsPanel.Controls.Add(this.btnSavePalette);
            this.pnlSaveAsPanel.Controls.Add(this.btnSaveAs);
            this.pnlSaveAsPanel.Location = new System.Drawing.Point(0, 92);
            this.pnlSaveAsPanel.Name = "pnlSaveAsPanel";
            this.pnlSaveAsPanel.Size = new System.Drawing.Size(40, 84);
            // 
            // btnNewPalette
            // 
            this.btnNewPalette.Location = new System.Drawing.Point(2, 0);
            this.btnNewPalette.Name = "btnNewPalette";
            this.btnNewPalette.Size = new System.Drawing.Size(36, 26);
            this.btnNewPalette.Text = "New";
            this.toolTip1.SetToolTip(this.btnNewPalette, "New palette");
            this.btnNewPalette.Click += new System.EventHandler(this.btnNewPalette_Click);
            // 
            // btnSavePalette
            // 
            this.btnSavePalette.Location = new System.Drawing.Point(2, 28);
            this.btnSavePalette.Name = "btnSavePalette";
            this.btnSavePalette.Size = new System.Drawing.Size(36, 26);
            this.btnSavePalette.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSavePalette, "Save palette");
            this.btnSavePalette.Click += new System.EventHandler(this.btnSavePalette_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(2, 56);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(36, 26);
            this.btnSaveAs.Text = "As";
            this.toolTip1.SetToolTip(this.btnSaveAs, "Save palette as");
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSuggest
            // 
            this.btnSuggest.Location = new System.Drawing.Point(2, 180);
            this.btnSuggest.Name = "btnSuggest";
            this.btnSuggest.Size = new System.Drawing.Size(36, 26);
            this.btnSuggest.Text = "Sug";
            this.toolTip1.SetToolTip(this.btnSuggest, "Make a suggestion");
            this.btnSuggest.Click += new System.EventHandler(this.btnSuggest_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(2, 208);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(36, 26);
            this.btnHelp.Text = "Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSeeAdvertising1
            // 
            this.btnSeeAdvertising1.Location = new System.Drawing.Point(2, 236);
            this.btnSeeAdvertising1.Name = "btnSeeAdvertising1";
            this.btnSeeAdvertising1.Size = new System.Drawing.Size(36, 26);
            this.btnSeeAdvertising1.Text = "Home";
            this.toolTip1.SetToolTip(this.btnSeeAdvertising1, "Home page");
            this.btnSeeAdvertising1.Click += new System.EventHandler(this.btnSeeAdvertising1_Click);
            // 
            // panelPalettesTop
            // 
            this.panelPalettesTop.Controls.Add(this.lblHuePicker);
            this.panelPalettesTop.Controls.Add(this.lblHuePickerR);
            this.panelPalettesTop.Controls.Add(this.txtHuePickerR);
            this.panelPalettesTop.Controls.Add(this.lblHuePickerG);
            this.panelPalettesTop.Controls.Add(this.txtHuePickerG);
            this.panelPalettesTop.Controls.Add(this.lblHuePickerB);
            this.panelPalettesTop.Controls.Add(this.txtHuePickerB);
            this.panelPalettesTop.Controls.Add(this.lblRGBPicker);
            this.panelPalettesTop.Controls.Add(this.lblRGBPickerR);
            this.panelPalettesTop.Controls.Add(this.txtRGBPickerR);
            this.panelPalettesTop.Controls.Add(this.lblRGBPickerG);
            this.panelPalettesTop.Controls.Add(this.txtRGBPickerG);
            this.panelPalettesTop.Controls.Add(this.label1);
            this.panelPalettesTop.Controls.Add(this.txtRGBPickerB);
            this.panelPalettesTop.Controls.Add(this.pnlSearchSeparator);
            this.panelPalettesTop.Controls.Add(this.lblSearch);
            this.panelPalettesTop.Controls.Add(this.cmbSearchPalette);
            this.panelPalettesTop.Controls.Add(this.btnSearch);
            this.panelPalettesTop.Controls.Add(this.btnClearSearchText);
            this.panelPalettesTop.Controls.Add(this.btnSearchPreviousAllTheWay);
            this.panelPalettesTop.Controls.Add(this.btnSearchPrevious);
            this.panelPalettesTop.Controls.Add(this.btnSearchNext);
            this.panelPalettesTop.Controls.Add(this.btnSearchNextAllTheWay);
            this.panelPalettesTop.Controls.Add(this.pnlSearchPalettesSeparator);
            this.panelPalettesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPalettesTop.Location = new System.Drawing.Point(40, 0);
            this.panelPalettesTop.Name = "panelPalettesTop";
            this.panelPalettesTop.Size = new System.Drawing.Size(196, 110);
            // 
            // lblHuePicker
            // 
            this.lblHuePicker.AutoSize = true;
            this.lblHuePicker.Location = new System.Drawing.Point(2, 6);
            this.lblHuePicker.Name = "lblHuePicker";
            this.lblHuePicker.Text = "Hue";
            // 
            // lblHuePickerR
            // 
            this.lblHuePickerR.AutoSize = true;
            this.lblHuePickerR.Location = new System.Drawing.Point(32, 6);
            this.lblHuePickerR.Name = "lblHuePickerR";
            this.lblHuePickerR.Text = "R";
            // 
            // txtHuePickerR
            // 
            this.txtHuePickerR.Location = new System.Drawing.Point(44, 3);
            this.txtHuePickerR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtHuePickerR.Name = "txtHuePickerR";
            this.txtHuePickerR.Size = new System.Drawing.Size(40, 20);
            this.txtHuePickerR.ValueChanged += new System.EventHandler(this.txtHuePickerR_ValueChanged);
            this.txtHuePickerR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHuePickerR_KeyUp);
            // 
            // lblHuePickerG
            // 
            this.lblHuePickerG.AutoSize = true;
            this.lblHuePickerG.Location = new System.Drawing.Point(86, 6);
            this.lblHuePickerG.Name = "lblHuePickerG";
            this.lblHuePickerG.Text = "G";
            // 
            // txtHuePickerG
            // 
            this.txtHuePickerG.Location = new System.Drawing.Point(98, 3);
            this.txtHuePickerG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtHuePickerG.Name = "txtHuePickerG";
            this.txtHuePickerG.Size = new System.Drawing.Size(40, 20);
            this.txtHuePickerG.ValueChanged += new System.EventHandler(this.txtHuePickerG_ValueChanged);
            this.txtHuePickerG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHuePickerG_KeyUp);
            // 
            // lblHuePickerB
            // 
            this.lblHuePickerB.AutoSize = true;
            this.lblHuePickerB.Location = new System.Drawing.Point(140, 6);
            this.lblHuePickerB.Name = "lblHuePickerB";
            this.lblHuePickerB.Text = "B";
            // 
            // txtHuePickerB
            // 
            this.txtHuePickerB.Location = new System.Drawing.Point(152, 3);
            this.txtHuePickerB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtHuePickerB.Name = "txtHuePickerB";
            this.txtHuePickerB.Size = new System.Drawing.Size(40, 20);
            this.txtHuePickerB.ValueChanged += new System.EventHandler(this.txtHuePickerB_ValueChanged);
            this.txtHuePickerB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHuePickerB_KeyUp);
            // 
            // lblRGBPicker
            // 
            this.lblRGBPicker.AutoSize = true;
            this.lblRGBPicker.Location = new System.Drawing.Point(2, 30);
            this.lblRGBPicker.Name = "lblRGBPicker";
            this.lblRGBPicker.Text = "RGB";
            // 
            // lblRGBPickerR
            // 
            this.lblRGBPickerR.AutoSize = true;
            this.lblRGBPickerR.Location = new System.Drawing.Point(32, 30);
            this.lblRGBPickerR.Name = "lblRGBPickerR";
            this.lblRGBPickerR.Text = "R";
            // 
            // txtRGBPickerR
            // 
            this.txtRGBPickerR.Location = new System.Drawing.Point(44, 27);
            this.txtRGBPickerR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtRGBPickerR.Name = "txtRGBPickerR";
            this.txtRGBPickerR.Size = new System.Drawing.Size(40, 20);
            this.txtRGBPickerR.ValueChanged += new System.EventHandler(this.txtRGBPickerR_ValueChanged);
            this.txtRGBPickerR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRGBPickerR_KeyPress);
            this.txtRGBPickerR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRGBPickerR_KeyUp);
            // 
            // lblRGBPickerG
            // 
            this.lblRGBPickerG.AutoSize = true;
            this.lblRGBPickerG.Location = new System.Drawing.Point(86, 30);
            this.lblRGBPickerG.Name = "lblRGBPickerG";
            this.lblRGBPickerG.Text = "G";
            // 
            // txtRGBPickerG
            // 
            this.txtRGBPickerG.Location = new System.Drawing.Point(98, 27);
            this.txtRGBPickerG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtRGBPickerG.Name = "txtRGBPickerG";
            this.txtRGBPickerG.Size = new System.Drawing.Size(40, 20);
            this.txtRGBPickerG.ValueChanged += new System.EventHandler(this.txtRGBPickerG_ValueChanged);
            this.txtRGBPickerG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRGBPickerG_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 30);
            this.label1.Name = "label1";
            this.label1.Text = "B";
            // 
            // txtRGBPickerB
            // 
            this.txtRGBPickerB.Location = new System.Drawing.Point(152, 27);
            this.txtRGBPickerB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.txtRGBPickerB.Name = "txtRGBPickerB";
            this.txtRGBPickerB.Size = new System.Drawing.Size(40, 20);
            this.txtRGBPickerB.ValueChanged += new System.EventHandler(this.txtRGBPickerB_ValueChanged);
            this.txtRGBPickerB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRGBPickerB_KeyUp);
            // 
            // pnlSearchSeparator
            // 
            this.pnlSearchSeparator.BackColor = System.Drawing.Color.Gray;
            this.pnlSearchSeparator.Location = new System.Drawing.Point(0, 50);
            this.pnlSearchSeparator.Name = "pnlSearchSeparator";
            this.pnlSearchSeparator.Size = new System.Drawing.Size(196, 2);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(2, 59);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            // 
            // cmbSearchPalette
            // 
            this.cmbSearchPalette.Location = new System.Drawing.Point(44, 55);
            this.cmbSearchPalette.Name = "cmbSearchPalette";
            this.cmbSearchPalette.Size = new System.Drawing.Size(88, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(134, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSearch.Text = "Go";
            this.toolTip1.SetToolTip(this.btnSearch, "Search palettes");
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearSearchText
            // 
            this.btnClearSearchText.Location = new System.Drawing.Point(164, 54);
            this.btnClearSearchText.Name = "btnClearSearchText";
            this.btnClearSearchText.Size = new System.Drawing.Size(30, 23);
            this.btnClearSearchText.Text = "Clr";
            this.toolTip1.SetToolTip(this.btnClearSearchText, "Clear search");
            this.btnClearSearchText.Click += new System.EventHandler(this.btnClearSearchText_Click);
            // 
            // btnSearchPreviousAllTheWay
            // 
            this.btnSearchPreviousAllTheWay.Location = new System.Drawing.Point(2, 80);
            this.btnSearchPreviousAllTheWay.Name = "btnSearchPreviousAllTheWay";
            this.btnSearchPreviousAllTheWay.Size = new System.Drawing.Size(30, 23);
            this.btnSearchPreviousAllTheWay.Text = "|<";
            this.toolTip1.SetToolTip(this.btnSearchPreviousAllTheWay, "First found palette");
            this.btnSearchPreviousAllTheWay.Click += new System.EventHandler(this.btnSearchPreviousAllTheWay_Click);
            // 
            // btnSearchPrevious
            // 
            this.btnSearchPrevious.Location = new System.Drawing.Point(33, 80);
            this.btnSearchPrevious.Name = "btnSearchPrevious";
            this.btnSearchPrevious.Size = new System.Drawing.Size(30, 23);
            this.btnSearchPrevious.Text = "<";
            this.toolTip1.SetToolTip(this.btnSearchPrevious, "Previous found palette");
            this.btnSearchPrevious.Click += new System.EventHandler(this.btnSearchPrevious_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.Location = new System.Drawing.Point(64, 80);
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(30, 23);
            this.btnSearchNext.Text = ">";
            this.toolTip1.SetToolTip(this.btnSearchNext, "Next found palette");
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchNextAllTheWay
            // 
            this.btnSearchNextAllTheWay.Location = new System.Drawing.Point(95, 80);
            this.btnSearchNextAllTheWay.Name = "btnSearchNextAllTheWay";
            this.btnSearchNextAllTheWay.Size = new System.Drawing.Size(30, 23);
            this.btnSearchNextAllTheWay.Text = ">|";
            this.toolTip1.SetToolTip(this.btnSearchNextAllTheWay, "Last found palette");
            this.btnSearchNextAllTheWay.Click += new System.EventHandler(this.btnSearchNextAllTheWay_Click);
            // 
            // pnlSearchPalettesSeparator
            // 
            this.pnlSearchPalettesSeparator.BackColor = System.Drawing.Color.Gray;
            this.pnlSearchPalettesSeparator.Location = new System.Drawing.Point(0, 106);
            this.pnlSearchPalettesSeparator.Name = "pnlSearchPalettesSeparator";
            this.pnlSearchPalettesSeparator.Size = new System.Drawing.Size(196, 2);
            // 
            // listViewColors
            // 
            this.listViewColors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewColors.ContextMenuStrip = this.ctxListPalettes;
            this.listViewColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewColors.FullRowSelect = true;
            this.listViewColors.Location = new System.Drawing.Point(40, 110);
            this.listViewColors.Name = "listViewColors";
            this.listViewColors.Size = new System.Drawing.Size(196, 243);
            this.listViewColors.SmallImageList = this.imgList16bit_2020;
            this.listViewColors.View = System.Windows.Forms.View.Details;
            this.listViewColors.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewColors_ColumnClick);
            this.listViewColors.SelectedIndexChanged += new System.EventHandler(this.listViewColors_SelectedIndexChanged);
            this.listViewColors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewColors_MouseClick);
            this.listViewColors.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewColors_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 22;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Palette Name";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Colors";
            this.columnHeader3.Width = 45;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "File";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Date Added";
            this.columnHeader5.Width = 80;
            // 
            // addNewColorChipToolStripMenuItem
            // 
            this.addNewColorChipToolStripMenuItem.Name = "addNewColorChipToolStripMenuItem";
            this.addNewColorChipToolStripMenuItem.Text = "Add New Color Chip";
            this.addNewColorChipToolStripMenuItem.Click += new System.EventHandler(this.addNewColorChipToolStripMenuItem_Click);
            // 
            // addNewColorChipBySelectingToolStripMenuItem
            // 
            this.addNewColorChipBySelectingToolStripMenuItem.Name = "addNewColorChipBySelectingToolStripMenuItem";
            this.addNewColorChipBySelectingToolStripMenuItem.Text = "Add New Color Chip By Selecting A Region";
            this.addNewColorChipBySelectingToolStripMenuItem.Click += new System.EventHandler(this.addNewColorChipBySelectingToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // arrangeChipsToolStripMenuItem
            // 
            this.arrangeChipsToolStripMenuItem.Name = "arrangeChipsToolStripMenuItem";
            this.arrangeChipsToolStripMenuItem.Text = "Arrange Color Chips";
            this.arrangeChipsToolStripMenuItem.Click += new System.EventHandler(this.arrangeChipsToolStripMenuItem_Click);
            // 
            // deleteAllColorChipsToolStripMenuItem
            // 
            this.deleteAllColorChipsToolStripMenuItem.Name = "deleteAllColorChipsToolStripMenuItem";
            this.deleteAllColorChipsToolStripMenuItem.Text = "Delete All Color Chips";
            this.deleteAllColorChipsToolStripMenuItem.Click += new System.EventHandler(this.deleteAllColorChipsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // defaultBackgroundToolStripMenuItem
            // 
            this.defaultBackgroundToolStripMenuItem.Name = "defaultBackgroundToolStripMenuItem";
            this.defaultBackgroundToolStripMenuItem.Text = "Default Background";
            this.defaultBackgroundToolStripMenuItem.Click += new System.EventHandler(this.defaultBackgroundToolStripMenuItem_Click);
            // 
            // afterSelectionGoToNextColorChipToolStripMenuItem
            // 
            this.afterSelectionGoToNextColorChipToolStripMenuItem.Name = "afterSelectionGoToNextColorChipToolStripMenuItem";
            this.afterSelectionGoToNextColorChipToolStripMenuItem.Text = "After Selection Go To Next Color Chip";
            this.afterSelectionGoToNextColorChipToolStripMenuItem.Click += new System.EventHandler(this.afterSelectionGoToNextColorChipToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // grabColorsFromScreenToolStripMenuItem
            // 
            this.grabColorsFromScreenToolStripMenuItem.Name = "grabColorsFromScreenToolStripMenuItem";
            this.grabColorsFromScreenToolStripMenuItem.Text = "Grab Colors From Screen";
            this.grabColorsFromScreenToolStripMenuItem.Click += new System.EventHandler(this.grabColorsFromScreenToolStripMenuItem_Click);
            // 
            // takeSnapshotForColorPaletteToolStripMenuItem
            // 
            this.takeSnapshotForColorPaletteToolStripMenuItem.Name = "takeSnapshotForColorPaletteToolStripMenuItem";
            this.takeSnapshotForColorPaletteToolStripMenuItem.Text = "Take Snapshot For Color Palette";
            this.takeSnapshotForColorPaletteToolStripMenuItem.Click += new System.EventHandler(this.takeSnapshotForColorPaletteToolStripMenuItem_Click);
            // 
            // switchGridOnOffToolStripMenuItem
            // 
            this.switchGridOnOffToolStripMenuItem.Name = "switchGridOnOffToolStripMenuItem";
            this.switchGridOnOffToolStripMenuItem.Text = "Switch Grid On/Off";
            this.switchGridOnOffToolStripMenuItem.Click += new System.EventHandler(this.switchGridOnOffToolStripMenuItem_Click);
            // 
            // showColorChipPropertiesWindowToolStripMenuItem
            // 
            this.showColorChipPropertiesWindowToolStripMenuItem.Name = "showColorChipPropertiesWindowToolStripMenuItem";
            this.showColorChipPropertiesWindowToolStripMenuItem.Text = "Show/Hide Color Chip Properties Window";
            this.showColorChipPropertiesWindowToolStripMenuItem.Click += new System.EventHandler(this.showColorChipPropertiesWindowToolStripMenuItem_Click);
            // 
            // colorChipMovementWindowToolStripMenuItem
            // 
            this.colorChipMovementWindowToolStripMenuItem.Name = "colorChipMovementWindowToolStripMenuItem";
            this.colorChipMovementWindowToolStripMenuItem.Text = "Color Chip Movement Window";
            this.colorChipMovementWindowToolStripMenuItem.Click += new System.EventHandler(this.colorChipMovementWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // savePaletteToolStripMenuItem
            // 
            this.savePaletteToolStripMenuItem.Name = "savePaletteToolStripMenuItem";
            this.savePaletteToolStripMenuItem.Text = "Save Palette";
            this.savePaletteToolStripMenuItem.Click += new System.EventHandler(this.savePaletteToolStripMenuItem_Click);
            // 
            // savePaletteAsToolStripMenuItem
            // 
            this.savePaletteAsToolStripMenuItem.Name = "savePaletteAsToolStripMenuItem";
            this.savePaletteAsToolStripMenuItem.Text = "Save Palette As...";
            this.savePaletteAsToolStripMenuItem.Click += new System.EventHandler(this.savePaletteAsToolStripMenuItem_Click);
            // 
            // exportPaletteAsRGBonePerLineToolStripMenuItem
            // 
            this.exportPaletteAsRGBonePerLineToolStripMenuItem.Name = "exportPaletteAsRGBonePerLineToolStripMenuItem";
            this.exportPaletteAsRGBonePerLineToolStripMenuItem.Text = "Export R,G,B (One Per Line)";
            this.exportPaletteAsRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.exportPaletteAsRGBonePerLineToolStripMenuItem_Click);
            // 
            // exportPaletteAsKeyRGBonePerLineToolStripMenuItem
            // 
            this.exportPaletteAsKeyRGBonePerLineToolStripMenuItem.Name = "exportPaletteAsKeyRGBonePerLineToolStripMenuItem";
            this.exportPaletteAsKeyRGBonePerLineToolStripMenuItem.Text = "Export Key,R,G,B (One Per Line)";
            this.exportPaletteAsKeyRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.exportPaletteAsKeyRGBonePerLineToolStripMenuItem_Click);
            // 
            // exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem
            // 
            this.exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem.Name = "exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem";
            this.exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem.Text = "Export Description,R,G,B (One Per Line)";
            this.exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem_Click);
            // 
            // exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem
            // 
            this.exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem.Name = "exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem";
            this.exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem.Text = "Export Key,Description,R,G,B (One Per Line)";
            this.exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem.Name = "copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem";
            this.copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy R,G,B To Clipboard (One Per Line)";
            this.copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem.Name = "copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem";
            this.copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy Key,R,G,B To Clipboard (One Per Line)";
            this.copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem.Name = "copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem";
            this.copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy Description,R,G,B To Clipboard (One Per Line)";
            this.copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem.Name = "copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem";
            this.copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy Key,Description,R,G,B To Clipboard (One Per Line)";
            this.copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // rGBToolStripMenuItem
            // 
            this.rGBToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportPaletteAsRGBonePerLineToolStripMenuItem,
            this.exportPaletteAsKeyRGBonePerLineToolStripMenuItem,
            this.exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem,
            this.exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem,
            this.toolStripSeparator7,
            this.copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem,
            this.copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem,
            this.copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem,
            this.copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem});
            this.rGBToolStripMenuItem.Name = "rGBToolStripMenuItem";
            this.rGBToolStripMenuItem.Text = "RGB";
            // 
            // webSafeExportPaletteAsRGBonePerLineToolStripMenuItem
            // 
            this.webSafeExportPaletteAsRGBonePerLineToolStripMenuItem.Name = "webSafeExportPaletteAsRGBonePerLineToolStripMenuItem";
            this.webSafeExportPaletteAsRGBonePerLineToolStripMenuItem.Text = "Export WebSafe R,G,B (One Per Line)";
            this.webSafeExportPaletteAsRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeExportPaletteAsRGBonePerLineToolStripMenuItem_Click);
            // 
            // webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem
            // 
            this.webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem.Name = "webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem";
            this.webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem.Text = "Export WebSafe Key,R,G,B (One Per Line)";
            this.webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem_Click);
            // 
            // webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem
            // 
            this.webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem.Name = "webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem";
            this.webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem.Text = "Export WebSafe Description,R,G,B (One Per Line)";
            this.webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem_Click);
            // 
            // webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem
            // 
            this.webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem.Name = "webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem";
            this.webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem.Text = "Export WebSafe Key,Description,R,G,B (One Per Line)";
            this.webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe R,G,B To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Key,R,G,B To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Description,R,G,B To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Key,Description,R,G,B To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Hex To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Key,Hex To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Description,Hex To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem
            // 
            this.webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem.Name = "webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem";
            this.webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem.Text = "Copy WebSafe Key,Description,Hex To Clipboard (One Per Line)";
            this.webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem_Click);
            // 
            // rGBWebSafeToolStripMenuItem
            // 
            this.rGBWebSafeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.webSafeExportPaletteAsRGBonePerLineToolStripMenuItem,
            this.webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem,
            this.webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem,
            this.webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem,
            this.toolStripSeparator9,
            this.webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem,
            this.webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem,
            this.webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem,
            this.webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem,
            this.toolStripSeparator12,
            this.webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem,
            this.webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem,
            this.webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem,
            this.webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem});
            this.rGBWebSafeToolStripMenuItem.Name = "rGBWebSafeToolStripMenuItem";
            this.rGBWebSafeToolStripMenuItem.Text = "RGB WebSafe";
            // 
            // exportOptionsToolStripMenuItem
            // 
            this.exportOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rGBToolStripMenuItem,
            this.rGBWebSafeToolStripMenuItem});
            this.exportOptionsToolStripMenuItem.Name = "exportOptionsToolStripMenuItem";
            this.exportOptionsToolStripMenuItem.Text = "Export Palette";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // exitApplicationToolStripMenuItem
            // 
            this.exitApplicationToolStripMenuItem.Name = "exitApplicationToolStripMenuItem";
            this.exitApplicationToolStripMenuItem.Text = "Exit";
            this.exitApplicationToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationToolStripMenuItem_Click);
            // 
            // ctxColorsPanelMenu
            // 
            this.ctxColorsPanelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewColorChipToolStripMenuItem,
            this.addNewColorChipBySelectingToolStripMenuItem,
            this.toolStripSeparator5,
            this.arrangeChipsToolStripMenuItem,
            this.deleteAllColorChipsToolStripMenuItem,
            this.toolStripSeparator1,
            this.defaultBackgroundToolStripMenuItem,
            this.afterSelectionGoToNextColorChipToolStripMenuItem,
            this.toolStripSeparator2,
            this.grabColorsFromScreenToolStripMenuItem,
            this.takeSnapshotForColorPaletteToolStripMenuItem,
            this.switchGridOnOffToolStripMenuItem,
            this.showColorChipPropertiesWindowToolStripMenuItem,
            this.colorChipMovementWindowToolStripMenuItem,
            this.toolStripSeparator13,
            this.savePaletteToolStripMenuItem,
            this.savePaletteAsToolStripMenuItem,
            this.exportOptionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitApplicationToolStripMenuItem});
            this.ctxColorsPanelMenu.Name = "ctxColorsPanelMenu";
            // 
            // copyRGBToolStripMenuItem
            // 
            this.copyRGBToolStripMenuItem.Name = "copyRGBToolStripMenuItem";
            this.copyRGBToolStripMenuItem.Text = "Copy R,G,B";
            this.copyRGBToolStripMenuItem.Click += new System.EventHandler(this.copyRGBToolStripMenuItem_Click);
            // 
            // copyHexValueForRGBToolStripMenuItem
            // 
            this.copyHexValueForRGBToolStripMenuItem.Name = "copyHexValueForRGBToolStripMenuItem";
            this.copyHexValueForRGBToolStripMenuItem.Text = "Copy Hex Value";
            this.copyHexValueForRGBToolStripMenuItem.Click += new System.EventHandler(this.copyHexValueForRGBToolStripMenuItem_Click);
            // 
            // copyWebsafeRGBToolStripMenuItem
            // 
            this.copyWebsafeRGBToolStripMenuItem.Name = "copyWebsafeRGBToolStripMenuItem";
            this.copyWebsafeRGBToolStripMenuItem.Text = "Copy WebSafe R,G,B";
            this.copyWebsafeRGBToolStripMenuItem.Click += new System.EventHandler(this.copyWebsafeRGBToolStripMenuItem_Click);
            // 
            // copyHEXValueForWebSafeRGBToolStripMenuItem
            // 
            this.copyHEXValueForWebSafeRGBToolStripMenuItem.Name = "copyHEXValueForWebSafeRGBToolStripMenuItem";
            this.copyHEXValueForWebSafeRGBToolStripMenuItem.Text = "Copy WebSafe Hex Value";
            this.copyHEXValueForWebSafeRGBToolStripMenuItem.Click += new System.EventHandler(this.copyHEXValueForWebSafeRGBToolStripMenuItem_Click);
            // 
            // copyRGBToClipboardToolStripMenuItem
            // 
            this.copyRGBToClipboardToolStripMenuItem.Name = "copyRGBToClipboardToolStripMenuItem";
            this.copyRGBToClipboardToolStripMenuItem.Text = "Copy R,G,B To Clipboard";
            this.copyRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyRGBToClipboardToolStripMenuItem_Click);
            // 
            // copyKeyRGBToClipboardToolStripMenuItem
            // 
            this.copyKeyRGBToClipboardToolStripMenuItem.Name = "copyKeyRGBToClipboardToolStripMenuItem";
            this.copyKeyRGBToClipboardToolStripMenuItem.Text = "Copy Key,R,G,B To Clipboard";
            this.copyKeyRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyKeyRGBToClipboardToolStripMenuItem_Click);
            // 
            // copyDescriptionRGBToClipboardToolStripMenuItem
            // 
            this.copyDescriptionRGBToClipboardToolStripMenuItem.Name = "copyDescriptionRGBToClipboardToolStripMenuItem";
            this.copyDescriptionRGBToClipboardToolStripMenuItem.Text = "Copy Description,R,G,B To Clipboard";
            this.copyDescriptionRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyDescriptionRGBToClipboardToolStripMenuItem_Click);
            // 
            // copyKeyDescriptionRGBToClipboardToolStripMenuItem
            // 
            this.copyKeyDescriptionRGBToClipboardToolStripMenuItem.Name = "copyKeyDescriptionRGBToClipboardToolStripMenuItem";
            this.copyKeyDescriptionRGBToClipboardToolStripMenuItem.Text = "Copy Key,Description,R,G,B To Clipboard";
            this.copyKeyDescriptionRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyKeyDescriptionRGBToClipboardToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // copyRGBHexValueToClipboardToolStripMenuItem
            // 
            this.copyRGBHexValueToClipboardToolStripMenuItem.Name = "copyRGBHexValueToClipboardToolStripMenuItem";
            this.copyRGBHexValueToClipboardToolStripMenuItem.Text = "Copy Hex To Clipboard";
            this.copyRGBHexValueToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyRGBHexValueToClipboardToolStripMenuItem_Click);
            // 
            // copyRGBKeyHexValueToClipboardToolStripMenuItem
            // 
            this.copyRGBKeyHexValueToClipboardToolStripMenuItem.Name = "copyRGBKeyHexValueToClipboardToolStripMenuItem";
            this.copyRGBKeyHexValueToClipboardToolStripMenuItem.Text = "Copy Key,Hex To Clipboard";
            this.copyRGBKeyHexValueToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyRGBKeyHexValueToClipboardToolStripMenuItem_Click);
            // 
            // copyRGBDescriptionHexValueToClipboardToolStripMenuItem
            // 
            this.copyRGBDescriptionHexValueToClipboardToolStripMenuItem.Name = "copyRGBDescriptionHexValueToClipboardToolStripMenuItem";
            this.copyRGBDescriptionHexValueToClipboardToolStripMenuItem.Text = "Copy Description,Hex To Clipboard";
            this.copyRGBDescriptionHexValueToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyRGBDescriptionHexValueToClipboardToolStripMenuItem_Click);
            // 
            // copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem
            // 
            this.copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem.Name = "copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem";
            this.copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem.Text = "Copy Key,Description,Hex To Clipboard";
            this.copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem_Click);
            // 
            // rGBToolStripMenuItem1
            // 
            this.rGBToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyRGBToClipboardToolStripMenuItem,
            this.copyKeyRGBToClipboardToolStripMenuItem,
            this.copyDescriptionRGBToClipboardToolStripMenuItem,
            this.copyKeyDescriptionRGBToClipboardToolStripMenuItem,
            this.toolStripSeparator17,
            this.copyRGBHexValueToClipboardToolStripMenuItem,
            this.copyRGBKeyHexValueToClipboardToolStripMenuItem,
            this.copyRGBDescriptionHexValueToClipboardToolStripMenuItem,
            this.copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem});
            this.rGBToolStripMenuItem1.Name = "rGBToolStripMenuItem1";
            this.rGBToolStripMenuItem1.Text = "RGB";
            // 
            // webSafeCopyRGBToClipboardToolStripMenuItem
            // 
            this.webSafeCopyRGBToClipboardToolStripMenuItem.Name = "webSafeCopyRGBToClipboardToolStripMenuItem";
            this.webSafeCopyRGBToClipboardToolStripMenuItem.Text = "Copy WebSafe R,G,B To Clipboard";
            this.webSafeCopyRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyRGBToClipboardToolStripMenuItem_Click);
            // 
            // webSafeCopyKeyRGBToClipboardToolStripMenuItem
            // 
            this.webSafeCopyKeyRGBToClipboardToolStripMenuItem.Name = "webSafeCopyKeyRGBToClipboardToolStripMenuItem";
            this.webSafeCopyKeyRGBToClipboardToolStripMenuItem.Text = "Copy WebSafe Key,R,G,B To Clipboard";
            this.webSafeCopyKeyRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyKeyRGBToClipboardToolStripMenuItem_Click);
            // 
            // webSafeCopyDescriptionRGBToClipboardToolStripMenuItem
            // 
            this.webSafeCopyDescriptionRGBToClipboardToolStripMenuItem.Name = "webSafeCopyDescriptionRGBToClipboardToolStripMenuItem";
            this.webSafeCopyDescriptionRGBToClipboardToolStripMenuItem.Text = "Copy WebSafe Description,R,G,B To Clipboard";
            this.webSafeCopyDescriptionRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyDescriptionRGBToClipboardToolStripMenuItem_Click);
            // 
            // webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem
            // 
            this.webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem.Name = "webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem";
            this.webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem.Text = "Copy WebSafe Key,Description,R,G,B To Clipboard";
            this.webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // webSafeCopyRGBToClipboardAsStringToolStripMenuItem
            // 
            this.webSafeCopyRGBToClipboardAsStringToolStripMenuItem.Name = "webSafeCopyRGBToClipboardAsStringToolStripMenuItem";
            this.webSafeCopyRGBToClipboardAsStringToolStripMenuItem.Text = "Copy WebSafe Hex To Clipboard";
            this.webSafeCopyRGBToClipboardAsStringToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyRGBToClipboardAsStringToolStripMenuItem_Click);
            // 
            // webSafeCopyKeyRGBToClipboardStringToolStripMenuItem
            // 
            this.webSafeCopyKeyRGBToClipboardStringToolStripMenuItem.Name = "webSafeCopyKeyRGBToClipboardStringToolStripMenuItem";
            this.webSafeCopyKeyRGBToClipboardStringToolStripMenuItem.Text = "Copy WebSafe Key,Hex To Clipboard";
            this.webSafeCopyKeyRGBToClipboardStringToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyKeyRGBToClipboardStringToolStripMenuItem_Click);
            // 
            // webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem
            // 
            this.webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem.Name = "webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem";
            this.webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem.Text = "Copy WebSafe Description,Hex To Clipboard";
            this.webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem_Click);
            // 
            // webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem
            // 
            this.webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem.Name = "webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem";
            this.webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem.Text = "Copy WebSafe Key,Description,Hex To Clipboard";
            this.webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem.Click += new System.EventHandler(this.webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem_Click);
            // 
            // rGBWebSafeToolStripMenuItem1
            // 
            this.rGBWebSafeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.webSafeCopyRGBToClipboardToolStripMenuItem,
            this.webSafeCopyKeyRGBToClipboardToolStripMenuItem,
            this.webSafeCopyDescriptionRGBToClipboardToolStripMenuItem,
            this.webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem,
            this.toolStripSeparator10,
            this.webSafeCopyRGBToClipboardAsStringToolStripMenuItem,
            this.webSafeCopyKeyRGBToClipboardStringToolStripMenuItem,
            this.webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem,
            this.webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem});
            this.rGBWebSafeToolStripMenuItem1.Name = "rGBWebSafeToolStripMenuItem1";
            this.rGBWebSafeToolStripMenuItem1.Text = "RGB WebSafe";
            // 
            // exportOptionsToolStripMenuItem1
            // 
            this.exportOptionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rGBToolStripMenuItem1,
            this.rGBWebSafeToolStripMenuItem1});
            this.exportOptionsToolStripMenuItem1.Name = "exportOptionsToolStripMenuItem1";
            this.exportOptionsToolStripMenuItem1.Text = "Copy Color Chip";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Text = "Bring To Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Text = "Send To Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // duplicateColorChipToolStripMenuItem
            // 
            this.duplicateColorChipToolStripMenuItem.Name = "duplicateColorChipToolStripMenuItem";
            this.duplicateColorChipToolStripMenuItem.Text = "Duplicate Color Chip";
            this.duplicateColorChipToolStripMenuItem.Click += new System.EventHandler(this.duplicateColorChipToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete Color Chip";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // colorChipPropertiesWindowToolStripMenuItem
            // 
            this.colorChipPropertiesWindowToolStripMenuItem.Name = "colorChipPropertiesWindowToolStripMenuItem";
            this.colorChipPropertiesWindowToolStripMenuItem.Text = "Show/Hide Color Chip Properties Window";
            this.colorChipPropertiesWindowToolStripMenuItem.Click += new System.EventHandler(this.colorChipPropertiesWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // savePaletteToolStripMenuItem1
            // 
            this.savePaletteToolStripMenuItem1.Name = "savePaletteToolStripMenuItem1";
            this.savePaletteToolStripMenuItem1.Text = "Save Palette";
            this.savePaletteToolStripMenuItem1.Click += new System.EventHandler(this.savePaletteToolStripMenuItem1_Click);
            // 
            // savePaletteAsToolStripMenuItem1
            // 
            this.savePaletteAsToolStripMenuItem1.Name = "savePaletteAsToolStripMenuItem1";
            this.savePaletteAsToolStripMenuItem1.Text = "Save Palette As...";
            this.savePaletteAsToolStripMenuItem1.Click += new System.EventHandler(this.savePaletteAsToolStripMenuItem1_Click);
            // 
            // ctxColorItems
            // 
            this.ctxColorItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyRGBToolStripMenuItem,
            this.copyHexValueForRGBToolStripMenuItem,
            this.copyWebsafeRGBToolStripMenuItem,
            this.copyHEXValueForWebSafeRGBToolStripMenuItem,
            this.exportOptionsToolStripMenuItem1,
            this.toolStripSeparator16,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.toolStripSeparator4,
            this.duplicateColorChipToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator11,
            this.colorChipPropertiesWindowToolStripMenuItem,
            this.toolStripSeparator6,
            this.savePaletteToolStripMenuItem1,
            this.savePaletteAsToolStripMenuItem1});
            this.ctxColorItems.Name = "ctxColorItems";
            this.ctxColorItems.Opening += new System.ComponentModel.CancelEventHandler(this.ctxColorItems_Opening);
            // 
            // duplicatePaletteToolStripMenuItem
            // 
            this.duplicatePaletteToolStripMenuItem.Name = "duplicatePaletteToolStripMenuItem";
            this.duplicatePaletteToolStripMenuItem.Text = "Duplicate Palette";
            this.duplicatePaletteToolStripMenuItem.Click += new System.EventHandler(this.duplicatePaletteToolStripMenuItem_Click);
            // 
            // deletePaletteToolStripMenuItem
            // 
            this.deletePaletteToolStripMenuItem.Name = "deletePaletteToolStripMenuItem";
            this.deletePaletteToolStripMenuItem.Text = "Delete Palette";
            this.deletePaletteToolStripMenuItem.Click += new System.EventHandler(this.deletePaletteToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // refreshPaletteListToolStripMenuItem
            // 
            this.refreshPaletteListToolStripMenuItem.Name = "refreshPaletteListToolStripMenuItem";
            this.refreshPaletteListToolStripMenuItem.Text = "Refresh Palette List";
            this.refreshPaletteListToolStripMenuItem.Click += new System.EventHandler(this.refreshPaletteListToolStripMenuItem_Click);
            // 
            // openStorageFileToolStripMenuItem
            // 
            this.openStorageFileToolStripMenuItem.Name = "openStorageFileToolStripMenuItem";
            this.openStorageFileToolStripMenuItem.Text = "Open Storage File";
            this.openStorageFileToolStripMenuItem.Click += new System.EventHandler(this.openStorageFileToolStripMenuItem_Click);
            // 
            // ctxListPalettes
            // 
            this.ctxListPalettes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicatePaletteToolStripMenuItem,
            this.deletePaletteToolStripMenuItem,
            this.toolStripSeparator8,
            this.refreshPaletteListToolStripMenuItem,
            this.openStorageFileToolStripMenuItem});
            this.ctxListPalettes.Name = "ctxListPalettes";
            // 
            // showColorPickerToolStripMenuItem
            // 
            this.showColorPickerToolStripMenuItem.Name = "showColorPickerToolStripMenuItem";
            this.showColorPickerToolStripMenuItem.Text = "Show Color Picker";
            this.showColorPickerToolStripMenuItem.Click += new System.EventHandler(this.showColorPickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // makeASuggestionToolStripMenuItem
            // 
            this.makeASuggestionToolStripMenuItem.Name = "makeASuggestionToolStripMenuItem";
            this.makeASuggestionToolStripMenuItem.Text = "Make A Suggestion";
            this.makeASuggestionToolStripMenuItem.Click += new System.EventHandler(this.makeASuggestionToolStripMenuItem_Click);
            // 
            // homePageToolStripMenuItem
            // 
            this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
            this.homePageToolStripMenuItem.Text = "Home Page";
            this.homePageToolStripMenuItem.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
            // 
            // helpPageToolStripMenuItem
            // 
            this.helpPageToolStripMenuItem.Name = "helpPageToolStripMenuItem";
            this.helpPageToolStripMenuItem.Text = "Help Page";
            this.helpPageToolStripMenuItem.Click += new System.EventHandler(this.helpPageToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // applicationExitToolStripMenuItem
            // 
            this.applicationExitToolStripMenuItem.Name = "applicationExitToolStripMenuItem";
            this.applicationExitToolStripMenuItem.Text = "Exit";
            this.applicationExitToolStripMenuItem.Click += new System.EventHandler(this.applicationExitToolStripMenuItem_Click);
            // 
            // ctxTray
            // 
            this.ctxTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showColorPickerToolStripMenuItem,
            this.toolStripSeparator14,
            this.makeASuggestionToolStripMenuItem,
            this.homePageToolStripMenuItem,
            this.helpPageToolStripMenuItem,
            this.toolStripSeparator15,
            this.applicationExitToolStripMenuItem});
            this.ctxTray.Name = "ctxTray";
            // 
            // colorChipPropertiesCopyAllToolStripMenuItem
            // 
            this.colorChipPropertiesCopyAllToolStripMenuItem.Name = "colorChipPropertiesCopyAllToolStripMenuItem";
            this.colorChipPropertiesCopyAllToolStripMenuItem.Text = "Copy All";
            this.colorChipPropertiesCopyAllToolStripMenuItem.Click += new System.EventHandler(this.colorChipPropertiesCopyAllToolStripMenuItem_Click);
            // 
            // colorChipPropertiesNormalSizeToolStripMenuItem
            // 
            this.colorChipPropertiesNormalSizeToolStripMenuItem.Name = "colorChipPropertiesNormalSizeToolStripMenuItem";
            this.colorChipPropertiesNormalSizeToolStripMenuItem.Text = "Normal Size";
            this.colorChipPropertiesNormalSizeToolStripMenuItem.Click += new System.EventHandler(this.colorChipPropertiesNormalSizeToolStripMenuItem_Click);
            // 
            // colorChipPropertiesGoToRightCornerToolStripMenuItem
            // 
            this.colorChipPropertiesGoToRightCornerToolStripMenuItem.Name = "colorChipPropertiesGoToRightCornerToolStripMenuItem";
            this.colorChipPropertiesGoToRightCornerToolStripMenuItem.Text = "Go To Right Corner";
            this.colorChipPropertiesGoToRightCornerToolStripMenuItem.Click += new System.EventHandler(this.colorChipPropertiesGoToRightCornerToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // closeColorChipPropertiesWindowToolStripMenuItem
            // 
            this.closeColorChipPropertiesWindowToolStripMenuItem.Name = "closeColorChipPropertiesWindowToolStripMenuItem";
            this.closeColorChipPropertiesWindowToolStripMenuItem.Text = "Close";
            this.closeColorChipPropertiesWindowToolStripMenuItem.Click += new System.EventHandler(this.closeColorChipPropertiesWindowToolStripMenuItem_Click);
            // 
            // ctxColorChipWindow
            // 
            this.ctxColorChipWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colorChipPropertiesCopyAllToolStripMenuItem,
            this.colorChipPropertiesNormalSizeToolStripMenuItem,
            this.colorChipPropertiesGoToRightCornerToolStripMenuItem,
            this.toolStripSeparator18,
            this.closeColorChipPropertiesWindowToolStripMenuItem});
            this.ctxColorChipWindow.Name = "ctxColorChipWindow";
            // 
            // imageList2020
            // 
            this.imageList2020.ImageSize = new System.Drawing.Size(20, 20);
            this.imageList2020.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgList16bit_2020
            // 
            this.imgList16bit_2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList16bit_2020.ImageStream")));
            this.imgList16bit_2020.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.ctxTray;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "My Vertical Color Picker";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 353);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "My Vertical Color Picker";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.txtHuePickerR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHuePickerG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHuePickerB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBPickerR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBPickerG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBPickerB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
