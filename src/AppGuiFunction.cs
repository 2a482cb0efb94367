using System;
using System.Windows.Forms;

namespace MyVerticalColorPicker
{
    /// <summary>
    /// Implements common GUI functions.
    /// </summary>
    public class AppGuiFunction
    {
        /// <summary>
        /// Stores an error message that is produced when a method fails
        /// to execute properly.
        /// </summary>
        private String Error = String.Empty;

        /// <summary>
        /// Constructor
        /// Initializes parameters
        /// </summary>
        public AppGuiFunction()
        {
            this.Error = String.Empty;
        }

        /// <summary>
        /// Adds a list view item from a color palette object to a list view.
        /// </summary>
        /// <param name="listView">
        /// Contains the list view to add the new item to.
        /// </param>
        /// <param name="colorPalette">
        /// Contains a color palette object that is to be
        /// converted into a list view item.
        /// </param>
        /// <returns>
        /// Returns the new item that has been created. This method also
        /// adds the new item to the list view before returning it.
        /// </returns>
        public ListViewItem AddOrUpdateColorPaletteToList(ListView listView
            ,AppColorPalette colorPalette)
        {
            // Matches palettes by Guid, ignoring case through ToUpper. An existing row is updated
            // in place and returned; otherwise a new row is appended. On any exception the method
            // returns null and stores the message.
            ListViewItem listViewItem = new ListViewItem();
            try
            {
                /////////////////////////////////////////////////////////////
                //Search for the guid of a palette that may already exist.
                bool bGuidFound = false;
                // Only rows whose Tag is an AppColorPalette are compared. The first match wins,
                // and any later duplicates are left unchanged.
                foreach (ListViewItem foundListViewItem in listView.Items)
                {
                    if (foundListViewItem.Tag != null
                        && foundListViewItem.Tag is AppColorPalette)
                    {
                        AppColorPalette foundColorPalette =
                            (AppColorPalette)foundListViewItem.Tag;
                        // A null colorPalette throws here as soon as a palette row exists, so the
                        // method returns null. With no palette rows, it goes on to the add path
                        // instead.
                        if (
                            (foundColorPalette
                            .Guid.ToUpper().Equals(colorPalette.Guid.ToUpper())))
                        {
                            //Replace the content of foundListViewItem with
                            //the new colorPalette.
                            foundListViewItem.Tag = colorPalette;
                            listViewItem = foundListViewItem;
                            bGuidFound = true; 
                            break;
                        }
                    }                                                                 
                }
                /////////////////////////////////////////////////////////////
                if (bGuidFound)
                {
                    listViewItem.Tag = colorPalette;
                    // Indexes 1 to 4 hold name, color count, file name and date added. Index 0 is
                    // the item's own text, which this method never sets.
                    listViewItem.SubItems[1].Text = colorPalette.PaletteName;
                    listViewItem.SubItems[2].Text = 
                        colorPalette.Colors.Count.ToString();
                    listViewItem.SubItems[3].Text = colorPalette.FileName;
                    listViewItem.SubItems[4].Text = colorPalette.DateAdded;
                    return listViewItem;
                }

                /////////////////////////////////////////////////////////////
                //If the program reaches here, it simply means the guid
                //has not been found; therefore, an new entry must be added.

                listViewItem.Tag = colorPalette;
                // The subitems must exist before indexes 1 to 4 are written below, or the indexer
                // throws.
                listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem());

                // A null palette still yields a row, with blank columns and a null Tag.
                if (colorPalette != null)
                {
                    listViewItem.SubItems[1].Text = colorPalette.PaletteName;
                    listViewItem.SubItems[2].Text =
                        colorPalette.Colors.Count.ToString();
                    listViewItem.SubItems[3].Text = colorPalette.FileName;
                    listViewItem.SubItems[4].Text = colorPalette.DateAdded;
                }
                // The item is added to the list only on the new-palette path. A matched row is
                // already in the list.
                listView.Items.Add(listViewItem);
            }
            catch (Exception ex)
            {
                this.Error = "Could not add color palette to list because "
                    + ex.Message;
                return null;
            }
            return listViewItem;
        }
    }
}
