/*
 * Dialog asking for a new palette name, prefilled with a fresh GUID string. OK, by button or by
 * Enter in the text box, rejects names containing invalid file-name characters, names matching
 * PaletteNames regardless of case, empty names and all-space names, each with a message box. Only
 * when every check passes does it set IsOkOrCancel to true and close. Cancel sets it to false and
 * closes, while Escape closes without changing it, so callers read IsOkOrCancel before trusting
 * PaletteName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MyVerticalColorPicker.Operations;

namespace MyVerticalColorPicker
{
    public partial class frmNewPalette : Form
    {
        /// <summary>
        /// True only after OK passes every check; the caller reads it after the dialog closes to
        /// tell a confirmed name from a dismissal.
        /// </summary>
        private bool _isOkOrCancel = false;
        /// <summary>
        /// Starts empty, so duplicates are caught only after the caller assigns PaletteNames.
        /// </summary>
        private List<string> paletteNames;

        public frmNewPalette()
        {
            InitializeComponent();

            _isOkOrCancel = false;
            this.Text = AppCurrentContext.GetInstance().ProgramName + "- New Palette";

            // A GUID string holds only hex digits and hyphens, so the default name passes the
            // invalid-character check.
            txtPaletteName.Text = System.Guid.NewGuid().ToString();

            paletteNames = new List<string>();
        }

        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
            set { _isOkOrCancel = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the ' ' character counts: "   " leaves this true, " a" makes it false. An empty
            // name also leaves it true, but the empty check below runs first and reports that
            // case.
            bool isOnlySpaces = true;
            for (int k = 0; k < txtPaletteName.Text.Length; k++)
            {
                if (!txtPaletteName.Text[k].ToString().Equals(" "))
                {
                    isOnlySpaces = false;
                }
            }
            
            bool isContainsInvalidFileCharacter = false;

            // Only the first invalid character found, in the order Path.GetInvalidFileNameChars
            // lists them, is reported.
            char[] invalidCharacters = System.IO.Path.GetInvalidFileNameChars();
            foreach (char invalidCharacter in invalidCharacters)
            {
                if (txtPaletteName.Text.Contains(invalidCharacter.ToString()))
                {
                    MessageBox.Show("The palette file name contains an invalid character which may not appear in file names. That character is: " + invalidCharacter.ToString(), AppCurrentContext.GetInstance().ProgramName);
                    isContainsInvalidFileCharacter = true;
                    break;
                }
            }

            foreach (String paletteName in paletteNames)
            {
                // Both sides are upper-cased, so "Blues" matches an existing "BLUES".
                if(paletteName.ToUpper().Equals(txtPaletteName.Text.ToUpper()))
                {
                    MessageBox.Show("The palette file name already exists. Please select another name!", AppCurrentContext.GetInstance().ProgramName);
                    return;
                }
            }

            // The invalid-character message was already shown inside the loop; the return comes
            // here, after the duplicate scan.
            if (isContainsInvalidFileCharacter)
                return;

            if (txtPaletteName.Text.Equals(String.Empty))
            {
                MessageBox.Show("The palette file name should not be empty. That is not a valid palette name!", AppCurrentContext.GetInstance().ProgramName);         
                return;
            }         

            if (isOnlySpaces)
            {
                MessageBox.Show("The palette file name contains only spaces. That is not a valid palette name!", AppCurrentContext.GetInstance().ProgramName);
                return;
            }

            // The only place this flag becomes true, after every check has passed.
            _isOkOrCancel = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _isOkOrCancel = false;
            this.Close();
        }

        /// <summary>
        /// Reads the text box live, so after Cancel or Escape it still holds whatever was typed.
        /// </summary>
        public String PaletteName
        {
            get { return txtPaletteName.Text; }
            set { txtPaletteName.Text = value; }
        }

        /// <summary>
        /// KeyPreview lets Escape reach the form while the text box has focus; the flag is left
        /// unchanged.
        /// </summary>
        private void frmNewPalette_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }     
        }

        public List<string> PaletteNames
        {
            get { return paletteNames; }
            set { paletteNames = value; }
        }

        private void txtPaletteName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter submits through the same validation; the handler ignores its arguments, so
                // nulls are passed. It acts on the key going down, so the release of an Enter that
                // opened this form is not taken as OK.
                btnOK_Click(null,null);
            }
        }
    }
}
