/*
 * Handles the main form's palette list, chip exports, image rendering, grid drawing and the start
 * of chip region selection. Double-clicking a palette loads its colors into pnlColors as chips,
 * and the delete and duplicate commands work on palette XML files in the folder named by
 * AppCurrentContext's FolderColorPalettes. Chip export commands act on the ucColorItem stored in
 * _firingControl, and palette export commands go through ExportPaletteAs; each passes one enum
 * value that selects the output format. RenderControlsOnBitMap copies every chip onto one bitmap
 * at its relative position, with a white background and an optional 25-pixel grid. The grid state
 * (_gridOn, _gridPen) is shared by the panel's Paint handler and by DrawGrid, so the saved image
 * matches what the panel shows.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


using MyVerticalColorPicker.UserControls;
using MyVerticalColorPicker.Operations;

#endregion

namespace MyVerticalColorPicker
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Event Handlers


        /// <summary>
        /// Puts the three hue picker values on the clipboard as one comma-separated string, for
        /// example values 255, 128 and 0 give "255, 128, 0". Clipboard access can throw, for
        /// instance when another process holds the clipboard, so failures are shown in a message
        /// box rather than passed on.
        /// </summary>
        private void btnCopyHuePicker_Click(object sender, System.EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtHuePickerR.Value + ", " + txtHuePickerG.Value + ", " + txtHuePickerB.Value); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not copy R,G,B values because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Sets the stop flags on the magnifier operations and, if one exists, on the mouse grabber
        /// when the form closes. Any exception is swallowed, so closing the form never shows an
        /// error from this handler.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                magnifierOperations.BStopMagnifierForm = true;
                // The mouse grabber is checked for null because it may never have been created.
                if (AppCurrentContext.GetInstance().MouseGrabber != null)
                {
                    AppCurrentContext.GetInstance().MouseGrabber.StopMouseGrabber = true;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads the palette attached to the double-clicked list item into the chip panel and makes
        /// it the form's current palette.
        /// </summary>
        private void listViewColors_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                // Only the first selected item is used, even when several items are selected.
                if (listViewColors.SelectedItems.Count > 0)
                {
                    ListViewItem lviColorChip = listViewColors.SelectedItems[0];

                    // Items whose Tag is not an AppColorPalette are ignored, so the handler does
                    // nothing for them.
                    if (lviColorChip.Tag is AppColorPalette)
                    {

                        AppColorPalette colorPalette = (AppColorPalette)lviColorChip.Tag;

                        // The palette's file, guid and name are stored in form fields before the
                        // caption is refreshed by PaletteNameChangeUpdateMainFormText, so the
                        // caption reflects the newly loaded palette.
                        this._paletteFile = colorPalette.FileName;
                        this._paletteGuid = colorPalette.Guid;
                        this._newPaletteName = colorPalette.PaletteName;
                        PaletteNameChangeUpdateMainFormText();

                        // Existing chips are removed first, so the loaded palette never mixes with
                        // chips from an earlier palette. Other controls stay on the panel.
                        foreach (Control c in new ArrayList(pnlColors.Controls))
                        {
                            if (c is ucColorItem)
                            {
                                // Disposing a chip also removes it from pnlColors.Controls. For
                                // this reason the loop iterates over a copy of the collection made
                                // with new ArrayList instead of over the live collection.
                                c.Dispose();
                            }
                        }
                        int intX = 10;
                        int intY = 10;

                        foreach (AppRGBColor color in colorPalette.Colors)
                        {

                            // One chip is added for each color in the palette, in the palette's
                            // stored order. An empty palette leaves the panel with no chips.
                            AddNewColorItem(color);
                            intX += AppCurrentContext.GetInstance().ColorItemWidth;
                            if (intX > AppCurrentContext.GetInstance().ColorItemWidth * 6)
                            {
                                intX = 10;
                                intY += AppCurrentContext.GetInstance().ColorItemHeight;
                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not select new palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Deletes the palette files behind the selected list items after asking the user to
        /// confirm, then reports any failures together in one message.
        /// </summary>
        private void deletePaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                List<AppColorPalette> palettesToBeDeleted = new List<AppColorPalette>();
                // The selected items are copied to a separate list first. Removing an item from
                // listViewColors.Items also changes SelectedItems, which must not happen while the
                // selection is being enumerated.
                List<ListViewItem> listOfColorPaletteItems = new List<ListViewItem>();
                if (listViewColors.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lviColorPalette in listViewColors.SelectedItems)
                    {
                        listOfColorPaletteItems.Add(lviColorPalette);
                        if (lviColorPalette.Tag is AppColorPalette)
                        {
                             
                            palettesToBeDeleted.Add((AppColorPalette)lviColorPalette.Tag);
                            
                        }

                    }


                    // Only Yes continues. No and Cancel both leave the files and the list
                    // unchanged.
                    if (DialogResult.Yes == MessageBox.Show("Are you sure you want to delete the selected palette(s)?", AppCurrentContext.GetInstance().ProgramName, MessageBoxButtons.YesNoCancel))
                    {
                        // Each file is tried on its own and its error is recorded here. One failed
                        // deletion therefore does not stop the others, and all problems are shown
                        // once at the end.
                        StringBuilder errorsReportStringBuilder = new StringBuilder(String.Empty);
                        foreach (ListViewItem lviColorPalette in listOfColorPaletteItems)
                        {
                             
                            if (lviColorPalette.Tag is AppColorPalette)
                            {
                                // The path starts out empty so that the error text can still be
                                // built if the failure happens before the path is combined.
                                string pathOfFileToBeDeleted = String.Empty;
                                
                                try
                                {


                                    AppColorPalette colorPaletteToBeDeleted = (AppColorPalette)lviColorPalette.Tag;
                                    // The file is located by joining the palettes folder with the
                                    // palette's FileName, so deletion depends on that stored name
                                    // matching the file on disk.
                                    pathOfFileToBeDeleted = Path.Combine(AppCurrentContext.GetInstance().FolderColorPalettes, colorPaletteToBeDeleted.FileName);
                                    // In .NET, File.Delete does not throw when the file itself is
                                    // missing. In that case the list entry is still removed.
                                    File.Delete(pathOfFileToBeDeleted);
                                    // The item leaves the list view only after its file is deleted,
                                    // so a file that cannot be deleted keeps its entry.
                                    listViewColors.Items.Remove(lviColorPalette);

                                 

                                }
                                catch (Exception ex)
                                {
                                    errorsReportStringBuilder.Append("Could not delete file from path: " + pathOfFileToBeDeleted + " because " + ex.Message + AppDefs.NEWLINE);

                                }
                              

                            }
                        }

                        // The summary appears only if at least one error line was appended.
                        if (!errorsReportStringBuilder.ToString().Equals(String.Empty))
                        {
                            MessageBox.Show("There were some errors trying to delete the selected palette(s). " + AppDefs.NEWLINE  + errorsReportStringBuilder.ToString());
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not delete palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Rebuilds the palette list. The list is cleared first, so afterwards it holds only the
        /// items that ReadPalettesIntoListView adds.
        /// </summary>
        private void refreshPaletteListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                listViewColors.Items.Clear();
                ReadPalettesIntoListView();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not refresh palette list because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Copies each selected palette into a new file in the palettes folder and gives the copy a
        /// new identity. The copy is then added to the list view.
        /// </summary>
        private void duplicatePaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                List<AppColorPalette> palettesToBeDuplicated = new List<AppColorPalette>();
                // A copy of the selection is taken so that items added to the list view during the
                // loop do not change the collection being iterated.
                List<ListViewItem> listOfColorPaletteItems = new List<ListViewItem>();
                if (listViewColors.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem lviColorPalette in listViewColors.SelectedItems)
                    {
                        listOfColorPaletteItems.Add(lviColorPalette);
                        if (lviColorPalette.Tag is AppColorPalette)
                        {

                            palettesToBeDuplicated.Add((AppColorPalette)lviColorPalette.Tag);

                        }

                    }


                    // As with deletion, only a Yes answer proceeds.
                    if (DialogResult.Yes == MessageBox.Show("Are you sure you want to duplicate the selected palette(s)?", AppCurrentContext.GetInstance().ProgramName, MessageBoxButtons.YesNoCancel))
                    {
                        StringBuilder errorsReportStringBuilder = new StringBuilder(String.Empty);
                        foreach (ListViewItem lviColorPalette in listOfColorPaletteItems)
                        {

                            if (lviColorPalette.Tag is AppColorPalette)
                            {
                                string pathOfFileToBeDuplicated = String.Empty;
                                string newFilePath = String.Empty;
                               
                                try
                                {
                                     
                                    AppColorPalette colorPaletteOriginal = (AppColorPalette)lviColorPalette.Tag;
                                    pathOfFileToBeDuplicated = Path.Combine(AppCurrentContext.GetInstance().FolderColorPalettes, colorPaletteOriginal.FileName);

                                    // The copy is named with a fresh GUID plus ".xml". File.Copy
                                    // without the overwrite argument throws if the target exists,
                                    // so a new name is needed for every copy.
                                    string fileName = Guid.NewGuid().ToString() + ".xml";
                                    newFilePath = Path.Combine(AppCurrentContext.GetInstance().FolderColorPalettes, fileName);

                                    File.Copy(pathOfFileToBeDuplicated, newFilePath);
                                    AppXMLOperations xmlOperations = new AppXMLOperations();
                                    XmlDocument xmlDocumentNewColorPalette = new XmlDocument();
                                    // The copied file is loaded back and parsed into a palette so
                                    // that its identity fields can be replaced.
                                    xmlDocumentNewColorPalette.Load(newFilePath);

                                    AppColorPalette newColorPalette = xmlOperations.BuildAppColorPaletteBasedOnXMLDocument(xmlDocumentNewColorPalette);

                                    // A null result means the XML could not be turned into a
                                    // palette. This is reported as an error for that palette, and
                                    // the loop continues with the rest.
                                    if (newColorPalette == null)
                                    {
                                        errorsReportStringBuilder.Append("Could not duplicate file from path: " + pathOfFileToBeDuplicated + " to " + newFilePath + AppDefs.NEWLINE);
                                    }
                                    else
                                    {
                                        // The duplicate gets a new guid, a name made from another
                                        // new GUID, its own file name and the current local time
                                        // as the date added. Without this it would carry the
                                        // identity of the original.
                                        newColorPalette.Guid = Guid.NewGuid().ToString();
                                        newColorPalette.PaletteName = Guid.NewGuid().ToString();
                                        newColorPalette.FileName = fileName;
                                        newColorPalette.DateAdded = DateTime.Now.ToString();
                                        // The palette is serialized again and saved over the
                                        // copied file, so the file on disk holds the new identity
                                        // fields.
                                        XmlDocument newxmlDocumentPalette = xmlOperations.CreateXMLDocumentBasedOnColorPalette(newColorPalette);

                                        newxmlDocumentPalette.Save(newFilePath);

                                        // The new palette is added to the list view through
                                        // gui.AddOrUpdateColorPaletteToList.
                                        gui.AddOrUpdateColorPaletteToList(listViewColors, newColorPalette);
                                    }

                                }
                                catch (Exception ex)
                                {
                                    errorsReportStringBuilder.Append("Could not duplicate file from path: " + pathOfFileToBeDuplicated + " to " + newFilePath + " because " + ex.Message + AppDefs.NEWLINE);

                                }


                            }
                        }

                        if (!errorsReportStringBuilder.ToString().Equals(String.Empty))
                        {
                            MessageBox.Show("There were some errors trying to duplicate the selected palette(s). " + AppDefs.NEWLINE + errorsReportStringBuilder.ToString());
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not duplicate selected palette(s) because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }
        #endregion

        /// <summary>
        /// Chip export handlers: each one acts only when _firingControl holds a ucColorItem, and
        /// the enum value it passes decides inside ExportColorChipAs what is produced. This one
        /// passes WEBSAFE_R_G_B.
        /// </summary>
        private void webSafeCopyRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_R_G_B);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_R_G_B for the chip in _firingControl. Apart from the enum value,
        /// this handler is the same as the other chip export handlers.
        /// </summary>
        private void webSafeCopyKeyRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_R_G_B);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_DESCRIPTION_R_G_B for the chip in _firingControl.
        /// </summary>
        private void webSafeCopyDescriptionRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_DESCRIPTION_R_G_B);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_DESCRIPTION_R_G_B_AS_HEX, the hex variant of the text plus
        /// description format.
        /// </summary>
        private void webSafeCopyKeyDescriptionRGBToClipboardStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_AS_HEX);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_R_G_B_AS_HEX for the chip in _firingControl.
        /// </summary>
        private void webSafeCopyRGBToClipboardAsStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_R_G_B_AS_HEX);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_R_G_B_AS_HEX for the chip in _firingControl.
        /// </summary>
        private void webSafeCopyKeyRGBToClipboardStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_R_G_B_AS_HEX);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_DESCRIPTION_R_G_B_AS_HEX for the chip in _firingControl.
        /// </summary>
        private void webSafeCopyDescriptionRGBToClipboardAsStringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_DESCRIPTION_R_G_B_AS_HEX);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_DESCRIPTION_R_G_B, the non-hex counterpart of the handler that
        /// passes WEBSAFE_TEXT_DESCRIPTION_R_G_B_AS_HEX.
        /// </summary>
        private void webSafeCopyKeyDescriptionRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is ucColorItem)
                {
                    ExportColorChipAs((ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Palette export handlers need no selected chip. Each passes one EXPORT_PALETTE_AS value
        /// to ExportPaletteAs, and this one passes WEBSAFE_R_G_B_TO_FILE.
        /// </summary>
        private void webSafeExportPaletteAsRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_FILE);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_R_G_B_TO_FILE to ExportPaletteAs.
        /// </summary>
        private void webSafeExportPaletteAsKeyRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_FILE);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_DESCRIPTION_R_G_B_TO_FILE to ExportPaletteAs.
        /// </summary>
        private void webSafeExportPaletteAsDescriptionRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_FILE);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE to ExportPaletteAs.
        /// </summary>
        private void webSafeExportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_R_G_B_TO_CLIPBOARD, the clipboard counterpart of the TO_FILE value above.
        /// </summary>
        private void webSafeCopyPaletteAsRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_CLIPBOARD);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_R_G_B_TO_CLIPBOARD_HEX to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsHexValueToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_CLIPBOARD_HEX);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD_HEX to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsKeyHexValueToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD_HEX);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsDescriptionHexValueToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Passes WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX to ExportPaletteAs.
        /// </summary>
        private void webSafeCopyPaletteAsKeyDescriptionWebSafeToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }

        /// <summary>
        /// Asks for a file name, renders all chips into one bitmap with RenderControlsOnBitMap, and
        /// saves it in a format chosen from the end of the name.
        /// </summary>
        private void btnMakeImage_Click(object sender, EventArgs e)
        {
            try
            {
                
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // The dialog allows any file name, so the image format comes only from the name's
                // ending, not from a filter choice.
                saveFileDialog1.Filter = "All files(*.*)|*.*";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;

                string fileName = String.Empty;
                // Nothing is rendered if the dialog is cancelled or the name is empty.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK && !saveFileDialog1.FileName.Equals(String.Empty))
                {
                    fileName = saveFileDialog1.FileName;
                    // BMP is the fallback for any ending not matched below. For example,
                    // "chips.gif" is written as BMP data.
                    System.Drawing.Imaging.ImageFormat imgformat = System.Drawing.Imaging.ImageFormat.Bmp;

                    // The comparison is on the upper-cased name and checks only the final letters,
                    // with no dot required. For example, "Palette.jpeg" ends with "JPEG" and is
                    // saved as JPEG, and "palette.tif" is saved as TIFF.
                    if (fileName.ToUpper().EndsWith("JPG") || fileName.ToUpper().EndsWith("JPEG"))
                    {
                        imgformat = System.Drawing.Imaging.ImageFormat.Jpeg;
                    }
                    else  if (fileName.ToUpper().EndsWith("TIFF") || fileName.ToUpper().EndsWith("TIF"))
                    {
                        imgformat = System.Drawing.Imaging.ImageFormat.Tiff;
                    }
                    else if (fileName.ToUpper().EndsWith("PNG") )
                    {
                        imgformat = System.Drawing.Imaging.ImageFormat.Png;
                    }

                    // The using block disposes the rendered bitmap as soon as it has been saved.
                    using (Bitmap combination_bmp = RenderControlsOnBitMap())
                        combination_bmp.Save(fileName, imgformat);
                }
                saveFileDialog1.Dispose();


            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not create image because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }
        }
        /// <summary>
        /// Builds a bitmap just large enough for all chips plus a 10-pixel margin on each side, and
        /// draws the chips so that overlaps look the same as on the panel.
        /// </summary>
        public Bitmap RenderControlsOnBitMap()
        {
            // The bounds start at the opposite extremes, so the first chip found sets all four
            // values.
            int minLeft = int.MaxValue;
            int minTop = int.MaxValue;
            int maxRight = int.MinValue;
            int maxBottom = int.MinValue;

            // The panel's scroll offsets are saved and reset to zero so that chip Left and Top
            // values are measured from the unscrolled origin. They are restored before returning.
            int currentVerticalScrollValue = pnlColors.VerticalScroll.Value;
            int currentHorizontalScrollValue = pnlColors.HorizontalScroll.Value;

            pnlColors.VerticalScroll.Value = 0;
            pnlColors.HorizontalScroll.Value = 0;

            // The chips are keyed by child index, which is their z-order: index 0 is the
            // front-most control. Child indexes are unique within the panel, so Add never meets a
            // duplicate key.
            SortedList<int, Control> sortedControls = new SortedList<int, Control>();
            foreach (Control ctrl in pnlColors.Controls)
            {
                if (ctrl is ucColorItem)
                {

                    sortedControls.Add(pnlColors.Controls.GetChildIndex(ctrl), ctrl);

                    if (ctrl is ucColorItem)
                    {
                        if (minLeft > ctrl.Left)
                        {
                            minLeft = ctrl.Left;
                        }

                        if (maxRight < ctrl.Left + ctrl.Width)
                        {
                            maxRight = ctrl.Left + ctrl.Width;
                        }


                        if (minTop > ctrl.Top)
                        {
                            minTop = ctrl.Top;
                        }

                        if (maxBottom < ctrl.Top + ctrl.Height)
                        {
                            maxBottom = ctrl.Top + ctrl.Height;
                        }
                    }

                }

            }

            // For example, chips spanning Left 10 to Right 160 and Top 10 to Bottom 60 give a 150
            // by 50 area, which becomes 170 by 70 after the margins are added.
            int width = maxRight - minLeft;
            int height = maxBottom - minTop;

            width += 20;
            height += 20;

            // With no chips, in C#'s default unchecked arithmetic int.MinValue - int.MaxValue
            // wraps to 1, so the result is a 21 by 21 blank image. These guards keep any
            // non-positive size at 1, because Bitmap rejects zero or negative dimensions.
            if (width <= 0)
            {
                width = 1;
            }

            if (height <= 0)
            {
                height = 1;
            }

            Bitmap bmp = new Bitmap(width ,  height);

            Graphics g = Graphics.FromImage(bmp);
            // The white fill and the optional grid are drawn first so that the chips cover them.
            // The Graphics object is disposed before DrawToBitmap writes into the same bitmap.
            g.FillRectangle(Brushes.White, new Rectangle(0,0, width, height) );
            DrawGrid(g, width, height);
            g.Dispose();

            List<ucColorItem> sortedCtrlArray = new List<ucColorItem>();
            foreach (int key in sortedControls.Keys)
            {
                sortedCtrlArray.Add((ucColorItem)sortedControls[key]);
            }
            // After Reverse, the back-most chip is drawn first and child index 0 is drawn last, so
            // overlapping chips stack as they do on the panel.
            sortedCtrlArray.Reverse();

            foreach (Control ctrl in sortedCtrlArray)
            {
                if (ctrl is ucColorItem)
                {
                    // Each chip is shifted by the bounding box origin plus the margin. For
                    // example, a chip at Left 40 with minLeft 10 lands at x = 40 - 10 + 10 = 40.
                    ctrl.DrawToBitmap(bmp, new Rectangle(ctrl.Left - minLeft + 10, ctrl.Top - minTop + 10, ctrl.Width, ctrl.Height));

                }

            }

            pnlColors.VerticalScroll.Value = currentVerticalScrollValue;
            pnlColors.HorizontalScroll.Value = currentHorizontalScrollValue;
            return bmp;
        }

        /// <summary>
        /// Toggles the grid and invalidates the panel so that pnlColors_Paint runs again and draws
        /// or omits the lines.
        /// </summary>
        private void btnGrid_Click(object sender, EventArgs e)
        {
            _gridOn = !_gridOn;
            pnlColors.Invalidate();
        }

        /// <summary>
        /// Draws grid lines every 25 pixels when _gridOn is set. The loop limits use the form's
        /// Width and Height rather than the panel's, and drawing beyond the panel is clipped by the
        /// paint Graphics.
        /// </summary>
        private void pnlColors_Paint(object sender, PaintEventArgs e)
        {
            if (_gridOn)
            {
                int stepX = 25;
                int stepY = 25;


                for (int i = 0; i <= this.Width; i += stepX)
                {
                    e.Graphics.DrawLine(_gridPen, new Point(i, pnlColors.Height), new Point(i, 0));
                }
                for (int i = 0; i <= this.Height; i += stepY)
                {
                    e.Graphics.DrawLine(_gridPen, new Point(0, i), new Point(this.Width, i));
                }
            }
        }


         

        /// <summary>
        /// Draws the same 25-pixel grid into any Graphics object within the given size, and does
        /// nothing when _gridOn is false. For example, a width of 170 gives vertical lines at 0,
        /// 25, ... 150, which is seven lines.
        /// </summary>
        public void DrawGrid(Graphics g, int width, int height)
        {

            if (_gridOn)
            {
                int stepX = 25;
                int stepY = 25;


                for (int i = 0; i <= width; i += stepX)
                {
                    g.DrawLine(_gridPen, new Point(i, height), new Point(i, 0));
                }
                for (int i = 0; i <= height; i += stepY)
                {
                    g.DrawLine(_gridPen, new Point(0, i), new Point(width, i));
                }
            }
        }

        /// <summary>
        /// The toolbar buttons call the matching menu handlers with null sender and arguments, so
        /// the button and the menu item run the same code.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            deleteAllColorChipsToolStripMenuItem_Click(null, null);
        }

        private void btnArrangeColorChips_Click(object sender, EventArgs e)
        {
            arrangeChipsToolStripMenuItem_Click(null, null);
        }

        private void btnSavePalette_Click(object sender, EventArgs e)
        {
            savePaletteToolStripMenuItem_Click(null, null);
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            savePaletteAsToolStripMenuItem_Click(null, null);

        }


        /// <summary>
        /// Enters rectangle selection mode for chips. The add and remove variants are cleared so
        /// that only a plain selection is active, and the cursor changes to a hand as a visible
        /// cue.
        /// </summary>
        private void btnSelectChips_Click(object sender, EventArgs e)
        {
            try
            {

                AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Click and drag the mouse to select a rectangular region containing points!", btnSelectChips, 1500);
                _selectingRegion = true;
                _selectingRegionToAdd = false;
                _selectingRegionToRemove = false;
                this.Cursor = Cursors.Hand;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not select chips because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);

            }

        }

        /// <summary>
        /// In selection mode, records the press position in panel client coordinates as the start
        /// corner of the region and sets _selectedRegion. Outside selection mode a mouse press does
        /// nothing here.
        /// </summary>
        private void pnlColors_MouseDown(object sender, MouseEventArgs e)
        {
            if (_selectingRegion)
            {
                _selectedRegion = true;
                _startRegionX = e.X;
                _startRegionY = e.Y;
            }
            
        }
    }
}
