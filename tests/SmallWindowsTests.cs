/*
 * Tests for the small dialogs opened from the main window. Each test opens a dialog through its
 * button, picks an entry or types a value and confirms with button1_Click. It then checks what
 * reached the main window, settings.ini or a file.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MelteDex.Tests
{
    public class SmallWindowsTests
    {
        /// <summary>
        /// First throws when no such window is open, so a dialog that did not open fails the test.
        /// </summary>
        static Form Opened(string name)
        {
            return Application.OpenForms.Cast<Form>().First(f => f.Name == name);
        }

        [Fact]
        public void BaseListsOrdersNewestFirst()
        {
            Form1 form = Harness.Open();
            // Each base record is date|number|, and the list shows date and number joined by a
            // space.
            File.WriteAllText(Path.Combine(Harness.Exe, "baza.akv"), "02.01.2024|№2A|\r\n01.01.2024|№1A|\r\n", Encoding.UTF8);
            Harness.Call(form, "button1_Click");
            ListBox list = Harness.Get<ListBox>(Opened("Form17"), "listBox1");
            Assert.Equal(new[] { "02.01.2024 №2A", "01.01.2024 №1A" }, list.Items.Cast<string>());
            form.Close();
        }

        [Fact]
        public void DistrictSetsDeliveryAndTotal()
        {
            Form1 form = Harness.Open();
            Harness.Call(form, "button3_Click");
            Form f = Opened("Form12");
            Harness.Get<ListBox>(f, "listBox1").SelectedIndex = 1; // Северный|700
            Harness.Call(f, "button1_Click");
            Assert.Equal("700", form.textBox1.Text);
            // The total label shows the delivery price alone here, with " руб." appended.
            Assert.Equal("700 руб.", Harness.Get<Label>(form, "label10").Text);
            form.Close();
        }

        [Fact]
        public void LiftSetsLiftPrice()
        {
            Form1 form = Harness.Open();
            Harness.Call(form, "button33_Click");
            Form f = Opened("Form15");
            Harness.Get<ListBox>(f, "listBox1").SelectedIndex = 1; // Грузовой лифт|30
            Harness.Call(f, "button1_Click");
            Assert.Equal("30", form.textBox10.Text);
            form.Close();
        }

        [Fact]
        public void PrintSettingsRoundTripThroughIni()
        {
            Form1 form = Harness.Open();
            Ini.IniFile ini = new Ini.IniFile(Path.Combine(Harness.Exe, "settings.ini"));
            // The stored address is kept so that finally can write it back and reload Статика for
            // later tests.
            string old = ini.IniReadValue("Печать", "Печать_Адрес");
            try
            {
                Harness.Get<TextBox>(form, "textBox9").Text = "0000";
                Harness.Call(form, "button5_Click");
                Form f = Opened("Form23");
                Harness.Get<TextBox>(f, "textBox1").Text = "г. Тверь, ул. Новая, 5";
                Harness.Call(f, "button1_Click");
                Assert.Equal("г. Тверь, ул. Новая, 5", ini.IniReadValue("Печать", "Печать_Адрес"));
                // Confirming also updates the value held in Статика, not only the ini.
                Assert.Equal("г. Тверь, ул. Новая, 5", Статика.Печать_Адрес);
            }
            finally
            {
                ini.IniWriteValue("Печать", "Печать_Адрес", old);
                Статика.Загрузить(ini);
                form.Close();
            }
        }

        [Fact]
        public void PdfPrinterChoiceWritesPrintpdf()
        {
            Form1 form = Harness.Open();
            Harness.Call(form, "button39_Click");
            Form f = Opened("Form16");
            ListBox list = Harness.Get<ListBox>(f, "listBox1");
            // If there is no "PDF" entry, IndexOf gives -1 and nothing is selected.
            list.SelectedIndex = list.Items.IndexOf("PDF");
            Harness.Call(f, "button1_Click");
            Assert.Equal("PDF", File.ReadAllText(Path.Combine(Harness.Exe, "printpdf.akv")));
            // Confirming closes Form16.
            Assert.DoesNotContain(f, Application.OpenForms.Cast<Form>());
            form.Close();
        }
    }
}
