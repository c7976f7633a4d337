using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form19 : Form
    {
        /// <summary>The order numbers, each in angle brackets: "&lt;17A&gt;&lt;18A&gt;".</summary>
        public string zakaz = "";
        /// <summary>The remainder owed.</summary>
        public string ostatok = "";
        /// <summary>Set by Form1's accept: a payment that covers the remainder marks the order collected.</summary>
        public bool vidacha = false;

        public Form19()
        {
            InitializeComponent();
        }

        private void Form19_Load(object sender, EventArgs e)
        {
            label1.Text = "Заказ № " + string.Join(", ", zakaz.Split(new char[] { '<', '>' }, StringSplitOptions.RemoveEmptyEntries));
            label2.Text = "Остаток: " + ostatok + " руб.";
        }

        /// <summary>
        /// Appends "date|amount|manager name|manager surname" to doplata.akv of every order in
        /// zakaz, marks the order collected when vidacha is set and the amount covers the remainder,
        /// and closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double summa;
            if (!double.TryParse(textBox1.Text, out summa))
            {
                MessageBox.Show("Не введено поле ДОПЛАТА");
                return;
            }
            Form1 f = (Form1)Owner;
            foreach (string nomer in zakaz.Split(new char[] { '<', '>' }, StringSplitOptions.RemoveEmptyEntries))
            {
                File.AppendAllText(f.putin + "\\baza\\" + nomer + "\\doplata.akv", DateTime.Now.ToString() + "|" + textBox1.Text + "|" + f.label31.Text + "|" + f.label32.Text + "\r\n", Encoding.UTF8);
            }
            if (vidacha && summa >= Convert.ToDouble(ostatok)) f.pub_vidan();
            Close();
        }
    }
}
