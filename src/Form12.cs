using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form12 : Form
    {
        // The prices of the listed entries, by list index.
        List<string> price = new List<string>();

        public Form12()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists putin\data\rayon.akv ("name|price" per line).
        /// </summary>
        private void Form12_Load(object sender, EventArgs e)
        {
            string putin = ((Form1)Owner).putin;
            if (!File.Exists(putin + "\\data\\rayon.akv")) return;
            string r = "";
            StreamReader sr = new StreamReader(putin + "\\data\\rayon.akv");
            while ((r = sr.ReadLine()) != null)
            {
                string[] mas = r.Split('|');
                if (mas.Length < 2) continue;
                listBox1.Items.Add(mas[0] + " - " + mas[1] + " руб.");
                price.Add(mas[1]);
            }
            sr.Close();
        }

        /// <summary>
        /// Puts the chosen price into Form1's textBox1, whose TextChanged recounts the total.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            ((Form1)Owner).textBox1.Text = price[listBox1.SelectedIndex];
            Close();
        }
    }
}
