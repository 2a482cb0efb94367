/*
 * Main window of a color palette tool: it holds a panel of draggable color chips, a list of
 * palettes read from XML files in a folder, and side picker windows that are created on demand.
 * The constructor starts a magnifier worker thread and lays out sixteen white default chips. It
 * then loads the palette list and sorts it by its second column. Colors reach a chip through
 * grabColor, which colorGrabbed forwards when a finished operation reports a Color; with no live
 * selected chip, the color goes to the chip panel's background instead. Clicking a chip selects it
 * at once and updates the properties container, while its border change waits for a one-shot
 * timer. AddNewColorItem builds chips from stored AppRGBColor data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Xml;
using System.Web;
using System.Collections.Generic;
using MyVerticalColorPicker.Operations;
using MyVerticalColorPicker.UserControls;
namespace MyVerticalColorPicker
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private bool _afterSelectionNextColorChip;
        private IContainer components;
        /// <summary>
        /// Comparer assigned to listViewColors in the constructor; its SortColumn and Order are set
        /// before the first Sort call, because the list orders rows with whatever the comparer
        /// holds at that moment.
        /// </summary>
        private AppListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Used to add or update palette rows in listViewColors; ReadPalettesIntoListView depends
        /// on it, so the constructor creates it before that call.
        /// </summary>
        private AppGuiFunction gui;
        private System.Windows.Forms.Button btnActivatePicker;
        private System.Windows.Forms.Button btnNewPalette;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelPalettesTop;
        /// <summary>
        /// Palette list, one row per palette file that loaded; rows are handed in through gui and
        /// ordered by lvwColumnSorter.
        /// </summary>
        private System.Windows.Forms.ListView listViewColors;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ContextMenuStrip ctxColorsPanelMenu;
        private System.Windows.Forms.ToolStripMenuItem savePaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem afterSelectionGoToNextColorChipToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button btnActivateRGBPicker;
        private System.Windows.Forms.Label lblRGBPicker;
        private System.Windows.Forms.Label lblHuePicker;
        private System.Windows.Forms.Label lblHuePickerR;
        private System.Windows.Forms.Label lblRGBPickerR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRGBPickerG;
        private System.Windows.Forms.Label lblHuePickerB;
        private System.Windows.Forms.Label lblHuePickerG;
        private System.Windows.Forms.NumericUpDown txtRGBPickerG;
        private System.Windows.Forms.NumericUpDown txtHuePickerR;
        private System.Windows.Forms.NumericUpDown txtRGBPickerR;
        private System.Windows.Forms.NumericUpDown txtRGBPickerB;
        private System.Windows.Forms.NumericUpDown txtHuePickerG;
        private System.Windows.Forms.NumericUpDown txtHuePickerB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitApplicationToolStripMenuItem;
        /// <summary>
        /// Context menu given to every chip made by the constructor or by AddNewColorItem.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxColorItems;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewColorChipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateColorChipToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem arrangeChipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllColorChipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePaletteAsToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList2020;        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem savePaletteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem savePaletteAsToolStripMenuItem1;
        /// <summary>
        /// Container for the chips, which are its child controls; its BackColor takes a grabbed
        /// color when no live chip is selected.
        /// </summary>
        private System.Windows.Forms.Panel pnlColors;        
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnMagnifier;
        private System.Windows.Forms.ToolStripMenuItem exportOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rGBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPaletteAsRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPaletteAsKeyRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportOptionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rGBToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyKeyRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyDescriptionRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyKeyDescriptionRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.Button btnCopyHuePicker;
        private System.Windows.Forms.Button btnCopyRGBPicker;
        private System.Windows.Forms.ContextMenuStrip ctxListPalettes;
        private System.Windows.Forms.ToolStripMenuItem duplicatePaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem deletePaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshPaletteListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rGBWebSafeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem webSafeExportPaletteAsRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rGBWebSafeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyKeyRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyDescriptionRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyRGBToClipboardAsStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyKeyRGBToClipboardStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.Button btnMakeImage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnGrid;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnArrangeColorChips;
        private System.Windows.Forms.Button btnSavePalette;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.Panel pnlSaveAsPanel;
        private System.Windows.Forms.Button btnSelectChips;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Panel pnlLeftWindowControls;
        private System.Windows.Forms.Button btnMaximize;
        private System.Windows.Forms.Button btnMinimize;
        private System.Windows.Forms.Panel pnlSeparator1;
        private System.Windows.Forms.Panel pnlSeparator2;
        private System.Windows.Forms.Button btnNormalSize;
        private System.Windows.Forms.Panel pnlSeparator3;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// _selectingRegion and _selectedRegion must both be true before frmMain_MouseMove draws
        /// the selection outline; both start false.
        /// </summary>
        private bool _selectingRegion;
        private bool _selectedRegion;
        private bool _selectingRegionToAdd;
        private bool _selectingRegionToRemove;
        /// <summary>
        /// Client coordinates of where a region selection began; frmMain_MouseMove offsets them by
        /// the form's Left and Top to place the outline on screen.
        /// </summary>
        private int _startRegionX;
        private int _startRegionY;
        private frmPointController _moveWindow;
        private System.Windows.Forms.Button btnSelectRegionToAddChip;
        private System.Windows.Forms.Button btnSelectToDeletePoints;
        private System.Windows.Forms.Button btnSeeAdvertising1;
        private System.Windows.Forms.Button btnSuggest;
        private System.Windows.Forms.ToolStripMenuItem openStorageFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorChipMovementWindowToolStripMenuItem;
        private System.Windows.Forms.Panel pnlSearchSeparator;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ComboBox cmbSearchPalette;
        private System.Windows.Forms.Button btnClearSearchText;
        private System.Windows.Forms.Button btnSearchPrevious;
        private System.Windows.Forms.Button btnSearchNext;
        private System.Windows.Forms.Button btnSearchPreviousAllTheWay;
        private System.Windows.Forms.Button btnSearchNextAllTheWay;
        private System.Windows.Forms.Panel pnlSearchPalettesSeparator;
        private bool _draggingFormState;
        private System.Windows.Forms.ListView lvItem;
        private System.Windows.Forms.ToolStripMenuItem grabColorsFromScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotForColorPaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchGridOnOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewColorChipBySelectingToolStripMenuItem;        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.NotifyIcon notifyIcon1;        
        private System.Windows.Forms.ContextMenuStrip ctxTray;
        private System.Windows.Forms.ToolStripMenuItem showColorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem applicationExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem makeASuggestionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyRGBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyHexValueForRGBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyWebsafeRGBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyHEXValueForWebSafeRGBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem copyRGBHexValueToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyRGBKeyHexValueToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyRGBDescriptionHexValueToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem;
        //<***>
        //*** ColorChipWindow
        //<***>
        private ucDraggable pnlColorChipProperties;        
        private System.Windows.Forms.ToolStripMenuItem showColorChipPropertiesWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorChipPropertiesWindowToolStripMenuItem;
        private System.Windows.Forms.ImageList imgList16bit_2020;
        private System.Windows.Forms.ContextMenuStrip ctxColorChipWindow;
        private System.Windows.Forms.ToolStripMenuItem colorChipPropertiesCopyAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorChipPropertiesNormalSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorChipPropertiesGoToRightCornerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem closeColorChipPropertiesWindowToolStripMenuItem;
        //<***>
        //*** State stuff
        //<***>
        private ucColorItem _selectedColorItem;        
        /// <summary>
        /// Made once in the constructor as a gray, dotted, one-pixel pen and kept in this field
        /// rather than created again for each drawing.
        /// </summary>
        private Pen _gridPen;        
        /// <summary>
        /// Hue picker window; null until ActivateHorizontalColorPicker first runs, and it can also
        /// hold a disposed form, so code using it checks both null and IsDisposed.
        /// </summary>
        private frmHorizontalColorPicker _colorPicker;        
        /// <summary>
        /// RGB picker window, checked the same way; SetColorPickersPosition places it next to the
        /// hue picker or alone at the right edge.
        /// </summary>
        private frmHorizontalRGBColorPicker _colorPickerRGB;        
        private string _newPaletteName;                
        private string _paletteGuid;                
        private string _paletteFile;                
        /// <summary>
        /// Last pointer position over the form in client coordinates, updated on every mouse move;
        /// the region outline's size is computed from it.
        /// </summary>
        private int _lastMouseX;        
        private int _lastMouseY;        
        /// <summary>
        /// Width and height the form has right after InitializeComponent, captured in the
        /// constructor.
        /// </summary>
        private Size _normalSize;        
        private bool _gridOn;        
        private bool _preventFormClosing;        
        private List<ucColorItem> _selectedColorChips;        
        private Control _firingControl;

        /// <summary>
        /// Designer setup runs first because every later step here uses Width, Height, pnlColors,
        /// listViewColors or ctxColorItems; after it come the magnifier thread, the grid pen, the
        /// default chips, the palette list and finally its sort.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            //
            // Create the list sorter
            //
            lvwColumnSorter = new AppListViewColumnSorter();

            //
            // Initial size of the program is the normal size
            //
            _normalSize = new Size(this.Width, this.Height);

            //
            // Delegates
            //            
            _dlgDelegateColorGrabbed = colorGrabbed;

            //
            // Init the magnifier
            //
            magnifierOperations = new AppMagnifierOperations();
            // Assigned before Start, so the worker thread sees the form reference from its first
            // instruction; assigning it after Start would race with Run.
            magnifierOperations.FrmMain = this;
            // IsBackground keeps its default of false, so this is a foreground thread and the
            // process stays alive until Run returns.
            myThreadMagnifier = new Thread(magnifierOperations.Run);
            // A new Guid is appended so each thread's name is distinct: "Thread Magnifier"
            // followed by 36 characters of hex digits and dashes.
            myThreadMagnifier.Name = "Thread Magnifier" + Guid.NewGuid().ToString();
            myThreadMagnifier.Start();
            _magnifierOperationsInitialized = true;
            
            //
            // Create a pen for painting the grid
            //
            _gridPen = new Pen(System.Drawing.Brushes.Gray, 1);
            _gridPen.DashStyle = DashStyle.Dot;

            gui = new AppGuiFunction();

            _magnifierOperationsInitialized = false;

            _afterSelectionNextColorChip = false;

            //
            // No selected color chip
            //
            _selectedColorItem = null;

            //
            // We are not dragging the program
            //
            _isDragging = false;

            //
            // Start dragging X and Y positions
            //
            _startDraggingX = 0;
            _startDraggingY = 0;

            //
            // We have no palette name to start with
            //
            _newPaletteName = String.Empty;
            // Called while _newPaletteName is still empty, so the starting title is ProgramName
            // plus " - Palette Name: " with nothing after it.
            PaletteNameChangeUpdateMainFormText();

            _paletteGuid = String.Empty;
            _paletteFile = String.Empty;
            
            //
            // Add some default color items to the program
            //
            int posX = 10;
            // Each default chip is placed at (posX, posY), then posX grows by ColorItemWidth + 5,
            // and a new row starts at x = 10 once posX passes six chip widths. With a width of 40,
            // chips land at x = 10, 55, 100, 145, 190 and 235; posX then becomes 280, which is
            // above 240, so the next row begins. The sixteen chips form rows of 6, 6 and 4.
            int posY = 10;
            for (int i = 0; i < 16; i++)
            {
                ucColorItem cci = new ucColorItem();

                // Same wiring as in AddNewColorItem: the shared context menu plus the click,
                // resize, move and double-click handlers, so default chips and loaded chips behave
                // alike.
                cci.ContextMenuStrip = ctxColorItems;

                //
                // Setup events on this component
                //
                cci.Click += new System.EventHandler(this.colorItem_Click);
                cci.Resize += new System.EventHandler(this.colorItem_Resize);
                cci.Move += new System.EventHandler(this.colorItem_Move);
                cci.DoubleClick += new System.EventHandler(this.colorItem_DoubleClick);

                //
                // Set control size
                //
                cci.Width = AppCurrentContext.GetInstance().ColorItemWidth;
                cci.Height = AppCurrentContext.GetInstance().ColorItemHeight;

                //
                // Show the control
                //
                cci.Show();

                //
                // Set default location
                //
                cci.Left = posX;
                cci.Top = posY;

                //
                // Next column
                //
                posX += AppCurrentContext.GetInstance().ColorItemWidth + 5;

                //
                // Wrap to the next row
                //
                if (posX > (AppCurrentContext.GetInstance().ColorItemWidth * 6))
                {
                    // Row break: x returns to the left margin and y drops by one chip height plus
                    // a 5-pixel gap.
                    posX = 10;
                    posY += AppCurrentContext.GetInstance().ColorItemHeight + 5;
                }

                //
                // Save the control in the main form a list of controls component
                //
                pnlColors.Controls.Add(cci);

                //
                // Default component color
                //
                cci.BackColor = Color.White;
            }
            
            //
            // No color picker yet, it is created on demand
            //
            _colorPicker = null;

            //
            // Read any palette that is stored in the file system
            //
            ReadPalettesIntoListView();

            //
            // Initialize the error to empty
            //
            Error = String.Empty;
            
            _iLastMouseX = 0;
            _iLastMouseY = 0;
            
            _gridOn = false;
            
            _selectingRegion = false;
            _selectedRegion = false;
            
            _selectingRegionToAdd = false;
            _selectingRegionToRemove = false;
            
            _moveWindow = null;
            
            //
            // Assign the sorter to this list view
            //
            this.listViewColors.ListViewItemSorter = lvwColumnSorter;

            //
            // Sort the program by palette name which is what we're showing
            //
            lvwColumnSorter.SortColumn = 1;
            // Column index 1 in ascending order; these values must be on the comparer before the
            // Sort call below.
            lvwColumnSorter.Order = SortOrder.Ascending;
            
            //
            // Show the indicator that the list is sorted in ascending order
            //
            this.listViewColors.Columns[1].ImageIndex = 28;
            // ReadPalettesIntoListView ran before the sorter was assigned, so this explicit Sort
            // is what first orders those rows.
            this.listViewColors.Sort();

            // Gives the properties container a back reference to this form; it is done last, after
            // the chips and the palette list exist.
            pnlColorChipProperties.FrmMain = this;
        }
                
        /// <summary>
        /// Event handler for resizing of color items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void colorItem_Resize(System.Object sender, EventArgs e)
        {
            // Repaints the chip at its new size; any sender that is not a chip is ignored.
            if (sender is ucColorItem)
            {
                ucColorItem colorItem = (ucColorItem)sender;
                colorItem.Invalidate();
            }
        }
        
        /// <summary>
        /// Event handler for moving of color items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void colorItem_Move(System.Object sender, EventArgs e)
        {
            if (sender is ucColorItem)
            {
                ucColorItem colorItem = (ucColorItem)sender;
                colorItem.Invalidate();

                // Calls the panel's scroll handler directly with a null sender and null event
                // arguments, so that handler runs on every chip move and has to accept nulls.
                pnlColors_Scroll(null, null);
            }

        }
                    
        /// <summary>
        /// A color grabbed operation has completed
        /// </summary>
        /// <param name="result"></param>
        public void colorGrabbed(String error, String instructions, object result)
        {
            try
            {
                // Every condition must hold: error is non-null and empty, instructions equal
                // "STORE COLOR" exactly (ordinal, case-sensitive), and result is a boxed Color.
                // Any other report is ignored silently.
                if (error != null && error.Equals(string.Empty) && instructions.Equals("STORE COLOR") && result != null && result is System.Drawing.Color)
                {
                    grabColor((Color)result);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by the checks above or by grabColor is caught here and
                // shown to the user instead of reaching the caller.
                MessageBox.Show("Could not grab color because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }
        
        /// <summary>
        /// Grab RGB color from screen, can be invoked by outside
        /// </summary>
        /// <param name="grabbedColor"></param>
        public void grabColor(Color grabbedColor)
        {
            // A chip is used only if one is selected and its control has not been disposed;
            // otherwise the grabbed color becomes the chip panel's background.
            if (_selectedColorItem != null && !_selectedColorItem.IsDisposed)
            {
                // A chip without color data gets a new AppRGBColor that holds only R, G and B;
                // every other field of that object stays at its default.
                if (_selectedColorItem.RgbColor == null)
                {
                    AppRGBColor rgb = new AppRGBColor();

                    rgb.R = grabbedColor.R;
                    rgb.G = grabbedColor.G;
                    rgb.B = grabbedColor.B;

                    _selectedColorItem.RgbColor = rgb;

                    _selectedColorItem.RenderItem();
                }
                else
                {
                    // Existing color data is edited in place, so the key, description, position
                    // and size already on the object are kept. Any other holder of this same
                    // AppRGBColor sees the new values.
                    _selectedColorItem.RgbColor.R = grabbedColor.R;
                    _selectedColorItem.RgbColor.G = grabbedColor.G;
                    _selectedColorItem.RgbColor.B = grabbedColor.B;
                }

                //
                // Color changed, render it
                //
                _selectedColorItem.RenderItem();

                //
                // Select next color chip
                //
                HandleAfterSelectionNextColorChip();
            }
            else
            {
                // Reached when there is no selection or the selection is disposed; the properties
                // container below is still updated with _selectedColorItem, which may then be null
                // or disposed.
                pnlColors.BackColor = grabbedColor;
            }

            //
            // Update the color chip properties container
            //
            UpdateColorChipPropertiesContainer(_selectedColorItem);
        }

        /// <summary>
        /// Update main form palette name and text
        /// </summary>
        public void PaletteNameChangeUpdateMainFormText()
        {
            // With ProgramName "Picker" and palette name "Autumn", the title reads "Picker -
            // Palette Name: Autumn".
            this.Text = AppCurrentContext.GetInstance().ProgramName + " - Palette Name: " + _newPaletteName;
        }

        /// <summary>
        /// Function to add a new color item
        /// </summary>
        public ucColorItem AddNewColorItem(AppRGBColor rgbColor)
        {
            //          
            // Save the component
            //
            ucColorItem colorItem = new ucColorItem();
            // Built like the constructor's default chips, but the color, position and size then
            // come from rgbColor instead of a fixed grid. rgbColor must not be null, since its
            // ControlPosition and ControlSize are read.
            colorItem.ContextMenuStrip = ctxColorItems;

            //
            // Setup events on this component
            //
            colorItem.Click += new System.EventHandler(this.colorItem_Click);
            colorItem.Resize += new System.EventHandler(this.colorItem_Resize);
            colorItem.Move += new System.EventHandler(this.colorItem_Move);
            colorItem.DoubleClick += new System.EventHandler(this.colorItem_DoubleClick);

            //
            // Set control size
            //
            colorItem.Width = AppCurrentContext.GetInstance().ColorItemWidth;
            // This default size only lasts until rgbColor.ControlSize overwrites it below.
            colorItem.Height = AppCurrentContext.GetInstance().ColorItemHeight;

            //
            // Show the control
            //
            colorItem.Show();

            //
            // Assign the RGB color object
            //
            colorItem.RgbColor = rgbColor;
            // The color is assigned and rendered before position and size are applied.
            colorItem.RenderItem();

            //
            // Update location of color item
            //
            colorItem.Left = rgbColor.ControlPosition.X;
            colorItem.Top = rgbColor.ControlPosition.Y;

            //
            // Update item control size
            //
            colorItem.Width = rgbColor.ControlSize.Width;
            colorItem.Height = rgbColor.ControlSize.Height;

            //
            // Save the control in the main form a list of controls component
            //
            pnlColors.Controls.Add(colorItem);

            //
            // Keep the control within its lower size limits
            //
            if (colorItem.Width < colorItem.LowerWidthLimit)
            {
                // The clamp runs after the stored size is applied and the chip is in the panel.
                // With example values, a stored width of 10 and a LowerWidthLimit of 20 give a
                // width of 20; a stored size above the limits is kept unchanged.
                colorItem.Width = colorItem.LowerWidthLimit;
            }
            if (colorItem.Height < colorItem.LowerHeightLimit)
            {
                colorItem.Height = colorItem.LowerHeightLimit;
            }

            //
            // Return the control
            //
            return colorItem;
        }
                
        /// <summary>
        /// Read the palettes stored in the palette folder into the list view
        /// </summary>
        public void ReadPalettesIntoListView()
        {
            // There are two catch levels. The inner one works per file and collects messages, so
            // one bad file does not stop the rest. This outer one reports failures such as listing
            // the folder.
            try
            {
                // A missing folder is reported once and nothing is loaded; rows already in the
                // list are left untouched.
                if (Directory.Exists(AppCurrentContext.GetInstance().FolderColorPalettes))
                {
                    // One parser instance serves all files; its Error property is read after each
                    // build that returns null.
                    AppXMLOperations appXml = new AppXMLOperations();

                    // Directory.GetFiles lists only the top level of the folder and includes every
                    // file whatever its extension, so a file that is not XML fails in Load and
                    // ends up in errorList.
                    string[] paletteFiles = Directory.GetFiles(AppCurrentContext.GetInstance().FolderColorPalettes);
                    // Collects one line per failed file, each ended with AppDefs.NEWLINE, and is
                    // shown in a single message box after the loop.
                    string errorList = string.Empty;

                    //
                    // Iterate each file and build the palette visual
                    // representation
                    //
                    foreach (string file in paletteFiles)
                    {
                        try
                        {
                            //
                            // Load file and get the XmlDocument representation
                            // 
                            XmlDocument tempXmlDocument = new XmlDocument();

                            //
                            // Read file contents
                            //
                            tempXmlDocument.Load(file);

                            //
                            // Read color palette from xml
                            //
                            AppColorPalette nextPalette = appXml.BuildAppColorPaletteBasedOnXMLDocument(tempXmlDocument);

                            // A null palette with an empty Error is skipped without any message; a
                            // null palette with text in Error adds that text to errorList.
                            if (nextPalette == null)
                            {
                                if (!appXml.Error.Equals(String.Empty))
                                {
                                    errorList += appXml.Error + AppDefs.NEWLINE;
                                }
                            }
                            else
                            {
                                // Only the file name is stored, without its folder; for example, a
                                // path ending in "blue.xml" stores "blue.xml".
                                nextPalette.FileName = Path.GetFileName(file);
                                // Rows are not cleared in this method, so calling it again hands
                                // each palette to AddOrUpdateColorPaletteToList once more.
                                gui.AddOrUpdateColorPaletteToList(listViewColors, nextPalette);
                            }

                        }
                        catch (Exception ex)
                        {
                            // Load and parse errors for this file are recorded with the file's
                            // full path, and the loop moves on to the next file.
                            errorList += "Could not load palette from file: " + file + " because" + ex.Message + AppDefs.NEWLINE;
                        }
                    }//foreach

                    //
                    // Check the error container, should be empty if all
                    // palettes loaded correctly, otherwise we let the user know
                    // and notifiy why, 
                    //
                    if (!errorList.Equals(String.Empty))
                    {
                        // Shown only if at least one file failed; when every file loads, nothing
                        // is shown.
                        MessageBox.Show("There were some errors while trying to load the color palettes, see them below:" + AppDefs.NEWLINE + errorList);
                    }
                }//ifdir exists
                else
                {
                    MessageBox.Show("Color palette folder does not exist " + AppCurrentContext.GetInstance().FolderColorPalettes + AppDefs.NEWLINE + " which means that a previous operation which tried to create the folder, did not succeed!", AppCurrentContext.GetInstance().ProgramName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not read color palettes from disk because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }
        
        /// <summary>
        /// Event Handler method for a double click on one of the color items of the color palette
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void colorItem_DoubleClick(System.Object sender, EventArgs e)
        {
            //
            // Let the user edit the key and description of the clicked on
            // component
            //
            if (sender is ucColorItem)
            {
                // A double-click edits the chip's key and description in a modal dialog; a chip
                // without color data gets no dialog but is still repainted below.
                ucColorItem clickedColorItem = (ucColorItem)sender;
                AppRGBColor rgb = clickedColorItem.RgbColor;
                //
                // Must be != null
                //
                if (rgb != null)
                {
                    frmEditColorChip frmEditColorChip = new frmEditColorChip();
                    frmEditColorChip.Key = rgb.ItemKey;
                    frmEditColorChip.Description = rgb.ItemDescription;
                    // ShowDialog blocks until the dialog closes. The values are copied back only
                    // when IsOkOrCancel is true; otherwise the object keeps its old key and
                    // description.
                    frmEditColorChip.ShowDialog();
                    if (frmEditColorChip.IsOkOrCancel)
                    {
                        rgb.ItemKey = frmEditColorChip.Key;
                        rgb.ItemDescription = frmEditColorChip.Description;
                    }
                }

                //
                // Force an update
                //
                clickedColorItem.Invalidate();
            }
        }



        /// <summary>
        /// Event handler for color items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void colorItem_Click(System.Object sender, System.EventArgs e)
        {
            //
            // Get the sender reference and make it the selected color
            // component
            //
            if (sender is ucColorItem)
            {
                //
                // Force a repaint of the component
                //
                ((ucColorItem)sender).Invalidate();

                //
                // Change the selected component visual aspects, to notify the 
                // user that this component is selected and not the previous.
                // Under Mono a new BorderStyle gives a chip a new window, which
                // drops the keyboard focus the click gave it (W A S D), would lose
                // a right-click's WM_CONTEXTMENU (sent after Click) to the board,
                // and would send a double-click's second click to another window.
                // So the borders change once a double-click can no longer come,
                // and the chip takes the focus back.
                //
                ucColorItem previous = _selectedColorItem;
                // previous and selected are captured now, so the timer below works with the chips
                // of this click even if _selectedColorItem changes before it fires.
                ucColorItem selected = (ucColorItem)sender;
                // One timer is created per click; it is a Windows Forms timer, so Tick runs on the
                // UI thread and can touch the chips directly.
                System.Windows.Forms.Timer borderTimer = new System.Windows.Forms.Timer();
                // Waiting the system double-click time places the border change after the span in
                // which a second click would count as a double-click. With a 500 ms setting, the
                // borders change half a second after the click.
                borderTimer.Interval = SystemInformation.DoubleClickTime;
                borderTimer.Tick += delegate
                {
                    // Disposing the timer on its first tick stops it, so it fires exactly once.
                    borderTimer.Dispose();
                    // The earlier selection goes back to the 3D border. If the same chip was
                    // clicked again, previous equals selected, and the order matters here: it is
                    // reset first and then set to the single border below.
                    if (previous != null)
                    {
                        previous.BorderStyle = BorderStyle.Fixed3D;
                    }
                    // Only the chip that is still selected gets the highlight and the focus. Click
                    // A and then B within the interval: A's tick resets the older chip but skips
                    // A, because B is now selected; B's tick resets A and highlights B.
                    if (selected == _selectedColorItem)
                    {
                        selected.BorderStyle = BorderStyle.FixedSingle;
                        selected.Focus();
                    }
                };
                borderTimer.Start();

                //
                // Set this component as the selected component
                //
                _selectedColorItem = selected;

                // The selection is stored before the deferred border change, so code that runs in
                // between already sees the new chip, such as this scroll handler and the
                // properties update below.
                pnlColors_Scroll(null, null);
            }

            // Runs for any sender and passes whichever chip is currently selected.
            UpdateColorChipPropertiesContainer(_selectedColorItem);
        }

        /// <summary>
        /// Form Mouse Down Event, part of dragging behavior
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse-down point in client coordinates is kept as the drag origin; _isDragging
            // stays true until the matching mouse-up.
            this._startDraggingX = e.X;
            this._startDraggingY = e.Y;

            _isDragging = true;
        }

        /// <summary>
        /// Form Mouse Up Event, part of dragging behavior
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }

        /// <summary>
        /// Form Mouse Move Event, part of region selection behavior
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Recorded on every move, whether or not a region is being selected.
            _lastMouseX = e.X;
            _lastMouseY = e.Y;
            
            if (_selectingRegion)
            {
                if (_selectedRegion)
                {
                    // The outline's origin is the form's Left and Top plus the start point; its
                    // width and height are the absolute distances from the start to the pointer. A
                    // start of (100, 80) and a pointer at (160, 130) give a 60 by 50 outline at
                    // (form.Left + 100, form.Top + 80).
                    Outline.Show(new Point(this.Left + _startRegionX, this.Top + _startRegionY), new Size(System.Math.Abs(_lastMouseX - _startRegionX), System.Math.Abs(_lastMouseY - _startRegionY)));
                }
            }
        }

        /// <summary>
        /// This method positions or hides the color pickers, can be called from outside
        /// </summary>
        /// <param name="colorPickerPosition"></param>
        public void SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION colorPickerPosition)
        {
            // Every mode uses Top = 0 and the primary screen's working-area width; each if tests a
            // different enum value, so at most one block runs per call.
            if (colorPickerPosition == AppDefs.COLOR_PICKER_POSITION.RGB_THEN_HUE)
            {
                if (_colorPicker != null && !_colorPicker.IsDisposed)
                {
                    _colorPicker.Top = 0;
                    // RGB_THEN_HUE puts the hue picker flush with the right edge and the RGB
                    // picker directly to its left. With a working width of 1920, a hue width of 40
                    // and an RGB width of 60, the hue picker's Left is 1880 and the RGB picker's
                    // Left is 1820.
                    _colorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPicker.Width;
                }

                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed)
                {
                    _colorPickerRGB.Top = 0;
                    _colorPickerRGB.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPickerRGB.Width - _colorPicker.Width;
                }
            }

            // Mirror of the case above: the RGB picker sits on the right edge and the hue picker
            // to its left.
            if (colorPickerPosition == AppDefs.COLOR_PICKER_POSITION.HUE_THEN_RGB)
            {
                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed)
                {
                    _colorPickerRGB.Top = 0;
                    _colorPickerRGB.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPickerRGB.Width;
                }

                if (_colorPicker != null && !_colorPicker.IsDisposed)
                {
                    _colorPicker.Top = 0;
                    _colorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPicker.Width - _colorPickerRGB.Width;
                }
            }

            // The single-picker modes only set the other picker's Visible to false; they do not
            // dispose it. The two placement modes never set Visible, so a picker hidden here stays
            // hidden after switching back until something shows it again.
            if (colorPickerPosition == AppDefs.COLOR_PICKER_POSITION.ONLY_RGB)
            {
                if (_colorPicker != null && !_colorPicker.IsDisposed)
                {
                    _colorPicker.Visible = false;
                }

                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed)
                {
                    _colorPickerRGB.Top = 0;
                    _colorPickerRGB.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPickerRGB.Width;
                }
            }

            if (colorPickerPosition == AppDefs.COLOR_PICKER_POSITION.ONLY_HUE)
            {
                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed)
                {
                    _colorPickerRGB.Visible = false;
                }

                if (_colorPicker != null && !_colorPicker.IsDisposed)
                {
                    _colorPicker.Top = 0;
                    _colorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPicker.Width;
                }
            }
        }

        /// <summary>
        /// This method hides or displays the hue color picker, can be called from outside
        /// </summary>
        /// <param name="visible"></param>
        public void ActivateHorizontalColorPicker(bool visible)
        {
            //
            // First time initialize it
            //
            if (_colorPicker == null)
            {
                // First call: creates the hue picker, wires its ColorChanged to colorChanged,
                // keeps it topmost and sizes it as a 40-pixel strip as tall as the working area.
                _colorPicker = new frmHorizontalColorPicker();
                _colorPicker.FrmMain = this;
                //
                // Listen for events
                //
                _colorPicker.ColorChanged += new System.EventHandler(this.colorChanged);

                _colorPicker.TopMost = true;
                _colorPicker.BringToFront();

                _colorPicker.Width = 40;
                _colorPicker.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

                _colorPicker.Show();

                // Size and position are applied again after Show, so once the window is on screen
                // it has a 40-pixel width, the full working-area height, and sits at the right
                // edge with Top 0.
                _colorPicker.Width = 40;
                _colorPicker.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                _colorPicker.Top = 0;
                _colorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPicker.Width;
            }
            else if (_colorPicker.IsDisposed)
            {
                // A form that has been closed is disposed and cannot be shown again, so a new
                // picker is built the same way as on the first call.
                _colorPicker = new frmHorizontalColorPicker();
                _colorPicker.FrmMain = this;
                //
                // Listen for events
                //
                _colorPicker.ColorChanged += new System.EventHandler(this.colorChanged);

                _colorPicker.TopMost = true;
                _colorPicker.BringToFront();
                

                _colorPicker.Width = 40;
                _colorPicker.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

                _colorPicker.Show();


                _colorPicker.Width = 40;
                _colorPicker.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                _colorPicker.Top = 0;
                _colorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPicker.Width;

                _colorPicker.Show();
            }

            // Runs on every call. A first call with visible set to false still creates and shows
            // the picker, then hides it. Later calls only toggle visibility and keep the picker's
            // current position.
            _colorPicker.Visible = visible;
        }

        /// <summary>
        /// Set to colorGrabbed in the constructor; it is public, so code outside this form can
        /// report a finished grab through it.
        /// </summary>
        public DelegateColorGrabbed _dlgDelegateColorGrabbed;

        private frmMagnifierForm _magnifierForm;
        private string Error;
        private int _iLastMouseX;
        private int _iLastMouseY;
        
        //<***>
        //*** Magnifier parameters
        //<***>
        private Thread myThreadMagnifier;
        /// <summary>
        /// Must be set before thread start and can only
        /// be updated prior to the Start invokation
        /// </summary>
        private AppMagnifierOperations magnifierOperations;
        private bool _magnifierOperationsInitialized;
        
        /// <summary>
        /// Drag state written by frmMain_MouseDown and frmMain_MouseUp; these fields are public, so
        /// other code can read or change them.
        /// </summary>
        public bool _isDragging;
        public int _startDraggingX;
        public int _startDraggingY;

    }
}
