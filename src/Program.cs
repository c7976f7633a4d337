using System;
using System.Globalization;
using System.Windows.Forms;

namespace MelteDex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The program's dates, numbers and folder names are written the Russian way.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
