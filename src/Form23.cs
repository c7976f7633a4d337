using System;
using System.Windows.Forms;

namespace MelteDex
{
    public partial class Form23 : Form
    {
        // The keys of section [Печать] in settings.ini, in the order of textBox1..textBox7.
        string[] klyuchi = { "Печать_Адрес", "Печать_Сайт", "Печать_Телефон", "Печать_Почта", "Печать_График", "Печать_Организация", "Печать_футер" };

        public Form23()
        {
            InitializeComponent();
        }

        private void Form23_Load(object sender, EventArgs e)
        {
            textBox1.Text = Статика.Печать_Адрес;
            textBox2.Text = Статика.Печать_Сайт;
            textBox3.Text = Статика.Печать_Телефон;
            textBox4.Text = Статика.Печать_Почта;
            textBox5.Text = Статика.Печать_График;
            textBox6.Text = Статика.Печать_Организация;
            textBox7.Text = Статика.Печать_футер;
        }

        /// <summary>
        /// Writes the seven strings to settings.ini beside the exe and reloads Статика from it, so
        /// the next print shows them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TextBox[] pola = { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7 };
            Ini.IniFile ini = new Ini.IniFile(Application.StartupPath + "\\settings.ini");
            for (int i = 0; i < klyuchi.Length; i++)
                ini.IniWriteValue("Печать", klyuchi[i], pola[i].Text);
            Статика.Загрузить(ini);
            Close();
        }
    }
}
