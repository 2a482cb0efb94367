/*
 * Turns the colours shown in pnlColors into comma-separated text, either for the whole palette or
 * for a single chip, and also feeds the magnifier from the mouse grabber and sends the window to
 * the tray instead of closing. Every palette menu handler passes an EXPORT_PALETTE_AS value to
 * ExportPaletteAs. That method builds one line per coloured chip and then writes the text to a
 * file chosen in a save dialog or to the clipboard, depending on the value. The chip menu handlers
 * depend on ctxColorItems_Opening having first stored the right-clicked control in _firingControl,
 * and they then pass that control to ExportColorChipAs. The magnifier path runs separately: the
 * grabber's mouse events are copied into magnifierOperations until StopMagnifierForm detaches the
 * handler and drops the grabber.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyVerticalColorPicker.UserControls;
using MyVerticalColorPicker.Operations;
using System.Text;
using Microsoft.Win32;
using System.IO;
using System.Resources;
using System.Reflection.Emit;
using System.Security.Permissions;
using System.Security;

namespace MyVerticalColorPicker
{
    public partial class frmMain : System.Windows.Forms.Form 
    {
        /// <summary>
        /// This runs for each mouse event from the grabber's OnMouseActivityX. It copies the
        /// position, click count and button state into magnifierOperations for the magnifier.
        /// </summary>
        public void MouseAndKeyBoardHook_OnMouseActivityMagnifier(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The empty catch stops any exception from leaving this handler and reaching the
            // grabber that raised the event.
            try
            {
                // The last position is kept on the form as well as in magnifierOperations.
                _iLastMouseX = e.X;
                _iLastMouseY = e.Y;

                // The flag is raised before X, Y and the rest are written and lowered only after
                // all of them are set, so a reader of magnifierOperations can tell that the set is
                // mid-update. Keep every field assignment between these two lines.
                magnifierOperations.SettingXAndY = true;
                magnifierOperations.X = e.X;
                magnifierOperations.Y = e.Y;
                magnifierOperations.Sender = sender;
                magnifierOperations.ObjMouseEventArgs = e;
                magnifierOperations.Clicks = e.Clicks;
                // The cast expects the grabber to raise AppMouseEventArgsExtended. A plain
                // MouseEventArgs would throw InvalidCastException here, the empty catch below
                // would absorb it, and the last line would not run.
                magnifierOperations.ButtonIsUp = ((AppMouseEventArgsExtended)e).IsButtonUp;
                magnifierOperations.SettingXAndY = false;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the magnifier was not trapping the mouse or when teardown finished.
        /// Returns false only if an exception occurred, and then Error holds the reason for the
        /// caller to show.
        /// </summary>
        public bool StopMagnifierForm()
        {
            try
            {
                // The whole teardown depends on this shared flag, so a second call after a
                // successful stop does nothing and returns true.
                if (AppCurrentContext.GetInstance().MouseTrappedMagnifier)
                {
                    // The flag is cleared before the grabber steps. If one of those steps throws,
                    // a later call will not try the teardown again.
                    AppCurrentContext.GetInstance().MouseTrappedMagnifier = false;

                    if (AppCurrentContext.GetInstance().MouseGrabber != null)
                    {                        
                        // The grabber is told to stop before the handler is removed and the shared
                        // reference is cleared.
                        AppCurrentContext.GetInstance().MouseGrabber.StopMouseGrabber = true;
                        // A new delegate instance can be used for removal because delegate
                        // equality compares the target and the method. This removes the handler
                        // for this form's MouseAndKeyBoardHook_OnMouseActivityMagnifier method.
                        AppCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX -= new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                        // The grabber is cleared on the shared context object, so other code that
                        // checks MouseGrabber for null sees that none is active.
                        AppCurrentContext.GetInstance().MouseGrabber = null;                     
                    }                   
                }
            }
            catch (Exception Ex)
            {
                // Error is a member of the form. It is only written on this failure path and is
                // read by whoever calls StopMagnifierForm.
                Error = "Could not unregister the magnifier from receiving mouse movements because " + Ex.Message;
                return false;
            }

            return true;
        }
       
        /// <summary>
        /// When _preventFormClosing is true, the handler returns without touching e.Cancel, so the
        /// close goes ahead. In every other case the close is cancelled and the window only hides,
        /// with the tray icon left as the way back.
        /// </summary>
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_preventFormClosing)
            {
                return;
            }

            notifyIcon1.Visible = true;
            // Shows a balloon for 1000 milliseconds, titled with the program name, telling the
            // user the program is still running in the tray.
            notifyIcon1.ShowBalloonTip(1000, AppCurrentContext.GetInstance().ProgramName, AppCurrentContext.GetInstance().ProgramName + " is in the Windows Tray!",
                                                                                                     ToolTipIcon.Info);
            this.Visible = false;
            // Cancelling here keeps the form and the process alive. Setting _preventFormClosing is
            // the only path through this handler that lets the window really close.
            e.Cancel = true;
        }      

        /// <summary>
        /// R_G_B is in the file list checked after the loop in ExportPaletteAs, so this menu item
        /// opens the save dialog rather than using the clipboard.
        /// </summary>
        private void exportPaletteAsRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.R_G_B);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Builds the export text by walking pnlColors.Controls in collection order, adding one
        /// line per ucColorItem whose RgbColor is not null. Each line ends with AppDefs.NEWLINE,
        /// including the last one. Key and description columns appear only when they are not null,
        /// so the number of columns can differ from line to line. Example: R=255, G=128, B=0 with
        /// key "A" gives "A,255,128,0" in TEXT_R_G_B mode, and "255,128,0" when the key is null.
        /// The mode then decides whether the text is saved to a file or put on the clipboard.
        /// </summary>
        public void ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS exportPaletteAs)
        {
            // Collects every line. It stays empty when there are no coloured chips or the mode
            // matches no branch.
            StringBuilder output = new StringBuilder(string.Empty);
            UserControls.ucColorItem colorItem = null;
            Color webSafeColorAsColor;
            string webSafeColorAsHex;
            Color webSafeKeyColorAsColor;
            string webSafeKeyColorAsHex;
            Color webSafeDescriptionColorAsColor;
            string webSafeDescriptionColorAsHex;
            Color webSafeTextKeyDescriptionColorAsColor;
            string webSafeTextKeyDescriptionColorAsHex;

            // Only ucColorItem children are used. Any other control in the panel is skipped
            // without adding text.
            foreach (Control c in pnlColors.Controls)
            {
                if (c is UserControls.ucColorItem)
                {
                    
                    colorItem = (UserControls.ucColorItem)c;
                    // Chips without colour data add no line, so the output can have fewer lines
                    // than there are chips.
                    if (colorItem.RgbColor != null)
                    {
                       

                        // Each mode and its _TO_CLIPBOARD twin share a branch and produce
                        // identical text. Only the destination chosen after the loop differs
                        // between them.
                        if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.R_G_B ||
                            exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.R_G_B_TO_CLIPBOARD)
                        {
                            // The three components are joined with bare commas, so 255, 128, 0
                            // gives "255,128,0".
                            output.Append(colorItem.RgbColor.R.ToString() + ",");
                            output.Append(colorItem.RgbColor.G.ToString() + ",");
                            output.Append(colorItem.RgbColor.B.ToString() + AppDefs.NEWLINE); 
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.TEXT_R_G_B ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.TEXT_R_G_B_TO_CLIPBOARD)
                        {
                            // Only a null key is dropped. An empty key still adds its comma and
                            // gives ",255,128,0".
                            if (colorItem.RgbColor.ItemKey != null)
                            {
                                output.Append(colorItem.RgbColor.ItemKey + ",");
                            }
                            output.Append(colorItem.RgbColor.R.ToString() + ",");
                            output.Append(colorItem.RgbColor.G.ToString() + ",");
                            output.Append(colorItem.RgbColor.B.ToString() + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.DESCRIPTION_R_G_B ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.DESCRIPTION_R_G_B_TO_CLIPBOARD)
                        {
                            // Same rule as the key: a null description is left out, and any other
                            // value, even empty, is written followed by a comma.
                            if (colorItem.RgbColor.ItemDescription != null)
                            {
                                output.Append(colorItem.RgbColor.ItemDescription + ",");
                            }
                            output.Append(colorItem.RgbColor.R.ToString() + ",");
                            output.Append(colorItem.RgbColor.G.ToString() + ",");
                            output.Append(colorItem.RgbColor.B.ToString() + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.TEXT_DESCRIPTION_R_G_B ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD)
                        {
                            // Key comes before description, and each is optional. Both present
                            // gives key,description,R,G,B, and both null gives plain R,G,B.
                            if (colorItem.RgbColor.ItemKey != null)
                            {
                                output.Append(colorItem.RgbColor.ItemKey + ",");
                            }
                            if (colorItem.RgbColor.ItemDescription != null)
                            {
                                output.Append(colorItem.RgbColor.ItemDescription + ",");
                            }
                            output.Append(colorItem.RgbColor.R.ToString() + ",");
                            output.Append(colorItem.RgbColor.G.ToString() + ",");
                            output.Append(colorItem.RgbColor.B.ToString() + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_CLIPBOARD ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_FILE)
                        {
                            // Color.FromArgb(r, g, b) sets alpha to 255 and throws
                            // ArgumentException if a component is outside 0 to 255. The exception
                            // passes up to the menu handler's message box.
                            webSafeColorAsColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            // The Color components are bytes, so the concatenation writes decimal
                            // numbers separated by commas.
                            output.Append(webSafeColorAsColor.R + "," + webSafeColorAsColor.G + "," + webSafeColorAsColor.B + AppDefs.NEWLINE);
                            
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_FILE)
                        {
                            // The colour is converted before the key check, so the key only
                            // changes the prefix and never the numbers.
                            webSafeKeyColorAsColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            if (colorItem.RgbColor.ItemKey != null)
                            {
                                output.Append(colorItem.RgbColor.ItemKey + ",");
                            }
                            output.Append(webSafeKeyColorAsColor.R + "," + webSafeKeyColorAsColor.G + "," + webSafeKeyColorAsColor.B + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_FILE)
                        {
                            // Same as the web-safe key branch, but with the description as the
                            // optional prefix.
                            webSafeDescriptionColorAsColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            if (colorItem.RgbColor.ItemDescription != null)
                            {
                                output.Append(colorItem.RgbColor.ItemDescription + ",");
                            }
                            output.Append(webSafeDescriptionColorAsColor.R + "," + webSafeDescriptionColorAsColor.G + "," + webSafeDescriptionColorAsColor.B + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE)
                            {
                            // Converts once, then writes the optional key and description prefixes
                            // in that order before the web-safe components.
                            webSafeTextKeyDescriptionColorAsColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            if (colorItem.RgbColor.ItemKey != null)
                            {
                                output.Append(colorItem.RgbColor.ItemKey + ",");
                            }
                            if (colorItem.RgbColor.ItemDescription != null)
                            {
                                output.Append(colorItem.RgbColor.ItemDescription + ",");
                            }
                            output.Append(webSafeTextKeyDescriptionColorAsColor.R + "," + webSafeTextKeyDescriptionColorAsColor.G + "," + webSafeTextKeyDescriptionColorAsColor.B + AppDefs.NEWLINE);
                        }

                        //<Hex off group>
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_CLIPBOARD_HEX ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_FILE_HEX)
                        {
                            // The whole line is the string returned by GetWebSafeColor, written as
                            // one field instead of three comma-separated numbers.
                            webSafeColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            output.Append(webSafeColorAsHex + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD_HEX ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_FILE_HEX)
                        {
                            // The key, if not null, becomes a first column in front of the single
                            // hex field.
                            webSafeKeyColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            if (colorItem.RgbColor.ItemKey != null)
                            {
                                output.Append(colorItem.RgbColor.ItemKey + ",");
                            }                           
                            output.Append(webSafeKeyColorAsHex + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_FILE_HEX)
                        {
                            // The description, if not null, becomes a first column in front of the
                            // single hex field.
                            webSafeDescriptionColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            if (colorItem.RgbColor.ItemDescription != null)
                            {
                                output.Append(colorItem.RgbColor.ItemDescription + ",");
                            }                            
                            output.Append(webSafeDescriptionColorAsHex + AppDefs.NEWLINE);
                        }
                        else if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD_HEX ||
                                 exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE_HEX)
                        {
                            // Up to three columns: optional key, optional description, then the
                            // hex string.
                            webSafeTextKeyDescriptionColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                            if (colorItem.RgbColor.ItemKey != null)
                            {
                                output.Append(colorItem.RgbColor.ItemKey + ",");
                            }
                            if (colorItem.RgbColor.ItemDescription != null)
                            {
                                output.Append(colorItem.RgbColor.ItemDescription + ",");
                            }                                                     
                            output.Append(webSafeTextKeyDescriptionColorAsHex + AppDefs.NEWLINE);
                        }//</Hex off group>

                    }
                }               
            }

            // The file modes are the four plain modes with no suffix plus every _TO_FILE and
            // _TO_FILE_HEX mode. Every other value, including all _TO_CLIPBOARD modes, goes to the
            // else branch and the clipboard.
            if (exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.R_G_B ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.TEXT_R_G_B ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.DESCRIPTION_R_G_B ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.TEXT_DESCRIPTION_R_G_B ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_FILE ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_FILE ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_FILE ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE ||

                //<Hex off group>
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_FILE_HEX ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_FILE_HEX ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_FILE_HEX ||
                exportPaletteAs == AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_FILE_HEX
                //</Hex off group>
                )
            {
                // The whole text is already built before the dialog opens, so cancelling discards
                // it without writing anything.
                SaveFileDialog f = new SaveFileDialog();

                // Because RestoreDirectory is false, browsing in the dialog can change the
                // process's current directory, and the next export can then open in the folder
                // used last.
                f.InitialDirectory = Directory.GetCurrentDirectory();
                f.Title = "Enter file name for R,G,B export!";
                f.Filter = "Text Files(*.txt)|*.txt|All Files (*.*)|*.*";
                f.FilterIndex = 0;
                f.RestoreDirectory = false;

                // The dialog is disposed when the export ends, whichever way it ends.
                using (f)
                {
                    // Any result other than OK ends the export without a file and without a
                    // message.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string path = f.FileName;
                        AppFileOperations fOps = new AppFileOperations();
                        // CreateTextFile reports failure through its return value and its Error
                        // property. An exception thrown inside it instead passes up to the calling
                        // menu handler.
                        bool written = fOps.CreateTextFile(path, output.ToString());
                        if (written == false)
                        {
                            MessageBox.Show(fOps.Error, AppCurrentContext.GetInstance().ProgramName);
                            return;
                        }

                    }
                }
            }
            else
            {
                // Replaces the clipboard contents. Clipboard.SetText throws for an empty string,
                // so an empty palette ends in the caller's "Could not export" message instead of
                // an empty clipboard.
                Clipboard.SetText(output.ToString());
            }
        }

        /// <summary>
        /// TEXT_R_G_B is a file mode, so this writes key,R,G,B lines through the save dialog.
        /// </summary>
        private void exportPaletteAsKeyRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.TEXT_R_G_B);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// DESCRIPTION_R_G_B is a file mode, so this writes description,R,G,B lines through the
        /// save dialog.
        /// </summary>
        private void exportPaletteAsDescriptionRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.DESCRIPTION_R_G_B);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// TEXT_DESCRIPTION_R_G_B is a file mode, so this writes key,description,R,G,B lines
        /// through the save dialog.
        /// </summary>
        private void exportPaletteAsKeyDescriptionRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.TEXT_DESCRIPTION_R_G_B);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Puts a single chip's colour on the clipboard as one line with no trailing newline.
        /// Unlike the palette export, key and description are always written with their comma.
        /// Concatenating a null gives an empty string, so a null key in TEXT_R_G_B with R=10, G=20,
        /// B=30 gives ",10,20,30". A value that matches no branch leaves the clipboard unchanged.
        /// colorItem itself must not be null; the callers make sure of that.
        /// </summary>
        public void ExportColorChipAs(UserControls.ucColorItem colorItem, AppDefs.EXPORT_COLOR_CHIP_AS exportColorChip)
        {
            // A chip without colour data gets a message box instead of any clipboard change.
            if (colorItem.RgbColor != null)
            {
                //<Hex off group>
                string rgbDataAsHex;
                string keyRgbColorAsHex;
                string descriptionRgbColorAsHex;
                string textKeyDescriptionRgbColorAsHex;
                string webSafeRgbColorAsHex;
                string webSafeTextKeyRgbColorAsHex;
                string webSafeDescriptionRgbColorAsHex;
                string webSafeTextKeyDescriptionRgbColorAsHex;
                //</Hex off group>

                //<Websafe off group>
                Color webSafeRGBColor;
                Color webSafeTextKeyRGBColor;
                Color webSafeDescriptionRGBColor;
                Color webSafeTextKeyDescriptionRGBColor;
                //</Websafe off group>
                


                if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.R_G_B)
                {                    
                    // The left operand is numeric, but adding the string "," makes the expression
                    // string concatenation from there on, so this produces "R,G,B" and not a
                    // numeric sum.
                    Clipboard.SetText(colorItem.RgbColor.R + "," + colorItem.RgbColor.G + "," + colorItem.RgbColor.B);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_R_G_B)
                {
                    // A null ItemKey becomes an empty string in the concatenation, which leaves a
                    // leading comma.
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + colorItem.RgbColor.R + "," + colorItem.RgbColor.G + "," + colorItem.RgbColor.B);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.DESCRIPTION_R_G_B)
                {
                    // A null ItemDescription likewise leaves a leading comma in front of the three
                    // numbers.
                    Clipboard.SetText(colorItem.RgbColor.ItemDescription + "," + colorItem.RgbColor.R + "," + colorItem.RgbColor.G + "," + colorItem.RgbColor.B);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_DESCRIPTION_R_G_B)
                {
                    // Both text fields are always written, so this gives five comma-separated
                    // fields even when key or description is null.
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + colorItem.RgbColor.ItemDescription + "," +
                                                                                  colorItem.RgbColor.R + "," +
                                                                                  colorItem.RgbColor.G + "," +
                                                                                  colorItem.RgbColor.B);
                }

                //<Hex off group>
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.R_G_B_AS_HEX)
                {
                    // Copies the exact colour, not the web-safe one, in the format produced by
                    // WriteHexData.
                    rgbDataAsHex = AppGeneralOperations.WriteHexData(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(rgbDataAsHex);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_R_G_B_AS_HEX)
                {
                    keyRgbColorAsHex = AppGeneralOperations.WriteHexData(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    // Key, then a single hex field, with no trailing newline.
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + keyRgbColorAsHex);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.DESCRIPTION_R_G_B_AS_HEX)
                {
                    // Description, then a single hex field.
                    descriptionRgbColorAsHex = AppGeneralOperations.WriteHexData(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemDescription + "," + descriptionRgbColorAsHex);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_DESCRIPTION_R_G_B_AS_HEX)
                {
                    // Key and description, then the hex field from WriteHexData for the exact
                    // colour.
                    textKeyDescriptionRgbColorAsHex = AppGeneralOperations.WriteHexData(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));   
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + colorItem.RgbColor.ItemDescription + "," + textKeyDescriptionRgbColorAsHex);
                }
                //</Hex off group>

                
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_R_G_B)
                {
                    // Converts to the web-safe colour first, then writes its components as decimal
                    // numbers.
                    webSafeRGBColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(webSafeRGBColor.R + "," + webSafeRGBColor.G + "," + webSafeRGBColor.B);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_R_G_B)
                {
                    // Same conversion, with the key always written in front of the numbers.
                    webSafeTextKeyRGBColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + webSafeTextKeyRGBColor.R + "," + webSafeTextKeyRGBColor.G + "," + webSafeTextKeyRGBColor.B);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_DESCRIPTION_R_G_B)
                {
                    // Same conversion, with the description always written in front of the
                    // numbers.
                    webSafeDescriptionRGBColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemDescription + "," + webSafeDescriptionRGBColor.R + "," + webSafeDescriptionRGBColor.G + "," + webSafeDescriptionRGBColor.B);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B)
                {
                    // Same conversion, with key and description always written in front of the
                    // three numbers.
                    webSafeTextKeyDescriptionRGBColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + colorItem.RgbColor.ItemDescription + "," + webSafeTextKeyDescriptionRGBColor.R  + "," + 
                                                                                                 webSafeTextKeyDescriptionRGBColor.G  + "," +
                                                                                                 webSafeTextKeyDescriptionRGBColor.B);
                }

                //<Hex off group>
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_R_G_B_AS_HEX)
                {
                    // Web-safe colour as the single string from GetWebSafeColor, with no other
                    // fields.
                    webSafeRgbColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(webSafeRgbColorAsHex);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_R_G_B_AS_HEX)
                {
                    // Key in front of the web-safe hex string.
                    webSafeTextKeyRgbColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + webSafeTextKeyRgbColorAsHex);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_DESCRIPTION_R_G_B_AS_HEX)
                {
                    // Description in front of the web-safe hex string.
                    webSafeDescriptionRgbColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemDescription + "," + webSafeDescriptionRgbColorAsHex);
                }
                else if (exportColorChip == AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_AS_HEX)
                {
                    // Key and description in front of the web-safe hex string.
                    webSafeTextKeyDescriptionRgbColorAsHex = AppGeneralOperations.GetWebSafeColor(Color.FromArgb(colorItem.RgbColor.R, colorItem.RgbColor.G, colorItem.RgbColor.B));
                    Clipboard.SetText(colorItem.RgbColor.ItemKey + "," + colorItem.RgbColor.ItemDescription + "," + webSafeTextKeyDescriptionRgbColorAsHex);
                }//</Hex off group>



            }
            else
            {
                // Only reached when RgbColor is null. Clipboard errors in the branches above are
                // not caught here and pass to the calling handler.
                MessageBox.Show("There is no color information to export!", AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// WEBSAFE_R_G_B_TO_CLIPBOARD is not in the file list, so the web-safe lines go straight to
        /// the clipboard with no dialog.
        /// </summary>
        private void exportPaletteAsWebSafeRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Web-safe key,R,G,B lines go to the clipboard.
        /// </summary>
        private void exportPaletteAsWebSafeKeyRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Web-safe description,R,G,B lines go to the clipboard.
        /// </summary>
        private void exportPaletteAsWebSafeDescriptionRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_DESCRIPTION_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Web-safe key,description,R,G,B lines go to the clipboard.
        /// </summary>
        private void exportPaletteAsWebSafeKeyDescriptionRGBonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.WEBSAFE_TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Uses the control that ctxColorItems_Opening stored. If the menu opened over anything
        /// other than a ucColorItem, the click does nothing and shows no message.
        /// </summary>
        private void copyRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is UserControls.ucColorItem)
                {
                    ExportColorChipAs((UserControls.ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.R_G_B);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color chip because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }

        }

        /// <summary>
        /// Same guard on _firingControl, then copies key,R,G,B for that chip.
        /// </summary>
        private void copyKeyRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (_firingControl != null && _firingControl is UserControls.ucColorItem)
                {
                    ExportColorChipAs((UserControls.ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_R_G_B);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color chip because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Same guard on _firingControl, then copies description,R,G,B for that chip.
        /// </summary>
        private void copyDescriptionRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is UserControls.ucColorItem)
                {
                    ExportColorChipAs((UserControls.ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.DESCRIPTION_R_G_B);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color chip because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Same guard on _firingControl, then copies key,description,R,G,B for that chip.
        /// </summary>
        private void copyKeyDescriptionRGBToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_firingControl != null && _firingControl is UserControls.ucColorItem)
                {
                    ExportColorChipAs((UserControls.ucColorItem)_firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_DESCRIPTION_R_G_B);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color chip because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Opening fires before any item of this menu can be clicked. The chip handlers rely on
        /// this to find which control the menu was opened over, and _firingControl keeps that value
        /// until the menu opens again.
        /// </summary>
        private void ctxColorItems_Opening(object sender, CancelEventArgs e)
        {
            _firingControl = ctxColorItems.SourceControl;
        }

        /// <summary>
        /// R_G_B_TO_CLIPBOARD builds the same text as R_G_B but puts it on the clipboard instead of
        /// a file.
        /// </summary>
        private void copyPaletteAsRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Clipboard twin of TEXT_R_G_B.
        /// </summary>
        private void copyPaletteAsKeyRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.TEXT_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Clipboard twin of DESCRIPTION_R_G_B.
        /// </summary>
        private void copyPaletteAsDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.DESCRIPTION_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Clipboard twin of TEXT_DESCRIPTION_R_G_B.
        /// </summary>
        private void copyPaletteAsKeyDescriptionRGBToClipboardonePerLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ExportPaletteAs(AppDefs.EXPORT_PALETTE_AS.TEXT_DESCRIPTION_R_G_B_TO_CLIPBOARD);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not export color palette because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        /// <summary>
        /// Copies the three picker values joined by a comma and a space, for example "255, 128, 0".
        /// This differs from the bare-comma format used by the export methods.
        /// </summary>
        private void btnCopyRGBPicker_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtRGBPickerR.Value + ", " + txtRGBPickerG.Value + ", " + txtRGBPickerB.Value);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Could not copy R,G,B values because " + Ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

    }
}
