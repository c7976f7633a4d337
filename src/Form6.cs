using System;
using System.IO;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
            // One client row: surname, name, patronymic, address, phone.
            dataGridView1.Rows.Add("", "", "", "", "");
        }

        /// <summary>
        /// Fills the row from the newest saved order whose klient.akv has value in field 4 (the
        /// phone); baza.akv beside the exe lists the orders newest first. Without such an order
        /// only the phone is filled.
        /// </summary>
        public void load(string value)
        {
            dataGridView1.Rows[0].Cells[4].Value = value;
            if (!File.Exists(Application.StartupPath + "\\baza.akv")) return;
            string putin = ((Form1)Owner).putin;
            string tmp = "";
            using (StreamReader sr = new StreamReader(Application.StartupPath + "\\baza.akv"))
            {
                while ((tmp = sr.ReadLine()) != null)
                {
                    string[] mas = tmp.Split('|');
                    if (mas.Length < 2) continue;
                    string put = putin + "\\baza\\" + mas[1].Replace("№", "") + "\\klient.akv";
                    if (!File.Exists(put)) continue;
                    StreamReader sr1 = new StreamReader(put);
                    string[] pole = sr1.ReadToEnd().Split('|');
                    sr1.Close();
                    if (pole.Length < 5 || pole[4] != value) continue;
                    for (int i = 0; i < 5; i++) dataGridView1.Rows[0].Cells[i].Value = pole[i];
                    return;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            // Form1 reads every cell with Value.ToString() and saves the cells joined by '|', so
            // no cell may stay null or hold '|'.
            for (int i = 0; i < 5; i++)
                dataGridView1.Rows[0].Cells[i].Value = (dataGridView1.Rows[0].Cells[i].Value ?? "").ToString().Replace("|", "/");
            ((Form1)Owner).klient = dataGridView1.Rows[0];
            Close();
        }
    }
}
