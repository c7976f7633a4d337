using System;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form16 : Form
    {
        public Form16()
        {
            InitializeComponent();
        }

        private void Form16_Load(object sender, EventArgs e)
        {
            foreach (string p in PrinterSettings.InstalledPrinters) listBox1.Items.Add(p);
        }

        /// <summary>
        /// Writes the chosen printer's name, with no line break, to printpdf.akv beside the exe:
        /// Form1's button39 reads the whole file as the name.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            File.WriteAllText(Application.StartupPath + "\\printpdf.akv", listBox1.SelectedItem.ToString(), Encoding.UTF8);
            Close();
        }
    }
}
