/*
 * Borderless, topmost form holding one vertical colour slider; when the slider scrolls, the form
 * stores the slider's colour in SelectedColor and raises ColorChanged. Its context menu asks the
 * owning frmMain, assigned through FrmMain, which picker forms to show and how to place them, and
 * those layout handlers do nothing until an owner is set. RGB reads and writes the slider
 * directly, while SelectedColor is a separate field written by its setter and by the scroll
 * handler, so the two can differ.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;

namespace MyVerticalColorPicker
{
    public partial class frmHorizontalColorPicker : Form
    {
        /// <summary>
        /// Owning main form; null until FrmMain is assigned.
        /// </summary>
        private frmMain _frmMain = null;

        /// <summary>
        /// Raised after a slider scroll with this form as sender and empty EventArgs; as a plain
        /// delegate field, listeners attach with +=.
        /// </summary>
        public EventHandler ColorChanged;
        private Color _selectedColor;
        public frmHorizontalColorPicker()
        {
            InitializeComponent();
            _frmMain = null;
        }

        private void ucVerticalColorSlider1_Scroll(object sender, EventArgs e)
        {
            try
            {
                _selectedColor = ucVerticalColorSliderImage1.RGB;
                if (this.ColorChanged != null)
                    this.ColorChanged(this, new EventArgs());
            }
            catch
            {
            }
        }

        public Color SelectedColor
        {
            get { return _selectedColor; }
            set { _selectedColor = value; }
        }

        private void closeQuickColorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes first; then, if frmMain's RGB picker form still exists and is
                // visible, frmMain is asked for the RGB-only layout.
                this.Close();

                if (_frmMain.ColorPickerRGB != null && !_frmMain.ColorPickerRGB.IsDisposed && _frmMain.ColorPickerRGB.Visible)
                    _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_RGB);
            }
            catch (Exception ex)
            {
                // Any exception from the close or the layout call is reported with the program
                // name as caption.
                MessageBox.Show("Could not close color picker because " + ex.Message , AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even while the slider
        /// has focus.
        /// </summary>
        private void frmHorizontalColorPicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        /// <summary>
        /// Turns both pickers on before asking for the HUE_THEN_RGB position, so the layout is
        /// chosen last.
        /// </summary>
        private void huePickerThenRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(true);
                _frmMain.ActivateHorizontalRGBColorPicker(true);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.HUE_THEN_RGB);
            }
        }

        private void rGBThenHuePickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(true);
                _frmMain.ActivateHorizontalRGBColorPicker(true);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.RGB_THEN_HUE);
            }
        }

        /// <summary>
        /// Hides the hue picker and shows the RGB one before setting the ONLY_RGB position.
        /// </summary>
        private void onlyRGBPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(false);
                _frmMain.ActivateHorizontalRGBColorPicker(true);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_RGB);
            }
        }

        private void onlyHuePickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(true);
                _frmMain.ActivateHorizontalRGBColorPicker(false);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_HUE);
            }
        }

        /// <summary>
        /// Passes straight through to the slider; this property itself never writes SelectedColor.
        /// </summary>
        public Color RGB
        {
            get
            {
                return ucVerticalColorSliderImage1.RGB;
            }
            set
            {
                ucVerticalColorSliderImage1.RGB = value;
            }
        }

        private void ucVerticalColorSliderImage1_Scroll(object sender, EventArgs e)
        {
            try
            {
                // The colour is stored before listeners are notified, so a listener reading
                // SelectedColor sees the new value.
                _selectedColor = ucVerticalColorSliderImage1.RGB;
                if (this.ColorChanged != null)
                    this.ColorChanged(this, new EventArgs());
            }
            catch
            {
            }
        }
    }
}
