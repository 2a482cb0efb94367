/*
 * Handles drag selection on the color chip panel and the palette search in the main form. A button
 * handler sets _selectingRegion and an add or remove flag, MouseMove draws a screen-space Outline
 * box, and MouseUp maps that box back into pnlColors coordinates. MouseUp then adds a white chip,
 * deletes chips, or opens an action dialog to edit, move, export or remove the chips inside the
 * box; MoveColorChips later shifts the chips a move action stored in _selectedColorChips. Search
 * marks matching palette rows with a blue background and yellow text, and gives one of them image
 * 26 as the current position. The next, previous, first and last buttons find rows by those same
 * two marks, so marking and navigation must change together. The remaining handlers forward menu
 * and tray-icon clicks to existing handlers and fill the chip properties panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


using MyVerticalColorPicker.Operations;
using MyVerticalColorPicker.UserControls;


namespace MyVerticalColorPicker
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region --(Color Chip (Panel) Mouse Operations)--

		/// <summary>
		/// Finishes a drag started in one of the select modes and does nothing unless
		/// _selectingRegion is set. The add and remove flags choose the branch: add alone creates a
		/// chip, remove alone deletes chips, and neither opens the action dialog.
		/// </summary>
		private void pnlColors_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) 
		{

			// When done selecting a region with the mouse, it should end and 
			// proceed...
			if(_selectingRegion)
			{
				Outline.Hide();
				
				// Both drag flags are cleared before any branch runs, so the early returns below
				// still end the drag.
				this._selectingRegion = false;
				this._selectedRegion = false;
				
				this.Cursor = System.Windows.Forms.Cursors.Arrow;

				Point outlineLocation = Outline.GetLocation();
				Size outlineSize = Outline.GetSize();

				// Calculate relative to top and left of pnlStorageColors: the exact inverse of the
				// offsets MouseMove adds, pnlColors.Top included (it is not 32 where the font
				// scales the form).
				Point syncedStartLocation = new Point(outlineLocation.X - this.Left - 5, outlineLocation.Y - this.Top - this.pnlTop.Height - (pnlColors.Top - 10));
				// Worked example with form Left 100, Top 50, pnlTop height 30 and pnlColors.Top
				// 32: a box shown at (125, 112) maps to 125-100-5 = 20 and 112-50-30-22 = 10. That
				// is the panel point MouseMove started from. The size needs no conversion because
				// both spaces use the same pixels.
				Size syncedOutlineSize = outlineSize;

				// Check if we want to add a new point (default will be white...)
				if(!_selectingRegionToRemove && _selectingRegionToAdd)
				{
					_selectingRegionToAdd = false;

					// A new chip always starts white (255,255,255) and takes the dragged box as
					// its position and size, so a 40 by 30 drag gives a 40 by 30 chip at the box's
					// top-left corner.
					AppRGBColor selectedRgbColor = new AppRGBColor();
					selectedRgbColor.R = 255;
					selectedRgbColor.G = 255;
					selectedRgbColor.B = 255;

					selectedRgbColor.ControlPosition = syncedStartLocation;
					selectedRgbColor.ControlSize = syncedOutlineSize;

					ucColorItem newColorItem = AddNewColorItem(selectedRgbColor);
					// AddNewColorItem returns the created chip control; raising it draws it over
					// any chips it overlaps.
					newColorItem.BringToFront();
				}
				// Check if we want to remove the selected points...
				else if(_selectingRegionToRemove && !_selectingRegionToAdd)
				{
					// Matches are collected first and disposed afterwards, because disposing a
					// control removes it from pnlColors.Controls and would change that collection
					// during the enumeration.
					List<ucColorItem> colorsInRegionToRemove = new List<ucColorItem>();

					foreach(Control ctrl in pnlColors.Controls)
					{
						if(ctrl is ucColorItem)
						{
							// A chip counts only when its top-left corner lies strictly inside the
							// box. With a box at (20,10) sized 40 by 30, a chip at Left 30, Top 20
							// qualifies, while one at Left 20 or Left 60 does not, however much of
							// it overlaps.
							if(ctrl.Top > syncedStartLocation.Y && ctrl.Top < syncedStartLocation.Y + syncedOutlineSize.Height && ctrl.Left > syncedStartLocation.X && ctrl.Left < syncedStartLocation.X + syncedOutlineSize.Width)
							{
								colorsInRegionToRemove.Add((ucColorItem)ctrl);
							}
						}
					}

					if(colorsInRegionToRemove.Count == 0)
					{
						// Returning here leaves _selectingRegionToRemove set, so the next finished
						// drag is again treated as a removal.
						return;
					}

					// Remove mode ends as soon as there is something to confirm, whatever the
					// answer turns out to be.
					_selectingRegionToRemove = false;
					
					DialogResult dr = MessageBox.Show("Are you sure you want to delete the selected color chips?", AppCurrentContext.GetInstance().ProgramName, System.Windows.Forms.MessageBoxButtons.YesNoCancel);

					// Only Yes deletes; No and Cancel both keep the chips.
					if(dr == DialogResult.Yes)
					{
						foreach(Control ctrl in colorsInRegionToRemove)
						{
							ctrl.Dispose();
						}
					}
				}
				// Check if we want to take some action on the selected points...
				else if(!_selectingRegionToAdd)
				{
					// Any other drag with the add flag clear lands here. The chips inside the box
					// are gathered by the same corner test and offered to the action dialog.
					List<ucColorItem> selectedColors = new List<ucColorItem>();


					foreach(Control ctrl in pnlColors.Controls)
					{
						if(ctrl is ucColorItem)
						{
							if(ctrl.Top > syncedStartLocation.Y && ctrl.Top < syncedStartLocation.Y + syncedOutlineSize.Height && ctrl.Left > syncedStartLocation.X && ctrl.Left < syncedStartLocation.X + syncedOutlineSize.Width)
							{
								selectedColors.Add((ucColorItem)ctrl);
							}
						}
					}

					if(selectedColors.Count == 0)
					{
						// An empty box opens no dialog.
						return;
					}

					frmActionSpecifier actionSpecifier = new frmActionSpecifier();
					actionSpecifier.ShowDialog();

					// The chosen action is read before the dialog is disposed.
					AppDefs.ACTION_SPECIFIER specifiedAction = actionSpecifier.SpecifiedAction;
					actionSpecifier.Dispose();

					// If the user has selected to cancel...
					if (specifiedAction == AppDefs.ACTION_SPECIFIER.CLOSE_WINDOW)
					{
					}
					// If the user has selected to remove Color Points...
					else if (specifiedAction == AppDefs.ACTION_SPECIFIER.REMOVE_COLOR_CHIPS)
					{
						foreach(Control ctrl in selectedColors)
						{
							ctrl.Dispose();
						}
					}

					// If the user has selected to edit Color Points...
					else if (specifiedAction == AppDefs.ACTION_SPECIFIER.EDIT_COLOR_CHIPS)
					{
						// One edit dialog serves the whole selection.
						frmEditColorChip editForm = new frmEditColorChip();
						editForm.ShowDialog();

						// The same Key and Description go to every selected chip, so editing
						// several at once gives them all one pair of values. Chips without an
						// RgbColor are only repainted.
						if(editForm.IsOkOrCancel)
						{
							foreach(Control ctrl in selectedColors)
							{
								ucColorItem ctlItem = (ucColorItem)ctrl;
								AppRGBColor rgbItem = ctlItem.RgbColor;

								if(rgbItem != null)
								{
									rgbItem.ItemKey = editForm.Key;
									rgbItem.ItemDescription = editForm.Description;
								}

								ctlItem.Invalidate();
							}
						}
						editForm.Dispose();

					}

					// If the user has selected to move Color Points...
					else if (specifiedAction == AppDefs.ACTION_SPECIFIER.MOVE_COLOR_CHIPS)
					{
						// MoveColorChips moves whatever this list holds, so the controller window
						// acts on this drag's chips until another move action replaces the list.
						_selectedColorChips  = selectedColors;

						// The controller window is created when it has never existed or has been
						// closed and disposed. An existing hidden window is shown again.
						if (_moveWindow == null)
						{
							_moveWindow = new frmPointController();
							_moveWindow.FrmMainForm = this;
							_moveWindow.Show();
						}
						// If controller window is disposed...
						else if (_moveWindow.IsDisposed)
						{
							_moveWindow = new frmPointController();
							_moveWindow.FrmMainForm = this;
							_moveWindow.Show();
						}
						else
						{
							// A window that exists but is hidden is shown again as it is.
							_moveWindow.Show();
						}

					}

					// If the user has selected to Export Color Points...
					else if (specifiedAction == AppDefs.ACTION_SPECIFIER.EXPORT_COLOR_CHIPS)
					{
						// Each chip becomes one decimal line; R=255, G=128, B=0 gives "255,128,0"
						// followed by AppDefs.NEWLINE. Chips without an RgbColor are skipped. The
						// text is complete before a file is chosen, so cancelling the dialog just
						// discards it.
						StringBuilder sbExport = new StringBuilder(string.Empty);
						
						foreach(ucColorItem ctrl in selectedColors)
						{
							if(ctrl.RgbColor != null)
							{
								sbExport.Append(ctrl.RgbColor.R.ToString() + ",");
								sbExport.Append(ctrl.RgbColor.G.ToString() + ",");
								sbExport.Append(ctrl.RgbColor.B.ToString() + AppDefs.NEWLINE);
							}
						}

						SaveFileDialog saveFileDlg = new SaveFileDialog();
						// The dialog starts in the process's current directory. With
						// RestoreDirectory false, the folder the user picks stays current
						// afterwards.
						saveFileDlg.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
						saveFileDlg.Title = "Enter file name for color chip - R,G,B - export!";
						saveFileDlg.Filter = "Text Files(*.txt)|*.txt|All Files (*.*)|*.*";
						saveFileDlg.FilterIndex = 0;
						saveFileDlg.RestoreDirectory = false;


						if(saveFileDlg.ShowDialog() == DialogResult.OK)
						{
							string fileName = saveFileDlg.FileName;

							AppFileOperations fileOpp = new AppFileOperations();
							// CreateTextFile reports failure by returning false, with the reason
							// in fileOpp.Error.
							bool done = fileOpp.CreateTextFile(fileName, sbExport.ToString());

							if(!done)
							{
								MessageBox.Show(fileOpp.Error, AppCurrentContext.GetInstance().ProgramName);
							}
						}
						// The dialog is disposed whether or not a file was written.
						saveFileDlg.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Records every mouse position over pnlColors in _lastMouseX and _lastMouseY. During a
		/// drag, once _selectedRegion is set, it redraws the outline from _startRegionX and
		/// _startRegionY to that position.
		/// </summary>
		private void pnlColors_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) 
		{
			_lastMouseX = e.X;
			_lastMouseY = e.Y;

			// Example with form Left 100, Top 50, pnlTop height 30, pnlColors.Top 32 and a drag
			// from (20,40) to (60,10): the corner is (20,10). It is shown at (100+20+5,
			// 50+10+30+32-10) = (125,112) with a size of 40 by 30.
			if(_selectingRegion)
			{
				// If we are sure that we have selected a region using the mouse...
				if (_selectedRegion == true)
				{
					// The screen position is built from the form, top panel and pnlColors offsets,
					// the inverse of the mapping in MouseUp. The box's corner is the smaller of the
					// drag start and the current point on each axis, so it follows a drag in any
					// direction.
					Outline.Show(new Point(this.Left + Math.Min(_startRegionX, _lastMouseX) + 5, this.Top + Math.Min(_startRegionY, _lastMouseY) + this.pnlTop.Height + pnlColors.Top - 10), new Size(Math.Abs(_lastMouseX - _startRegionX), Math.Abs(_lastMouseY - _startRegionY)));
				}
			}
		}

		#endregion --(Color Chip (Panel) Mouse Operations)--


		#region --(Form Handlers)--

		/// <summary>
		/// Maximizes the form, reporting any failure in a message box rather than throwing.
		/// </summary>
		private void btnMaximize_Click(object sender, System.EventArgs e) 
		{
			try
			{
				this.WindowState = FormWindowState.Maximized;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not maximize application window because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}

		}

		/// <summary>
		/// Returns the form to the normal window state at a fixed 646 by 392 size rather than
		/// minimizing it.
		/// </summary>
		private void btnMinimize_Click(object sender, System.EventArgs e) 
		{
			try
			{
				this.WindowState = FormWindowState.Normal;
				this.Size = new System.Drawing.Size(646, 392);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not minimize application window because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}


		/// <summary>
		/// Arms add mode, so the next drag finished in MouseUp creates one white chip in the
		/// dragged box. Clearing the remove flag keeps MouseUp out of the remove branch.
		/// </summary>
		private void btnSelectRegionToAddChip_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The tooltip is anchored to btnSelectChips.
				AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Click and drag the mouse to select a rectangular region where a new color chip should be added!", btnSelectChips, 1500);

				_selectingRegion = true;
				_selectingRegionToAdd = true;
				_selectingRegionToRemove = false;
			
				this.Cursor = System.Windows.Forms.Cursors.Hand;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not select area because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}


		/// <summary>
		/// Arms remove mode for the next drag; the hand cursor shows the armed state until MouseUp
		/// resets it to the arrow.
		/// </summary>
		private void btnSelectToDeletePoints_Click(object sender, System.EventArgs e)
		{
			try
			{
				AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Click and drag the mouse to select a rectangular region whose color chips should be deleted!", btnSelectChips, 1500);

				// Setting the remove flag ends the add mode, so MouseUp never finds both flags set.
				_selectingRegion = true;
				_selectingRegionToRemove = true;
				_selectingRegionToAdd = false;
			
				this.Cursor = System.Windows.Forms.Cursors.Hand;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not select area because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}


		#region --(General External Call functions)--
	
		/// <summary>
		/// Moves the selected Color Chips by given coordinates - either x or y...
		/// </summary>
		/// <param name="pointMovementMode"></param>
		/// <param name="moveBy"></param>
		public void MoveColorChips(AppDefs.POINT_MOVEMENT_MODE pointMovementMode, int moveBy)
		{
			// Turns a compass direction into x and y offsets in screen coordinates, where y grows
			// downward. NORTH_WEST with moveBy 5 gives (-5,-5) and SOUTH_EAST gives (5,5).
			// SELECT_POINTS and any unlisted mode leave both offsets at 0, so the loop below runs
			// but moves nothing.
			int moveByX = 0;
			int moveByY = 0;

			if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.EAST)
			{
				moveByX = moveByX + moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.SOUTH_EAST)
			{
				moveByX = moveByX + moveBy;
				moveByY = moveByY + moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.SOUTH)
			{
				moveByY = moveByY + moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.SOUTH_WEST)
			{
				moveByX = moveByX - moveBy;
				moveByY = moveByY + moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.WEST)
			{
				moveByX = moveByX - moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.NORTH_WEST)
			{
				moveByX = moveByX - moveBy;
				moveByY = moveByY - moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.NORTH)
			{
				moveByY = moveByY - moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.NORTH_EAST)
			{
				moveByX = moveByX + moveBy;
				moveByY = moveByY - moveBy;
			}
			else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.SELECT_POINTS)
			{
				// Starts a new chip selection through btnSelectChips_Click instead of moving.
				this.btnSelectChips_Click(null, null);
			}
		
			// _selectedColorChips is filled by the MOVE_COLOR_CHIPS action in MouseUp; while it is
			// null or empty, no chip moves.
			if(this._selectedColorChips != null && this._selectedColorChips.Count > 0)
			{
				foreach(ucColorItem ctrl in this._selectedColorChips)
				{
					ctrl.Left = ctrl.Left + moveByX;
					ctrl.Top = ctrl.Top + moveByY;
				}
			}
		}


		#endregion --(General External Call functions)--

		#region --(Controls)(TOOLS:OPEN STORAGE FILE)--
	
		private void openStorageFileToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// Selected rows whose Tag is not an AppColorPalette are skipped. A failure to
				// start Notepad leaves the loop at once and is reported a single time, so later
				// selected palettes are not opened.
				if(listViewColors.SelectedItems.Count > 0)
				{
					foreach (ListViewItem item in listViewColors.SelectedItems) 
					{
						if(item.Tag != null && item.Tag is AppColorPalette)
						{
							// Each palette is opened by file name under the palettes folder, one
							// Notepad process per selected item. The path is quoted so that it
							// reaches Notepad as one argument with its backslashes (Mono parses an
							// unquoted one like a shell: it splits at spaces and drops backslashes).
							string fullFilePath = System.IO.Path.Combine(AppCurrentContext.GetInstance().FolderColorPalettes, ((AppColorPalette)item.Tag).FileName);
							System.Diagnostics.Process.Start("notepad.exe", "\"" + fullFilePath + "\"");
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not open storage file for palette(s) because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}


		#region --(Tools) (Controls For Color Point) (Show/Hide)--
	
		/// <summary>
		/// Creates the controller window when none exists or the last one was disposed; otherwise
		/// it toggles the window's visibility. The move action in MouseUp, by contrast, always
		/// shows it.
		/// </summary>
		private void colorChipMovementWindowToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if (_moveWindow == null)
			{
				_moveWindow = new frmPointController();
				_moveWindow.FrmMainForm = this;
				_moveWindow.Show();
			}
			// If controller window is disposed...
			else if (_moveWindow.IsDisposed)
			{
				_moveWindow = new frmPointController();
				_moveWindow.FrmMainForm = this;
				_moveWindow.Show();
			}
			// If controller window is not visible...
			else 
			{
				_moveWindow.Visible = !_moveWindow.Visible;
			}
		}
		#endregion --(Tools) (Controls For Color Point) (Show/Hide)--

		#endregion --(Controls)(TOOLS:OPEN STORAGE FILE)--

		/// <summary>
		/// Searches for a color palette in the list of Palettes saved in user storage
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		#region --(Search Related Operations)--
	
		private void btnSearch_Click(object sender, System.EventArgs e) 
		{
			// Marks every palette row whose fields, chip values or chip count contain the search
			// text, ignoring case by upper-casing both sides. Since Contains with an empty string
			// is true, an empty search matches on the palette name alone. Rows whose Tag is not an
			// AppColorPalette are never marked.
			try
			{
				string searchText = this.cmbSearchPalette.Text;

				// Each search starts from a cleared list, so only its own hits are marked.
				btnClearSearchText_Click(null, null);

				if(listViewColors.Items.Count > 0)
				{
					// Only the first match in list order receives the selection marker; this flag
					// records that it has been given out.
					bool alreadySelectedFirstItem = false;

					foreach(ListViewItem item in listViewColors.Items)
					{
						if(item != null)
						{
							bool thisItemMatches = false;

							if(item.Tag is AppColorPalette)
							{
								AppColorPalette colorPalette = (AppColorPalette)item.Tag;
					
								if(colorPalette.PaletteName.ToUpper().Contains(searchText.ToUpper()))
								{
									thisItemMatches = true;
								}
								else if(colorPalette.PaletteDescription.ToUpper().Contains(searchText.ToUpper()))
								{
									thisItemMatches = true;
								}
								else if(colorPalette.Guid.ToUpper().Contains(searchText.ToUpper()))
								{
									thisItemMatches = true;
								}
								else if(colorPalette.FileName.ToUpper().Contains(searchText.ToUpper()))
								{
									thisItemMatches = true;
								}
								else if(colorPalette.DateAdded.ToUpper().Contains(searchText.ToUpper()))
								{
									thisItemMatches = true;
								}


								// Check through the Colors in ColorPoint palette to see if any match...
								if(colorPalette.Colors != null && colorPalette.Colors.Count > 0)
								{
									// Chip values are compared as decimal text, so searching "25"
									// matches a palette holding a chip with R, G or B of 25, 125,
									// 250 or 255. These checks run even when a palette field has
									// already matched.
									foreach(AppRGBColor colorPoint in colorPalette.Colors)
									{
										if(colorPoint.R.ToString().ToUpper().Contains(searchText.ToUpper()))
										{
											thisItemMatches = true;
										}
					
										if(colorPoint.G.ToString().ToUpper().Contains(searchText.ToUpper()))
										{
											thisItemMatches = true;
										}

										if(colorPoint.B.ToString().ToUpper().Contains(searchText.ToUpper()))
										{
											thisItemMatches = true;
										}
							

										if(colorPoint.ItemKey.ToUpper().Contains(searchText.ToUpper()))
										{
											thisItemMatches = true;
										}
							
										if(colorPoint.ItemDescription.ToUpper().Contains(searchText.ToUpper()))
										{
											thisItemMatches = true;
										}
									}

									// The chip count is tried last and only when nothing else
									// matched; for example "3" matches a palette of 3 or 13 chips.
									if(!thisItemMatches)
									{
										if(colorPalette.Colors.Count.ToString().ToUpper().Contains(searchText.ToUpper()))
										{
											thisItemMatches = true;
										}
									}
								}
					
								if(thisItemMatches == true)
								{
									// The first match gets the selection marker; later matches are
									// only highlighted.
									if (!alreadySelectedFirstItem)
									{
										MarkListViewItemAsFoundAndSelected(item);
										alreadySelectedFirstItem = true;

									}
									else
									{
										MarkListViewItemAsFound(item);
									}
								
								}
							}	
						}
					}

					// Repaints the list at once so the new highlight colors show.
					listViewColors.Refresh();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not search for palettes because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}

		}

		/// <summary>
		/// Resets every row to the unmarked state (no image, white background, black text), which
		/// the navigation buttons treat as not found. btnSearch_Click calls this first.
		/// </summary>
		private void btnClearSearchText_Click(object sender, System.EventArgs e) 
		{
			try
			{
				foreach(ListViewItem item in listViewColors.Items)
				{
					item.ImageIndex = -1;
					item.BackColor = Color.White;
					item.ForeColor = Color.Black;
				}			
				this.listViewColors.Invalidate();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not clear previous search selection because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		/// <summary>
		/// Highlights a row as a hit without touching any row's marker image; exceptions are
		/// ignored.
		/// </summary>
		public void MarkListViewItemAsFound(ListViewItem item)
		{
			try
			{
				// Color.FromArgb(0, 0, 192) is the value the navigation buttons compare BackColor
				// against to recognise hits, so the marking color and those checks must stay the
				// same.
				item.BackColor = Color.FromArgb(0, 0, 192);
				item.ForeColor = Color.Yellow;
			}
			catch
			{}
		}

		/// <summary>
		/// Highlights a row and makes it the only one carrying marker image 26, clearing the image
		/// from every other row. At most one row therefore holds the position that Next and
		/// Previous start from.
		/// </summary>
		public void MarkListViewItemAsFoundAndSelected(ListViewItem lvItemParam)
		{
			lvItemParam.BackColor = Color.FromArgb(0, 0, 192);
			lvItemParam.ForeColor = Color.Yellow;

			foreach(ListViewItem ptr in listViewColors.Items)
			{
				if(ptr.Equals(lvItemParam))
				{
					ptr.ImageIndex = 26;
				}
				else
				{
					ptr.ImageIndex = -1;
				}
			}
		}

		/// <summary>
		/// Highlights a row and removes only its own marker image, leaving other rows unchanged.
		/// </summary>
		public void MarkListViewItemAsFoundAndNotSelected(ListViewItem lvItem)
		{
			lvItem.BackColor = Color.FromArgb(0, 0, 192);
			lvItem.ForeColor = Color.Yellow;
			lvItem.ImageIndex = -1;
		}

		/// <summary>
		/// Moves the marker to the next highlighted row after the marked one, wrapping to the first
		/// hit. With hits at rows 1, 4 and 7 and the marker on 4, row 7 is chosen; with the marker
		/// on 7, nothing follows, so row 1 is chosen. With no marker at all, the fallback picks the
		/// first hit.
		/// </summary>
		private void btnSearchNext_Click(object sender, System.EventArgs e) 
		{
			try
			{
				bool foundCurrentSelection = false;
				bool foundSomethingInNextLevel = false;

				foreach(ListViewItem item in listViewColors.Items)
				{
					// Any image index other than -1 counts as the current position, not only 26.
					if(item.ImageIndex != -1)
					{
						foundCurrentSelection = true;
					}
					else if(foundCurrentSelection == true && item.BackColor == Color.FromArgb(0, 0, 192))
					{
						MarkListViewItemAsFoundAndSelected(item);
						foundSomethingInNextLevel = true;
						break;
					}
				}
	
				// If we have not found anything then just go to the first of the search results...
				if(!foundSomethingInNextLevel)
				{
					foreach(ListViewItem item in listViewColors.Items)
					{
						if(item.BackColor == Color.FromArgb(0, 0, 192))
						{
							MarkListViewItemAsFoundAndSelected(item);
							break;
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not select next palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}

		}

		/// <summary>
		/// Mirror of btnSearchNext_Click, walking from the last row backward. With hits at 1, 4 and
		/// 7 and the marker on 4, row 1 is chosen; with the marker on 1, it wraps to row 7.
		/// </summary>
		private void btnSearchPrevious_Click(object sender, System.EventArgs e) 
		{
			try
			{
				bool foundCurrentSelection = false;
				bool foundSomethingInNextLevel = false;

				for(int i  = listViewColors.Items.Count - 1; i >= 0; i--)
				{
					if(listViewColors.Items[i].ImageIndex != -1)
					{
						foundCurrentSelection = true;
					}
					else if(foundCurrentSelection == true && listViewColors.Items[i].BackColor == Color.FromArgb(0, 0, 192))
					{
						MarkListViewItemAsFoundAndSelected(listViewColors.Items[i]);
						foundSomethingInNextLevel = true;
						break;
					}
				}
	
				// If we have not found anything then just go to the last of the search results...
				if(!foundSomethingInNextLevel)
				{
					for(int i = listViewColors.Items.Count - 1; i >= 0; i--)
					{
						if (listViewColors.Items[i].BackColor == Color.FromArgb(0, 0, 192))
						{
							MarkListViewItemAsFoundAndSelected(listViewColors.Items[i]);
							break;
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not select previous palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}

		}

		/// <summary>
		/// Puts the marker on the first highlighted row; with no hits nothing changes.
		/// </summary>
		private void btnSearchPreviousAllTheWay_Click(object sender, System.EventArgs e) 
		{
			try
			{
				ListViewItem itemMostInside = null;

				// Get the first one...
				foreach(ListViewItem item in listViewColors.Items)
				{
					if(item.BackColor == Color.FromArgb(0, 0, 192))
					{
						itemMostInside = item;
						break;
					}
				}

				if(itemMostInside != null)
				{
					MarkListViewItemAsFoundAndSelected(itemMostInside);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not select first found palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		/// <summary>
		/// Overwrites itemMostInside at every hit, so after the loop it holds the last highlighted
		/// row.
		/// </summary>
		private void btnSearchNextAllTheWay_Click(object sender, System.EventArgs e) 
		{
			try
			{
				ListViewItem itemMostInside = null;

				// Get the last one...
				foreach(ListViewItem item in this.listViewColors.Items)
				{
					if(item.BackColor == Color.FromArgb(0, 0, 192))
					{
						itemMostInside = item;
					}
				}

				if(itemMostInside != null)
				{
					MarkListViewItemAsFoundAndSelected(itemMostInside);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not select last found palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Search Related Operations)--


		#region --(Controls From Color Picker Icon)(Show Hide)--

		/// <summary>
		/// These menu items call toolbar handlers with null sender and e, so those handlers must
		/// not read their arguments.
		/// </summary>
		private void grabColorsFromScreenToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			this.btnMagnifier_Click(null, null);
		}

		private void takeSnapshotForColorPaletteToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			this.btnMakeImage_Click(null, null);
		}

		private void switchGridOnOffToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			this.btnGrid_Click(null, null);
		}

		private void addNewColorChipBySelectingToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			this.btnSelectRegionToAddChip_Click(null, null);
		}
		
		private void applicationExitToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			// The tray icon is hidden and pending messages are processed before the FormClosed
			// handler runs and the application exits.
			this.notifyIcon1.Visible = false;
			Application.DoEvents();Application.DoEvents();Application.DoEvents();Application.DoEvents();Application.DoEvents();Application.DoEvents();
			
			this.frmMain_FormClosed(null, null);
			this._preventFormClosing = true;
			
			Application.Exit();
		}

	
		/// <summary>
		/// Brings the form back from the tray by showing the window and hiding the tray icon; a
		/// double-click on the tray icon does the same.
		/// </summary>
		private void showColorPickerToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			this.Visible = true;
			this.notifyIcon1.Visible = false;
		}

		#endregion --(Controls From Color Picker Icon)(Show Hide)--


		#region --(Sorting/Sort ListView)--
	
		/// <summary>
		/// Column headers show image 28 for ascending and 27 for descending, on the sorted column
		/// only. Clicking the sorted column flips its order, and clicking another column sorts by
		/// it ascending. Any exception is ignored without a message.
		/// </summary>
		private void listViewColors_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) 
		{
			try
			{
				// Set all columns without image
				foreach(ColumnHeader header in listViewColors.Columns)
				{
					header.ImageIndex = -1;
				}

				// The arrow is set before the order is known; the branches below overwrite it with
				// the final one.
				listViewColors.Columns[e.Column].ImageIndex = 28;


				// Determine if clicked column is already the column that is being sorted.
				if ( e.Column == lvwColumnSorter.SortColumn )
				{
					// Reverse the current sort direction for this column.
					if (lvwColumnSorter.Order == SortOrder.Ascending)
					{
						lvwColumnSorter.Order = SortOrder.Descending;
						listViewColors.Columns[e.Column].ImageIndex = 27;
					}
					else
					{
						lvwColumnSorter.Order = SortOrder.Ascending;
						listViewColors.Columns[e.Column].ImageIndex = 28;
					}
				}
				// If it's a new column.
				else
				{
					// Sort by the clicked column.
					lvwColumnSorter.SortColumn = e.Column;
					lvwColumnSorter.Order = SortOrder.Ascending;
					listViewColors.Columns[e.Column].ImageIndex = 28;
				}

				// Perform the sort with these new sort options.
				listViewColors.Sort();
			}
			catch
			{
				
			}
		}
		#endregion --(Sorting/Sort ListView)--

		#endregion --(Form Handlers)--

		#region --(Export Color Chip Color Values)--
	
		#region --(Copy RGB To Clipboard)--

		/// <summary>
		/// Each clipboard export handler does nothing unless _firingControl is a ucColorItem, and
		/// passes its own export format to ExportColorChipAs.
		/// </summary>
		private void copyRGBToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.R_G_B);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Copy RGB To Clipboard)--

		#region --(Copy RGB Hex To Clipboard)--

		private void copyHexValueForRGBToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.R_G_B_AS_HEX);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Copy RGB Hex To Clipboard)--

		#region --(Copy Web safe RGB)--

		private void copyWebsafeRGBToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_R_G_B);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Copy Web safe RGB)--

		#region --(Copy Web safe RGB Hex)--

		private void copyHEXValueForWebSafeRGBToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.WEBSAFE_R_G_B_AS_HEX);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Copy Web safe RGB Hex)--

		#region --(Copy RGB Hex value to Clipboard)--

		/// <summary>
		/// Passes the same R_G_B_AS_HEX format as copyHexValueForRGBToolStripMenuItem_Click, so the
		/// two menu items produce the same output.
		/// </summary>
		private void copyRGBHexValueToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.R_G_B_AS_HEX);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}

		}

		#endregion --(Copy RGB Hex value to Clipboard)--

		#region --(Copy RGB Key Hex value to Clipboard)--

		private void copyRGBKeyHexValueToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_R_G_B_AS_HEX);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Copy RGB Key Hex value to Clipboard)--

		#region --(Copy RGB Description Hex value to Clipboard)--

		private void copyRGBDescriptionHexValueToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.DESCRIPTION_R_G_B_AS_HEX);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Copy RGB Description Hex value to Clipboard)--

		#region --(Copy RGB Key Description Hex value to Clipboard)--

		private void copyRGBKeyDescriptionHexValueToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(this._firingControl != null && this._firingControl is ucColorItem)
				{
					ExportColorChipAs((ucColorItem)this._firingControl, AppDefs.EXPORT_COLOR_CHIP_AS.TEXT_DESCRIPTION_R_G_B_AS_HEX);
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show("Could not export color chip because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}


		#endregion --(Copy RGB Key Description Hex value to Clipboard)--

		#endregion --(Export Color Chip Color Values)--

		#region --(Application Control Panel)(Suggest/See Advertising/Color Chip Properties)--

		#region --(Suggest Color Palette)--

		private void btnSuggest_Click(object sender, System.EventArgs e) 
		{
			try
			{
				MyVerticalColorPicker.frmEnterRequests ctlFrmEnterRequests = new frmEnterRequests();
				ctlFrmEnterRequests.FrmMain = this;  // This goes to the controller class...

				// InitializeForm's result only decides whether an error is shown: a false result
				// with an empty Error stays silent, and the dialog opens either way.
				if (!ctlFrmEnterRequests.InitializeForm() && !ctlFrmEnterRequests.Error.Equals(string.Empty))
				{
					MessageBox.Show(ctlFrmEnterRequests.Error, AppCurrentContext.GetInstance().ProgramName);
				}

				ctlFrmEnterRequests.ShowDialog();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("Could not handle 'Suggest' window because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		#endregion --(Suggest Color Palette)--

		#region --(Update Color Chip Properties Container)--

		/// <summary>
		/// Fills the properties panel's four text values from a chip, or blanks all four when given
		/// null. For R=255, G=128, B=0, rgb becomes "255,128,0", and the hex and web-safe values
		/// come from AppGeneralOperations for the same color. A chip whose RgbColor is null leaves
		/// the previous values in place.
		/// </summary>
		public void UpdateColorChipPropertiesContainer (ucColorItem selectedColorItemParam)
		{
			if (selectedColorItemParam == null)
			{
				this.pnlColorChipProperties.rgb = string.Empty;
				this.pnlColorChipProperties.rgbHex = string.Empty;
				this.pnlColorChipProperties.webSafe = string.Empty;
				this.pnlColorChipProperties.webSafeHex = string.Empty;

				return;
			}
			
			if (selectedColorItemParam != null)
			{
				AppRGBColor rgbItem = selectedColorItemParam.RgbColor;

				if(rgbItem != null)
				{
					this.pnlColorChipProperties.rgb = rgbItem.R + "," + rgbItem.G + "," + rgbItem.B;
					
					// Color.FromArgb throws ArgumentException for a component outside 0 to 255, so
					// R, G and B must stay in that range.
					string hexValue = AppGeneralOperations.WriteHexData(Color.FromArgb(rgbItem.R, rgbItem.G, rgbItem.B));
					this.pnlColorChipProperties.rgbHex = hexValue;		// Give Hex Value

					Color websafeColor = AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(rgbItem.R, rgbItem.G, rgbItem.B));
					this.pnlColorChipProperties.webSafe = websafeColor.R + "," + websafeColor.G + "," + websafeColor.B;
					
					string webSafeHexValue = AppGeneralOperations.WriteHexData(AppGeneralOperations.GetWebSafeColorAsColor(Color.FromArgb(rgbItem.R, rgbItem.G, rgbItem.B)));
					this.pnlColorChipProperties.webSafeHex = webSafeHexValue;		// Give Hex Value
				}
			}
		}

		#endregion --(Update Color Chip Properties Container)--

		#region --(Adjust Location Of Control properties relative to pnlColors)--
	
		/// <summary>
		/// Pins pnlColorChipProperties 2 pixels from the top and right of pnlColors, with 19 pixels
		/// on the right while the vertical scrollbar shows. With pnlColors 600 wide and the panel
		/// 200 wide, Left is 381 with the scrollbar and 398 without. It reads neither sender nor e,
		/// so it can be called directly.
		/// </summary>
		private void pnlColors_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) 
		{
			if(this.pnlColors.VerticalScroll.Visible)
			{
				this.pnlColorChipProperties.Left = this.pnlColors.Width - this.pnlColorChipProperties.Width - 19;
				this.pnlColorChipProperties.Top = 2;
			}
			else
			{
				this.pnlColorChipProperties.Left = this.pnlColors.Width - this.pnlColorChipProperties.Width - 2;
				this.pnlColorChipProperties.Top = 2;
			}
		}


		private void frmMain_Load(object sender, System.EventArgs e) 
		{
			// Places the properties panel once at load, before any scroll event has occurred.
			pnlColors_Scroll(null, null);
		}
		#endregion --(Adjust Location Of Control properties relative to pnlColors)--

		#region --(Tools) (Controls For ColorChipProperties) (Show/Hide)--
	
		/// <summary>
		/// Toggles the properties panel and refreshes it from _selectedColorItem so it shows the
		/// current chip; a null item blanks the panel.
		/// </summary>
		private void showColorChipPropertiesWindowToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.pnlColorChipProperties != null && !this.pnlColorChipProperties.IsDisposed)
			{
				this.pnlColorChipProperties.Visible = !this.pnlColorChipProperties.Visible;
				UpdateColorChipPropertiesContainer(this._selectedColorItem);
			}
		}

		/// <summary>
		/// Same toggle as showColorChipPropertiesWindowToolStripMenuItem_Click, reached from a
		/// second menu entry.
		/// </summary>
		private void colorChipPropertiesWindowToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.pnlColorChipProperties != null && !this.pnlColorChipProperties.IsDisposed)
			{
				this.pnlColorChipProperties.Visible = !this.pnlColorChipProperties.Visible;
				UpdateColorChipPropertiesContainer(this._selectedColorItem);
			}
		}
		#endregion --(Tools) (Controls For ColorChipProperties) (Show/Hide)--


		private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) 
		{
			showColorPickerToolStripMenuItem_Click(null, null);
		}


		#region --(Controls on ColorChipProperties(CopyAll/MoveToRight))--

		/// <summary>
		/// These menu items forward to the properties panel's buttons only while the panel is
		/// visible; when it is hidden they do nothing.
		/// </summary>
		private void colorChipPropertiesCopyAllToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.pnlColorChipProperties.Visible)
			{
				this.pnlColorChipProperties.Call_btnCopy_Click();
			}
		}

		private void colorChipPropertiesNormalSizeToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.pnlColorChipProperties.Visible)
			{
				this.pnlColorChipProperties.Call_btnNormalSize_Click();
			}
		}

		private void colorChipPropertiesGoToRightCornerToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.pnlColorChipProperties.Visible)
			{
				this.pnlColorChipProperties.Call_btnPositionWindow_Click();
			}
		}

		private void closeColorChipPropertiesWindowToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			if(this.pnlColorChipProperties.Visible)
			{
				this.pnlColorChipProperties.Call_button1_Click();
			}
		}
		#endregion --(Controls on ColorChipProperties(CopyAll/MoveToRight))--


		#region --(Make A Suggestion)--
	
		private void makeASuggestionToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			this.btnSuggest_Click(null, null);
		}
		#endregion --(Make A Suggestion)--

		#endregion --(Application Control Panel)(Suggest/See Advertising/Color Chip Properties)--


		#region --(See Advertising)--
	
		/// <summary>
		/// Public entry point that lets code outside this form run the same handler.
		/// </summary>
		public void Call_btnSeeAdvertising1_Click()
		{
			this.btnSeeAdvertising1_Click(null, null);
		}

		private void btnSeeAdvertising1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens AppDefs.homeUrl through Process.Start; any failure is shown in a message
				// box rather than thrown.
				System.Diagnostics.Process.Start(AppDefs.homeUrl);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not open homepage because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}
		#endregion --(See Advertising)--
    }
}
