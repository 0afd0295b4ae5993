/*
 * Part of a Windows Forms window, holding only a click handler that does nothing.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using ValviLor.Properties;

namespace ValviLor
{
    public partial class OperationForm : Form
    {
        /// <summary>
        /// The body is empty, so any event routed here is ignored.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
        }
    }
}
