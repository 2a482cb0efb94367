using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyVerticalColorPicker;
using MyVerticalColorPicker.UserControls;

namespace Tests
{
    /// <summary>
    /// Drives the program as its windows join it: frmMain's own controls by name, and the modal
    /// dialogs they open answered from a timer, so nothing waits for a person.
    /// </summary>
    internal static class UI
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, All);
            if (field != null)
                return (T)field.GetValue(owner);
            return (T)owner.GetType().GetProperty(name, All).GetValue(owner, null);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, All).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, All).Invoke(owner, args);
        }

        /// <summary>
        /// Presses a button or a menu item of the form, as a click would.
        /// </summary>
        public static void Click(object owner, string name)
        {
            object control = Get<object>(owner, name);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        /// <summary>
        /// Answers the next window whose type name or title contains what, then stops: answer
        /// gets the window while the caller waits in its ShowDialog.
        /// </summary>
        public static void OnDialog(string what, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name.Contains(what) || f.Text.Contains(what)));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Presses the button that shows text, anywhere in the window.
        /// </summary>
        public static void Press(Control window, string text)
        {
            Find<Button>(window, b => b.Text == text).PerformClick();
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T && match((T)child))
                    return (T)child;
                T found = Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Answers the next message box with its button text, and keeps the message in the
        /// returned holder.
        /// </summary>
        public static string[] AnswerMessage(string button)
        {
            string[] message = new string[1];
            OnDialog("MessageBoxForm", box =>
            {
                message[0] = UI.Get<string>(box, "msgbox_text");
                Press(box, button);
            });
            return message;
        }

        /// <summary>
        /// Answers the next save dialog with the given full file name. Under Mono every common
        /// dialog is a CommonDialog+DialogForm, whatever its title.
        /// </summary>
        public static void AnswerSave(string file)
        {
            OnDialog("DialogForm", dialog =>
            {
                Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Press(dialog, "Save");
            });
        }

        /// <summary>
        /// Answers the next frmNewPalette with a name and OK.
        /// </summary>
        public static void AnswerName(string name)
        {
            OnDialog("frmNewPalette", dialog =>
            {
                Get<TextBox>(dialog, "txtPaletteName").Text = name;
                Click(dialog, "btnOK");
            });
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, through its protected On... method
        /// (OnClick, OnMouseDown, OnKeyUp, ...), so the handlers wired to it run.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Types text into a NumericUpDown field: its text box takes the text and raises KeyUp,
        /// as a key released there does.
        /// </summary>
        public static void Type(NumericUpDown field, string text)
        {
            field.Controls[1].Text = text;
            Raise(field.Controls[1], "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        /// <summary>
        /// The clipboard's text. Under Mono a read now and then comes back empty, so an empty
        /// read is tried again a few times.
        /// </summary>
        public static string ClipboardText()
        {
            string text = Clipboard.GetText();
            for (int i = 0; i < 5 && text.Length == 0; i++)
            {
                Pump(50);
                text = Clipboard.GetText();
            }
            return text;
        }

        /// <summary>
        /// The chips on the form's board, in the board's order.
        /// </summary>
        public static ucColorItem[] Chips(frmMain form)
        {
            return Get<Panel>(form, "pnlColors").Controls.OfType<ucColorItem>().ToArray();
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static string PaletteFolder
        {
            get { return AppCurrentContext.GetInstance().FolderColorPalettes; }
        }
    }

    /// <summary>
    /// A fresh main window over an empty palette folder; Dispose ends it as the exit items do,
    /// so the magnifier and mouse-grabber threads stop.
    /// </summary>
    public class MainWindow : IDisposable
    {
        public readonly frmMain Form;

        public MainWindow(bool emptyPaletteFolder = true)
        {
            if (emptyPaletteFolder)
            {
                foreach (string file in Directory.GetFiles(UI.PaletteFolder))
                    File.Delete(file);
            }
            Form = new frmMain();
            Form.Show();
            UI.Pump(50);
        }

        public void Dispose()
        {
            UI.Call(Form, "frmMain_FormClosed", null, null);
            UI.Set(Form, "_preventFormClosing", true);
            Form.Close();
            Form.Dispose();
            UI.Get<System.Threading.Thread>(Form, "myThreadMagnifier").Join(5000);
        }
    }
}
