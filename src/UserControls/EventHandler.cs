/*
 * Declares a general event delegate that takes a sender and event arguments.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;


namespace MyVerticalColorPicker.UserControls
{
    public delegate void EventHandler(object sender, EventArgs e);
}
