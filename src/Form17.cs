/*
 * Fills the list box, docked over the whole form, on load from a file in the program folder; a
 * missing file leaves the list empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form17 : Form
    {
        public Form17()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists baza.akv beside the exe ("date|№number|" per line, newest first) as "date №number".
        /// </summary>
        private void Form17_Load(object sender, EventArgs e)
        {
            if (!File.Exists(Application.StartupPath + "\\baza.akv")) return;
            string r = "";
            StreamReader sr = new StreamReader(Application.StartupPath + "\\baza.akv");
            while ((r = sr.ReadLine()) != null)
            {
                string[] mas = r.Split('|');
                // A line without '|' splits into one field and is skipped; "x|№5|" becomes "x №5".
                if (mas.Length > 1) listBox1.Items.Add(mas[0] + " " + mas[1]);
            }
            sr.Close();
        }
    }
}
