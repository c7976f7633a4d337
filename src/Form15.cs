using System.Windows.Forms;

namespace MelteDex
{
    /// <summary>
    /// "Подъемы": the district window's list on putin\data\podem.akv, putting the price per floor
    /// into Form1's textBox10 (lift).
    /// </summary>
    public class Form15 : Form12
    {
        public Form15()
        {
            Name = "Form15";
            Text = "Подъемы";
            file = "podem.akv";
            edinica = " руб./этаж";
        }

        protected override TextBox Pole => ((Form1)Owner).textBox10;
    }
}
