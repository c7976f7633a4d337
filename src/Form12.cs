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
        // The list in putin\data, the unit its prices are shown in, and the field of Form1 they go to.
        protected string file = "rayon.akv";
        protected string edinica = " руб.";
        protected virtual TextBox Pole => ((Form1)Owner).textBox1;

        public Form12()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists putin\data\rayon.akv, or podem.akv for Form15 ("name|price" per line).
        /// </summary>
        private void Form12_Load(object sender, EventArgs e)
        {
            string putin = ((Form1)Owner).putin;
            if (!File.Exists(putin + "\\data\\" + file)) return;
            string r = "";
            StreamReader sr = new StreamReader(putin + "\\data\\" + file);
            while ((r = sr.ReadLine()) != null)
            {
                string[] mas = r.Split('|');
                if (mas.Length < 2) continue;
                listBox1.Items.Add(mas[0] + " - " + mas[1] + edinica);
                price.Add(mas[1]);
            }
            sr.Close();
        }

        /// <summary>
        /// Puts the chosen price into Form1's field (textBox1 delivery, textBox10 lift), whose
        /// TextChanged recounts the total.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            Pole.Text = price[listBox1.SelectedIndex];
            Close();
        }
    }
}
