using System.Windows.Forms;

namespace MyVerticalColorPicker.UserControls
{
    /// <summary>
    /// A NumericUpDown whose KeyUp comes with Value already holding the typed text, under Mono as
    /// on Windows. Mono raises KeyUp on the inner text box (Controls[1]) only, and can leave an
    /// edit unparsed; on Windows that box raises no KeyUp of its own.
    /// </summary>
    public class ucNumericUpDown : NumericUpDown
    {
        public ucNumericUpDown()
        {
            Controls[1].KeyUp += (sender, e) =>
            {
                // The text differs from Value's only after an edit that is not parsed yet; an
                // emptied field keeps its Value and its empty text, as on Windows.
                if (Text.Length > 0 && Text != Value.ToString())
                {
                    UserEdit = true;
                    ValidateEditText();
                }
                OnKeyUp(e);
            };
        }
    }
}
