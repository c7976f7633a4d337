/*
 * Shows the program name and assembly version in the label; the button, also bound to Enter and
 * Escape, closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form20 : Form
    {
        public Form20()
        {
            InitializeComponent();
            label1.Text = "MelteDex\r\nВерсия " + typeof(Form20).Assembly.GetName().Version.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
