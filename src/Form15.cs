using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form15 : Form
    {
        // The prices of the listed entries, by list index.
        List<string> price = new List<string>();

        public Form15()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists putin\data\podem.akv ("name|price per floor" per line).
        /// </summary>
        private void Form15_Load(object sender, EventArgs e)
        {
            string putin = ((Form1)Owner).putin;
            if (!File.Exists(putin + "\\data\\podem.akv")) return;
            string r = "";
            StreamReader sr = new StreamReader(putin + "\\data\\podem.akv");
            while ((r = sr.ReadLine()) != null)
            {
                string[] mas = r.Split('|');
                if (mas.Length < 2) continue;
                listBox1.Items.Add(mas[0] + " - " + mas[1] + " руб./этаж");
                price.Add(mas[1]);
            }
            sr.Close();
        }

        /// <summary>
        /// Puts the chosen price into Form1's textBox10, whose TextChanged recounts the total.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            ((Form1)Owner).textBox10.Text = price[listBox1.SelectedIndex];
            Close();
        }
    }
}
