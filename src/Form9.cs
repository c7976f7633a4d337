using System;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form9 : Form
    {
        /// <summary>
        /// The hole being edited, "№|description|diameter|quantity", set by Form1's button17
        /// before Show.
        /// </summary>
        public string edit;

        public Form9()
        {
            InitializeComponent();
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            string[] mas = edit.Split('|');
            textBox1.Text = mas[0];
            textBox2.Text = mas[1];
            // A value that is not a number or lies outside the box's range leaves the box at its
            // default.
            try { numericUpDown1.Value = Convert.ToDecimal(mas[2]); }
            catch { }
            try { numericUpDown2.Value = Convert.ToDecimal(mas[3]); }
            catch { }
        }

        /// <summary>
        /// Writes description, diameter and quantity back into the current hole row of the owner,
        /// prices the holes again and recounts the order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)Owner;
            int i = f.dataGridView2.CurrentRow.Index;
            // The description is stored in the cart text, where "|", "~", "!", "@" and "`"
            // separate fields, so each of them becomes "/".
            f.dataGridView2.Rows[i].Cells[1].Value = textBox2.Text.Replace("|", "/").Replace("~", "/").Replace("!", "/").Replace("@", "/").Replace("`", "/");
            f.dataGridView2.Rows[i].Cells[2].Value = numericUpDown1.Value.ToString();
            f.dataGridView2.Rows[i].Cells[3].Value = numericUpDown2.Value.ToString();
            f.raschetdirok();
            f.sum();
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// However the window is closed, the owner's grids and buttons that button17 disabled are
        /// enabled again.
        /// </summary>
        private void Form9_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((Form1)Owner).razblokirovka();
        }
    }
}
