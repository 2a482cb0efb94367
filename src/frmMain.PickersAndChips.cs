/*
 * Connects the main form's chip panel to two floating picker windows and to two sets of R, G and B
 * number boxes. The hue picker and the RGB picker each send their colour through colorChanged or
 * colorChangedRGB. That colour goes into the selected chip, or into the panel background when no
 * chip is selected, and then out to the other picker and to both box sets. Typing in a box runs
 * the reverse path through UpdateRGBPickerColor or UpdateHuePickerColor and then grabColor. The
 * fields _selectedColorItem, _colorPicker, _colorPickerRGB, _newPaletteName, _paletteGuid and
 * _paletteFile are shared by these handlers, and most picker accesses first check for null,
 * IsDisposed and Visible. The remaining handlers build, arrange, duplicate and delete chips, save
 * them as XML palette files, and hook the magnifier to mouse movement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MyVerticalColorPicker.Operations;
using MyVerticalColorPicker.UserControls;

namespace MyVerticalColorPicker
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds a new RGB picker window when none was ever made or the old one was disposed,
        /// which happens when a shown form is closed; otherwise it reuses the existing window.
        /// Either way it ends by applying visible. A new window is shown during setup even when
        /// visible is false, and the last line then hides it again.
        /// </summary>
        public void ActivateHorizontalRGBColorPicker(bool visible)
        {
            if (_colorPickerRGB == null)
            {
                _colorPickerRGB = new frmHorizontalRGBColorPicker();

                // Gives the picker a reference back to this form.
                _colorPickerRGB.FrmMain = this;

                // Every colour change in the new window arrives in colorChangedRGB below.
                _colorPickerRGB.ColorChanged += new System.EventHandler(colorChangedRGB);

                _colorPickerRGB.TopMost = true;
                _colorPickerRGB.BringToFront();

                // The window spans the full working-area height of the primary screen, so it
                // excludes the taskbar.
                _colorPickerRGB.Height = Screen.PrimaryScreen.WorkingArea.Height;

                _colorPickerRGB.Show();
                _colorPickerRGB.Top = 0;
                // Docks the window to the top-right corner. For example, a working-area width of
                // 1920 and a picker width of 300 give Left 1620, so the right edges line up.
                _colorPickerRGB.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPickerRGB.Width;
            }
            else
                if (_colorPickerRGB.IsDisposed)
                {
                    _colorPickerRGB = new frmHorizontalRGBColorPicker();

                    _colorPickerRGB.FrmMain = this;

                    _colorPickerRGB.ColorChanged += new System.EventHandler(colorChangedRGB);
                    
                    _colorPickerRGB.TopMost = true;
                    _colorPickerRGB.BringToFront();

                    _colorPickerRGB.Height = Screen.PrimaryScreen.WorkingArea.Height;

                    _colorPickerRGB.Show();
                    _colorPickerRGB.Top = 0;
                    _colorPickerRGB.Left = Screen.PrimaryScreen.WorkingArea.Width - _colorPickerRGB.Width;

                    _colorPickerRGB.Show();
                }
            
            // Applies the requested state in every case, including for a window that already
            // existed and was live.
            _colorPickerRGB.Visible = visible;
        }

        /// <summary>
        /// Expects sender to be a frmHorizontalColorPicker; any other sender type makes the cast
        /// throw. A null sender does nothing at all.
        /// </summary>
        public void colorChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                frmHorizontalColorPicker _inPicker = (frmHorizontalColorPicker)sender;

                // With a live chip selected, the picked colour is written into that chip;
                // otherwise the pick recolours the panel background.
                if (_selectedColorItem != null && !_selectedColorItem.IsDisposed)
                {
                   // A chip with no RgbColor gets a fresh object. Otherwise the existing object's
                   // channels are overwritten in place, so any other holder of that same object
                   // sees the new values.
                   if (_selectedColorItem.RgbColor == null)
                   {
                        AppRGBColor rgbColor = new AppRGBColor();
                        rgbColor.R = _inPicker.SelectedColor.R;
                        rgbColor.G = _inPicker.SelectedColor.G;
                        rgbColor.B = _inPicker.SelectedColor.B;
                        _selectedColorItem.RgbColor = rgbColor;
                        _selectedColorItem.RenderItem();
                    }
                    else
                    {
                        _selectedColorItem.RgbColor.R = _inPicker.SelectedColor.R;
                        _selectedColorItem.RgbColor.G = _inPicker.SelectedColor.G;
                        _selectedColorItem.RgbColor.B = _inPicker.SelectedColor.B;
                    }

                    _selectedColorItem.RenderItem();

                    // Moves the selection on only after the current chip is painted. With the
                    // auto-advance option on, each new pick therefore fills the following chip.
                    HandleAfterSelectionNextColorChip();
                }
                else
                { //change background color
                    // This branch also runs when the selected chip has been disposed.
                    pnlColors.BackColor = _inPicker.SelectedColor;
                }

                // The RGB picker takes each channel as a separate single-channel colour. For
                // example, a pick of (200, 120, 40) sends (200, 0, 0), (0, 120, 0) and (0, 0, 40).
                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
                {
                    _colorPickerRGB.RGBRed = Color.FromArgb(_inPicker.SelectedColor.R, 0, 0);
                    _colorPickerRGB.RGBGreen = Color.FromArgb(0, _inPicker.SelectedColor.G, 0);
                    _colorPickerRGB.RGBBlue = Color.FromArgb(0, 0, _inPicker.SelectedColor.B);
                }

                // Both box sets are refreshed from the pick. The properties container then
                // receives _selectedColorItem, which may already be the next chip if the selection
                // just advanced.
                UpdateLabels(_inPicker.SelectedColor.R, _inPicker.SelectedColor.G, _inPicker.SelectedColor.B);

                UpdateColorChipPropertiesContainer(_selectedColorItem);
            }
        }

        /// <summary>
        /// Acts only when the auto-advance option is on. It walks the chips in pnlColors.Controls
        /// order and selects the chip after the current one, wrapping to the first chip when the
        /// current one is last. For example, with chips A, B, C and C selected, A becomes selected.
        /// If the current selection is null or not in the panel, nothing changes. Exceptions are
        /// caught and ignored.
        /// </summary>
        public void HandleAfterSelectionNextColorChip()
        {
            try
            {
                if (_afterSelectionNextColorChip)
                { //activated
                    List<ucColorItem> colorChips = new List<ucColorItem>();
                    foreach (Control control in pnlColors.Controls)
                    {
                        if (control is ucColorItem)
                        {
                            colorChips.Add((ucColorItem)control);
                        }
                    }

                    // _found records that the current chip has been passed; the next chip seen
                    // after that is taken and the loop stops.
                    bool _found = false;
                    bool _assigned = false;
                    foreach (ucColorItem _c in colorChips)
                    {
                        if (_found)
                        {
                            if (_c != null)
                            {
                                _selectedColorItem = _c;
                                _assigned = true;

                                break;
                            }
                        }

                        if (_c.Equals(_selectedColorItem))
                        {
                            _found = true;
                        }
                    }

                    // Reached when the current chip was the last one. With a single chip, this
                    // reselects that same chip.
                    if (!_assigned && _found)
                    {
                        _selectedColorItem = colorChips[0];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the same three channels into both box sets. Callers pass the byte channels of a
        /// Color, so each value is in 0–255.
        /// </summary>
        public void UpdateLabels(int r, int g, int b)
        {
            txtHuePickerR.Value = r;
            txtHuePickerG.Value = g;
            txtHuePickerB.Value = b;

            txtRGBPickerR.Value = r;
            txtRGBPickerG.Value = g;
            txtRGBPickerB.Value = b;
        }

        /// <summary>
        /// Mirrors colorChanged for the RGB picker, with the same chip-or-background update and
        /// selection advance. The difference is that it pushes the whole colour into the hue
        /// picker's RGB property instead of three single-channel colours.
        /// </summary>
        public void colorChangedRGB(object sender, EventArgs e)
        {
            if (sender != null)
            {
                frmHorizontalRGBColorPicker _inPicker = (frmHorizontalRGBColorPicker)sender;

                if (_selectedColorItem != null && !_selectedColorItem.IsDisposed)
                {
                    if (_selectedColorItem.RgbColor == null)
                    {
                        AppRGBColor rgbColor = new AppRGBColor();
                        rgbColor.R = _inPicker.SelectedColor.R;
                        rgbColor.G = _inPicker.SelectedColor.G;
                        rgbColor.B = _inPicker.SelectedColor.B;
                        _selectedColorItem.RgbColor = rgbColor;
                        _selectedColorItem.RenderItem();
                    }
                    else
                    {
                        _selectedColorItem.RgbColor.R = _inPicker.SelectedColor.R;
                        _selectedColorItem.RgbColor.G = _inPicker.SelectedColor.G;
                        _selectedColorItem.RgbColor.B = _inPicker.SelectedColor.B;
                    }

                    _selectedColorItem.RenderItem();

                    HandleAfterSelectionNextColorChip();
                }
                else
                { //change background color
                    pnlColors.BackColor = _inPicker.SelectedColor;
                }

                if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
                {
                    // Alpha is left out, so the hue picker always receives an opaque colour.
                    _colorPicker.RGB = Color.FromArgb(_inPicker.SelectedColor.R, _inPicker.SelectedColor.G, _inPicker.SelectedColor.B);
                }

                UpdateLabels(_inPicker.SelectedColor.R, _inPicker.SelectedColor.G, _inPicker.SelectedColor.B);

                UpdateColorChipPropertiesContainer(_selectedColorItem);
            }
        }

        /// <summary>
        /// Saves the panel's chips into the palette currently being edited. Each chip's own
        /// RgbColor object is reused and overwritten with the chip's BackColor, location and size,
        /// so the chip data matches what is written. A chip without an RgbColor throws, and the
        /// catch shows the message.
        /// </summary>
        private void savePaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                List<AppRGBColor> colors = new List<AppRGBColor>();

                AppRGBColor rgbColorInfo;
                foreach (Control control in pnlColors.Controls)
                {
                    if (control is ucColorItem)
                    {
                        // The colour written comes from the chip's BackColor, not from the
                        // channels already stored in RgbColor.
                        rgbColorInfo = ((ucColorItem)control).RgbColor;
                        rgbColorInfo.R = control.BackColor.R;
                        rgbColorInfo.G = control.BackColor.G;
                        rgbColorInfo.B = control.BackColor.B;
                        rgbColorInfo.ControlPosition = new Point(control.Left, control.Top);
                        rgbColorInfo.ControlSize = new Size(control.Width, control.Height);

                        colors.Add(rgbColorInfo);
                    }
                }

                // With no name yet, the user names the palette first, and a new GUID and file name
                // are made for it. Once a name exists, later saves skip this prompt and write to
                // the same file.
                if (string.IsNullOrEmpty(_newPaletteName))
                {
                    // Names of the palettes already listed are handed to the dialog through
                    // PaletteNames.
                    List<string> _paletteNames = new List<string>();
                    foreach (ListViewItem li in listViewColors.Items)
                    {
                        if (li.Tag is AppColorPalette)
                        {
                            _paletteNames.Add(((AppColorPalette)li.Tag).PaletteName);
                        }
                    }

                    frmNewPalette _newPalette = new frmNewPalette();

                    _newPalette.PaletteNames = _paletteNames;

                    _newPalette.ShowDialog();

                    // A true IsOkOrCancel continues the save. False returns before any file is
                    // written, leaving the name, GUID and file unchanged.
                    if (_newPalette.IsOkOrCancel)
                    {
                        _newPaletteName = _newPalette.PaletteName;
                        PaletteNameChangeUpdateMainFormText();

                        // The file name comes from a second, separate GUID, not from _paletteGuid.
                        _paletteGuid = Guid.NewGuid().ToString();
                        _paletteFile = Guid.NewGuid().ToString() + ".xml";
                    }
                    else
                    {
                        return;
                    }
                }

                AppColorPalette _colorPalette = new AppColorPalette();
                _colorPalette.PaletteName = _newPaletteName;
                _colorPalette.Guid = _paletteGuid;
                _colorPalette.Colors = colors;
                _colorPalette.FileName = _paletteFile;

                AppXMLOperations _xmlOperations = new AppXMLOperations();
                System.Xml.XmlDocument _documentPalette = _xmlOperations.CreateXMLDocumentBasedOnColorPalette(_colorPalette);
                // A null document ends the save with no file written and no message.
                if (_documentPalette == null)
                {
                    return;
                }

                // The file goes into the configured palettes folder. Saving again with the same
                // _paletteFile overwrites that file.
                string _fullFileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().FolderColorPalettes, _colorPalette.FileName);

                _documentPalette.Save(_fullFileName);

                // The list entry for this palette is added or refreshed only after the file has
                // been saved.
                gui.AddOrUpdateColorPaletteToList(listViewColors, _colorPalette);
            }
            catch (Exception _exc)
            {
                MessageBox.Show("Could not save palette because " + _exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Starts an empty palette once the user names it: existing chips are removed and 16 blank
        /// chips are laid out. If the dialog is not confirmed, the panel and the current palette
        /// fields stay as they were.
        /// </summary>
        private void btnNewPalette_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> _paletteNames = new List<string>();
                foreach (ListViewItem li in listViewColors.Items)
                {
                    if (li.Tag is AppColorPalette)
                    {
                        _paletteNames.Add(((AppColorPalette)li.Tag).PaletteName);
                    }
                }

                frmNewPalette _newPalette = new frmNewPalette();
                _newPalette.PaletteNames = _paletteNames;

                _newPalette.ShowDialog();

                if (_newPalette.IsOkOrCancel)
                {
                    _newPaletteName = _newPalette.PaletteName;
                    PaletteNameChangeUpdateMainFormText();

                    // A fresh file and GUID mean the next plain save writes a new file instead of
                    // the previous palette's file.
                    _paletteFile = Guid.NewGuid().ToString() + ".xml";

                    _paletteGuid = Guid.NewGuid().ToString();

                    // Chips are collected first because disposing a control removes it from
                    // pnlColors.Controls, which would change the collection while it is being
                    // enumerated.
                    List<Control> _controlsToRemove = new List<Control>();
                    foreach (Control c in pnlColors.Controls)
                    {
                        if (c is ucColorItem)
                        {
                            _controlsToRemove.Add(c);
                        }
                    }

                    foreach (Control c in _controlsToRemove)
                    {
                        c.Dispose();
                    }

                    // Chips start at (10, 10) and step ColorItemWidth + 5 to the right. They wrap
                    // to x = 10 on the next row, ColorItemHeight + 5 lower, once the next x
                    // exceeds six chip widths. With ColorItemWidth 40, x runs 10, 55, 100, 145,
                    // 190, 235; then 280 > 240 wraps, so 16 chips fill rows of 6, 6 and 4.
                    int _left = 10;
                    int _top = 10;
                    for (int _i = 0; _i < 16; _i++)
                    {
                        // New chips carry only a position and size; their channels are whatever
                        // AppRGBColor starts with.
                        AppRGBColor rgbColor = new AppRGBColor();
                        rgbColor.ControlPosition = new Point(_left, _top);
                        rgbColor.ControlSize = new Size(AppCurrentContext.GetInstance().ColorItemWidth, AppCurrentContext.GetInstance().ColorItemHeight);
                        AddNewColorItem(rgbColor);

                        _left += AppCurrentContext.GetInstance().ColorItemWidth + 5;

                        if (_left > AppCurrentContext.GetInstance().ColorItemWidth * 6)
                        {
                            _left = 10;
                            _top += AppCurrentContext.GetInstance().ColorItemHeight + 5;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not create new palette because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Clicking empty panel space clears the selection. The old chip's border returns to
        /// Fixed3D, the properties container is refreshed with null, and later picks recolour the
        /// background.
        /// </summary>
        private void pnlColors_Click(object sender, EventArgs e)
        {
            if (_selectedColorItem != null)
            {
                _selectedColorItem.BorderStyle = BorderStyle.Fixed3D;
            }
            _selectedColorItem = null;
            UpdateColorChipPropertiesContainer(_selectedColorItem);
        }

        private void defaultBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the panel background changes; chips keep their colours.
            pnlColors.BackColor = Color.FromArgb(236, 255, 237); //default background;
        }

        /// <summary>
        /// Setting this to an empty value makes the next plain save ask for a name and create a new
        /// GUID and file.
        /// </summary>
        public string NewPaletteName
        {
            get
            {
                return _newPaletteName;
            }
            set
            {
                _newPaletteName = value;
            }
        }
        
        private void listViewColors_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the flag read by HandleAfterSelectionNextColorChip and shows its state as the
        /// menu item's check mark.
        /// </summary>
        private void afterSelectionGoToNextColorChipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _afterSelectionNextColorChip = !_afterSelectionNextColorChip;
            afterSelectionGoToNextColorChipToolStripMenuItem.Checked = _afterSelectionNextColorChip;
        }

        /// <summary>
        /// btnActivatePicker_Click treats a null or disposed value here the same way, calling
        /// ActivateHorizontalColorPicker(true).
        /// </summary>
        public frmHorizontalColorPicker ColorPicker
        {
            get
            {
                return _colorPicker;
            }
            set
            {
                _colorPicker = value;
            }
        }

        /// <summary>
        /// A null or disposed value here makes ActivateHorizontalRGBColorPicker build a new window.
        /// </summary>
        public frmHorizontalRGBColorPicker ColorPickerRGB
        {
            get
            {
                return _colorPickerRGB;
            }
            set
            {
                _colorPickerRGB = value;
            }
        }

        /// <summary>
        /// Toggles the hue picker: a missing or disposed picker is activated visible, and a live
        /// one flips its visibility. The layout is then chosen from both pickers' states. Hue shown
        /// alone gives ONLY_HUE, hue shown beside a visible RGB picker gives RGB_THEN_HUE, and hue
        /// hidden with RGB visible gives ONLY_RGB. No layout call is made unless the RGB picker
        /// exists and is not disposed.
        /// </summary>
        private void btnActivatePicker_Click(object sender, EventArgs e)
        {
            if (_colorPicker == null)
            {
                ActivateHorizontalColorPicker(true);
            }
            else
            {
                if (_colorPicker.IsDisposed)
                {
                    ActivateHorizontalColorPicker(true);
                }
                else
                {
                    ActivateHorizontalColorPicker(!_colorPicker.Visible);
                }
            }
            
            if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
            {
                if(_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && !_colorPickerRGB.Visible)
                {
                    SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_HUE);
                }
                else
                {
                    if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
                    {
                        SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.RGB_THEN_HUE);
                    }
                }
            }
            else
            {
                if (_colorPicker != null && !_colorPicker.IsDisposed && !_colorPicker.Visible)
                {
                    if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
                    {
                        SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_RGB);
                    }
                }
            }

            // Runs after the layout so the visible pickers end above other windows in their new
            // positions.
            BringColorPickerFormsToFrontIfTheyAreVisible();
        }

        /// <summary>
        /// Same toggle for the RGB picker. A freshly shown RGB picker beside a visible hue picker
        /// gives HUE_THEN_RGB, so in both handlers the picker just shown comes second in the layout
        /// value. As before, no layout call is made unless the hue picker exists and is not
        /// disposed.
        /// </summary>
        private void btnActivateRGBPicker_Click(object sender, EventArgs e)
        {
            if (_colorPickerRGB == null)
            {
                ActivateHorizontalRGBColorPicker(true);
            }
            else
            {
                if (_colorPickerRGB.IsDisposed)
                {
                    ActivateHorizontalRGBColorPicker(true);
                }
                else
                {
                    ActivateHorizontalRGBColorPicker(!_colorPickerRGB.Visible);
                }
            }

            if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
            {
                if (_colorPicker != null && !_colorPicker.IsDisposed && !_colorPicker.Visible)
                {
                    SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_RGB);
                }
                else
                {
                    if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
                    {
                        SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.HUE_THEN_RGB);
                    }
                }
            }
            else
            {
                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && !_colorPickerRGB.Visible)
                {
                    if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
                    {
                        SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_HUE);
                    }
                }
            }

            BringColorPickerFormsToFrontIfTheyAreVisible();
        }

        /// <summary>
        /// Raises the hue picker first and the RGB picker second, skipping any picker that is
        /// missing, disposed or hidden.
        /// </summary>
        public void BringColorPickerFormsToFrontIfTheyAreVisible()
        {
            if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
            {
                _colorPicker.BringToFront();
            }

            if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
            {
                _colorPickerRGB.BringToFront();
            }
        }

        /// <summary>
        /// Pushes the RGB box values into each visible picker, giving the RGB picker three
        /// single-channel colours, then copies them into the hue boxes. Color.FromArgb throws for a
        /// channel outside 0–255. Any exception here is caught and ignored, and the copy step is
        /// then skipped as well.
        /// </summary>
        public void UpdateRGBPickerColor()
        {
            try
            {
                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
                {
                    _colorPickerRGB.RGBRed = Color.FromArgb((int)txtRGBPickerR.Value, 0, 0);
                    _colorPickerRGB.RGBGreen = Color.FromArgb(0, (int)txtRGBPickerG.Value, 0);
                    _colorPickerRGB.RGBBlue = Color.FromArgb(0, 0, (int)txtRGBPickerB.Value);
                }

                if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
                {
                    _colorPicker.RGB = Color.FromArgb((int)txtRGBPickerR.Value, (int)txtRGBPickerG.Value, (int)txtRGBPickerB.Value);
                }

                CopyTextBoxes(AppDefs.COPY_TEXT_BOX_VALUES.FROM_RGB_TO_HUE);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies all three channels one way between the box sets; any other enum value copies
        /// nothing.
        /// </summary>
        public void CopyTextBoxes(AppDefs.COPY_TEXT_BOX_VALUES copyFrom)
        {
            if (copyFrom == AppDefs.COPY_TEXT_BOX_VALUES.FROM_HUE_TO_RGB)
            {
                txtRGBPickerR.Value = txtHuePickerR.Value;
                txtRGBPickerG.Value = txtHuePickerG.Value;
                txtRGBPickerB.Value = txtHuePickerB.Value;
            }
            else
            {
                if (copyFrom == AppDefs.COPY_TEXT_BOX_VALUES.FROM_RGB_TO_HUE)
                {
                    txtHuePickerR.Value = txtRGBPickerR.Value;
                    txtHuePickerG.Value = txtRGBPickerG.Value;
                    txtHuePickerB.Value = txtRGBPickerB.Value;
                }
            }
        }

        /// <summary>
        /// Passes the colour typed into the boxes on to grabColor.
        /// </summary>
        public void UpdateColorChipColor(Color color)
        {
            grabColor(color);
        }

        /// <summary>
        /// On key release, the pickers are updated and the hue boxes synced first; then the colour
        /// built from the RGB boxes goes to grabColor. This call sits outside any try, so an
        /// out-of-range value here is not caught.
        /// </summary>
        private void txtRGBPickerR_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateRGBPickerColor();
            UpdateColorChipColor(Color.FromArgb((int)txtRGBPickerR.Value, (int)txtRGBPickerG.Value, (int)txtRGBPickerB.Value));
        }

        private void txtRGBPickerG_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateRGBPickerColor();
            UpdateColorChipColor(Color.FromArgb((int)txtRGBPickerR.Value, (int)txtRGBPickerG.Value, (int)txtRGBPickerB.Value));
        }

        private void txtRGBPickerB_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateRGBPickerColor();
            UpdateColorChipColor(Color.FromArgb((int)txtRGBPickerR.Value, (int)txtRGBPickerG.Value, (int)txtRGBPickerB.Value));
        }

        private void txtRGBPickerR_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtRGBPickerR_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtRGBPickerG_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtRGBPickerB_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtHuePickerR_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtHuePickerG_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtHuePickerB_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mirrors UpdateRGBPickerColor but reads the hue boxes and finishes by copying them into
        /// the RGB boxes.
        /// </summary>
        public void UpdateHuePickerColor()
        {
            try
            {
                if (_colorPickerRGB != null && !_colorPickerRGB.IsDisposed && _colorPickerRGB.Visible)
                {
                    _colorPickerRGB.RGBRed = Color.FromArgb((int)txtHuePickerR.Value, 0, 0);
                    _colorPickerRGB.RGBGreen = Color.FromArgb(0, (int)txtHuePickerG.Value, 0);
                    _colorPickerRGB.RGBBlue = Color.FromArgb(0, 0, (int)txtHuePickerB.Value);
                }

                if (_colorPicker != null && !_colorPicker.IsDisposed && _colorPicker.Visible)
                {
                    _colorPicker.RGB = Color.FromArgb((int)txtHuePickerR.Value, (int)txtHuePickerG.Value, (int)txtHuePickerB.Value);
                }

                CopyTextBoxes(AppDefs.COPY_TEXT_BOX_VALUES.FROM_HUE_TO_RGB);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same sequence as the RGB box handlers, but the colour is built from the hue boxes.
        /// </summary>
        private void txtHuePickerR_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateHuePickerColor();
            UpdateColorChipColor(Color.FromArgb((int)txtHuePickerR.Value, (int)txtHuePickerG.Value, (int)txtHuePickerB.Value));
        }

        private void txtHuePickerG_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateHuePickerColor();
            UpdateColorChipColor(Color.FromArgb((int)txtHuePickerR.Value, (int)txtHuePickerG.Value, (int)txtHuePickerB.Value));
        }

        private void txtHuePickerB_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateHuePickerColor();
            UpdateColorChipColor(Color.FromArgb((int)txtHuePickerR.Value, (int)txtHuePickerG.Value, (int)txtHuePickerB.Value));
        }

        /// <summary>
        /// Runs the form-closed handler directly before quitting. _preventFormClosing is set before
        /// Application.Exit, so the flag is already in place when Exit raises the open forms'
        /// closing events.
        /// </summary>
        private void exitApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMain_FormClosed(null, null);

            _preventFormClosing = true;

            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// SourceControl is the control the chip menu was opened on; any source that is not a chip
        /// is ignored. Bringing a chip to the front also moves it to the start of
        /// pnlColors.Controls, which changes the order used by arranging and auto-advance.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctxColorItems.SourceControl != null)
                {
                    if (ctxColorItems.SourceControl is ucColorItem)
                    {
                        ucColorItem colorItem = (ucColorItem)ctxColorItems.SourceControl;
                        colorItem.BringToFront();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not bring control to front because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Counterpart that puts the chip beneath its overlapping siblings and at the end of
        /// pnlColors.Controls.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctxColorItems.SourceControl != null)
                {
                    if (ctxColorItems.SourceControl is ucColorItem)
                    {
                        ucColorItem colorItem = (ucColorItem)ctxColorItems.SourceControl;
                        colorItem.SendToBack();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not send control to back because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctxColorItems.SourceControl != null)
                {
                    ucColorItem colorItem = (ucColorItem)ctxColorItems.SourceControl;
                    // Disposing the chip also removes it from pnlColors.
                    colorItem.Dispose();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not remove color chip from color palette because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// The new chip starts white (255, 255, 255) at the standard chip size, placed where the
        /// mouse is when this item runs. The cursor is converted from screen coordinates into the
        /// menu's source control. For example, a cursor at screen (500, 300) with that control's
        /// client origin at screen (200, 100) gives (300, 200).
        /// </summary>
        private void addNewColorChipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Point screenLocation = Cursor.Position;
                Point clientPoint = ctxColorsPanelMenu.SourceControl.PointToClient(screenLocation);

                AppRGBColor rgbColor = new AppRGBColor();
                rgbColor.R = 255;
                rgbColor.G = 255;
                rgbColor.B = 255;
                rgbColor.ControlPosition = new Point(clientPoint.X, clientPoint.Y);
                rgbColor.ControlSize = new Size(AppCurrentContext.GetInstance().ColorItemWidth, AppCurrentContext.GetInstance().ColorItemHeight);
                AddNewColorItem(rgbColor);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not add new color chip to color palette because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Makes the copy with GetCopy, offsets it 10 pixels right and down, and keeps the
        /// original's size. The copy is brought to the front so it sits above the chip it overlaps.
        /// A chip with no RgbColor is not duplicated.
        /// </summary>
        private void duplicateColorChipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctxColorItems.SourceControl != null)
                {
                    ucColorItem colorItem = (ucColorItem)ctxColorItems.SourceControl;
                    AppRGBColor rgbColor = colorItem.RgbColor;
                    if (rgbColor != null)
                    {
                        AppRGBColor rgbColorNew = rgbColor.GetCopy();
                        rgbColorNew.ControlPosition = new Point(colorItem.Location.X + 10, colorItem.Location.Y + 10);
                        rgbColorNew.ControlSize = new Size(colorItem.Width, colorItem.Height);

                        ucColorItem _newColorItem = AddNewColorItem(rgbColorNew);
                        _newColorItem.BringToFront();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not duplicate color chip because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Re-lays the existing chips with the same grid rule as btnNewPalette_Click, in
        /// pnlColors.Controls order. Each chip keeps its own size, but spacing always uses
        /// ColorItemWidth and ColorItemHeight.
        /// </summary>
        private void arrangeChipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int _left = 10;
                int _top = 10;
                foreach (Control control in pnlColors.Controls)
                {
                    if (control is ucColorItem)
                    {
                        control.Left = _left;
                        control.Top = _top;

                        _left += AppCurrentContext.GetInstance().ColorItemWidth + 5;
                        if (_left > AppCurrentContext.GetInstance().ColorItemWidth * 6)
                        {
                            _left = 10;
                            _top += AppCurrentContext.GetInstance().ColorItemHeight + 5;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not arrange color chips because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// The chip list is built before the question so that disposing does not alter the
        /// collection being walked. Only Yes deletes; No and Cancel both keep the chips.
        /// </summary>
        private void deleteAllColorChipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<Control> _controlsToDelete = new List<Control>();
                foreach (Control c in pnlColors.Controls)
                {
                    if (c is ucColorItem)
                    {
                        _controlsToDelete.Add(c);
                    }
                }
                
                DialogResult result = MessageBox.Show("Are you sure you want to remove all color chips from the current palette?", AppCurrentContext.GetInstance().ProgramName, MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    foreach (ucColorItem col in _controlsToDelete)
                    {
                        col.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not delete color chips because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }

        }

        private void listViewColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            listViewColors_MouseClick(null, null);
        }

        /// <summary>
        /// Always asks for a name and creates a new GUID and file, so the previous palette file is
        /// left untouched. Unlike the plain save, each chip gets a fresh AppRGBColor holding its
        /// BackColor, position, size, ItemKey and ItemDescription, so the chips' own RgbColor
        /// objects are not modified.
        /// </summary>
        private void savePaletteAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<AppRGBColor> colors = new List<AppRGBColor>();

                AppRGBColor rgbColorInfo;
                foreach (Control control in pnlColors.Controls)
                {
                    if (control is ucColorItem)
                    {
                        rgbColorInfo = new AppRGBColor();
                        rgbColorInfo.R = control.BackColor.R;
                        rgbColorInfo.G = control.BackColor.G;
                        rgbColorInfo.B = control.BackColor.B;
                        rgbColorInfo.ControlPosition = new Point(control.Left, control.Top);
                        rgbColorInfo.ControlSize = new Size(control.Width, control.Height);
                        rgbColorInfo.ItemKey = ((ucColorItem)control).RgbColor.ItemKey;
                        rgbColorInfo.ItemDescription = ((ucColorItem)control).RgbColor.ItemDescription;

                        colors.Add(rgbColorInfo);
                    }
                }

                List<string> _paletteNames = new List<string>();
                foreach (ListViewItem li in listViewColors.Items)
                {
                    if (li.Tag is AppColorPalette)
                    {
                        _paletteNames.Add(((AppColorPalette)li.Tag).PaletteName);
                    }
                }

                frmNewPalette _newPalette = new frmNewPalette();

                _newPalette.PaletteNames = _paletteNames;

                _newPalette.ShowDialog();

                // On success, the new name, GUID and file become current, so later plain saves go
                // to the new file. If the dialog is not confirmed, nothing changes.
                if (_newPalette.IsOkOrCancel)
                {
                    _newPaletteName = _newPalette.PaletteName;
                    PaletteNameChangeUpdateMainFormText();

                    _paletteGuid = Guid.NewGuid().ToString();
                    _paletteFile = Guid.NewGuid().ToString() + ".xml";
                }
                else
                {
                    return;
                }

                AppColorPalette _colorPalette = new AppColorPalette();
                _colorPalette.PaletteName = _newPaletteName;
                _colorPalette.Guid = _paletteGuid;
                _colorPalette.Colors = colors;
                _colorPalette.FileName = _paletteFile;

                AppXMLOperations _xmlOperations = new AppXMLOperations();
                System.Xml.XmlDocument _documentPalette = _xmlOperations.CreateXMLDocumentBasedOnColorPalette(_colorPalette);
                if (_documentPalette == null)
                {
                    return;
                }

                string _fullFileName = System.IO.Path.Combine(AppCurrentContext.GetInstance().FolderColorPalettes, _colorPalette.FileName);

                _documentPalette.Save(_fullFileName);

                gui.AddOrUpdateColorPaletteToList(listViewColors, _colorPalette);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not save palette under the name you've specified because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// These menu entries and the Save button route to the same handlers with null arguments;
        /// those handlers do not read their arguments.
        /// </summary>
        private void savePaletteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            savePaletteToolStripMenuItem_Click(null, null);
        }

        private void savePaletteAsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            savePaletteAsToolStripMenuItem_Click(null, null);
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            savePaletteToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Lets other code toggle the magnifier exactly as a click on its button would.
        /// </summary>
        public void Call_BtnMagnifier_Click()
        {
            btnMagnifier_Click(null, null);
        }

        /// <summary>
        /// The showing flag is flipped before start or stop. If StartMagnifierForm returns false,
        /// the flag is turned back off, so the next click tries to start again.
        /// </summary>
        private void btnMagnifier_Click(object sender, EventArgs e)
        {
            try
            {
                magnifierOperations.BMagnifierShowing = !magnifierOperations.BMagnifierShowing;

                if (magnifierOperations.BMagnifierShowing)
                {
                    if (!StartMagnifierForm())
                        magnifierOperations.BMagnifierShowing = false;
                }
                else
                {
                    StopMagnifierForm();
                }                
            }
            catch (Exception exc)
            {
                MessageBox.Show("Could not handle magnifier start/stop because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Returns true when the magnifier is hooked to mouse movement, including when it already
        /// was; that early return keeps the handler from being attached twice. The shared mouse
        /// grabber is created on first use. If its grab failed, the user is shown its Error and
        /// false is returned. Any other exception stores a message in Error without showing it, and
        /// also returns false.
        /// </summary>
        public bool StartMagnifierForm()
        {
            try
            {
                if (AppCurrentContext.GetInstance().MouseTrappedMagnifier)
                {
                    return true;
                }

                if (AppCurrentContext.GetInstance().MouseGrabber == null)
                {
                    AppCurrentContext.GetInstance().CreateAndStartMouseGrabber();
                }

                if (!AppCurrentContext.GetInstance().MouseGrabber.SuccessfulMouseGrab)
                {
                    MessageBox.Show("Could not register magnifier window to mouse movement events because " + AppCurrentContext.GetInstance().MouseGrabber.Error, AppCurrentContext.GetInstance().ProgramName);
                    return false;
                }

                // The handler is attached before the trapped flag is set, and that flag is what
                // the check at the start of this method reads.
                AppCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX += new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivityMagnifier);

                AppCurrentContext.GetInstance().MouseTrappedMagnifier = true;
            }
            catch (Exception exc)
            {
                Error = "Could not link magnifier to mouse movements because " + exc.Message;

                return false;
            }

            return true;
        }

    }
}
