using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelteDex.Tests
{
    public class OrdersTests
    {
        const string Karta = "5000000000001";
        const string Ivanov = "Иванов|Иван|Иванович|ул. Стекольная, 1|+7 900 000-00-01|";

        static Form[] Forms()
        {
            // Message boxes open on their own threads and join Application.OpenForms from there.
            while (true)
                try { return Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { }
        }

        static Form Opened(string name)
        {
            return Forms().FirstOrDefault(f => f.Name == name);
        }

        /// <summary>
        /// Waits for the message box that Form1 shows from a thread of its own, closes it and
        /// returns its text. Under Mono an open box keeps its thread, and so the test run, alive.
        /// </summary>
        static string Message()
        {
            for (int i = 0; i < 200; i++)
            {
                Form box = Forms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    box.Invoke((Action)box.Close);
                    return text;
                }
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return null;
        }

        /// <summary>
        /// Closes the windows the test left open: Form1, the Form6 or Form19 it owns (under Mono
        /// they outlive their owner and would trip the next one-window check) and message boxes.
        /// </summary>
        static void Done(Form1 form)
        {
            foreach (Form f in Forms())
            {
                if (f.Owner == form) f.Close();
                else if (f.GetType().Name == "MessageBoxForm") f.Invoke((Action)f.Close);
            }
            form.Close();
        }

        /// <summary>An order folder whose zakaz.akv owes the given amount (field 12).</summary>
        static void Order(Form1 form, string nomer, string owed)
        {
            Directory.CreateDirectory(form.putin + "\\baza\\" + nomer);
            File.WriteAllText(form.putin + "\\baza\\" + nomer + "\\zakaz.akv", "01.01.2024|№" + nomer + "|0|0|0|||||||0|" + owed + "|<" + nomer + ">|" + owed + " руб.|0|2|02.01.2024|Иван|Петров|0|0|", Encoding.UTF8);
        }

        /// <summary>A saved order with a klient.akv, listed first (newest) in baza.akv.</summary>
        static void Client(Form1 form, string nomer, string klient)
        {
            Directory.CreateDirectory(form.putin + "\\baza\\" + nomer);
            File.WriteAllText(form.putin + "\\baza\\" + nomer + "\\klient.akv", klient, Encoding.UTF8);
            string baza = Path.Combine(Harness.Exe, "baza.akv");
            File.WriteAllText(baza, "01.01.2024|№" + nomer + "|\r\n" + (File.Exists(baza) ? File.ReadAllText(baza) : ""), Encoding.UTF8);
        }

        static string[] Row(Form form6)
        {
            DataGridViewRow row = Harness.Get<DataGridView>(form6, "dataGridView1").Rows[0];
            return Enumerable.Range(0, 5).Select(i => (row.Cells[i].Value ?? "").ToString()).ToArray();
        }

        [Fact]
        public void SaveWritesTwoOrdersSplittingThePayment()
        {
            Form1 form = Harness.Open();
            string file = Path.Combine(form.putin, "chertezh.txt");
            File.WriteAllText(file, "чертёж");
            try
            {
                Harness.Call(form, "button38_Click");
                Harness.Call(form, "button29_Click");
                Harness.Get<TextBox>(form, "textBox7").Text = "2000";
                Harness.Get<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Today.AddDays(3);
                form.textBox1.Text = "500";
                Harness.Call(form, "button2_Click");
                Form form6 = Opened("Form6");
                DataGridViewRow row = Harness.Get<DataGridView>(form6, "dataGridView1").Rows[0];
                string[] cells = Ivanov.Split('|');
                for (int i = 0; i < 5; i++) row.Cells[i].Value = cells[i];
                Harness.Call(form6, "button1_Click");
                Harness.Get<TextBox>(form, "textBox8").Text = Karta;
                // The card's 5%: each order 1842 → 1750, delivery 500 → 475.
                Assert.Equal("3975 руб.", Harness.Get<Label>(form, "label10").Text);
                Harness.Get<ListBox>(form, "listBox1").Items.Add(form.putin + "\\chertezh.txt");

                Harness.Call(form, "button15_Click");

                string baza = form.putin + "\\baza\\";
                string[] z1 = File.ReadAllText(baza + "1A\\zakaz.akv").Split('|');
                string[] z2 = File.ReadAllText(baza + "2A\\zakaz.akv").Split('|');
                Assert.Equal(new[] { "2000", "225", "<1A><2A>" }, z1.Skip(11).Take(3));
                Assert.Equal(new[] { "0", "1750", "<1A><2A>" }, z2.Skip(11).Take(3));
                Assert.Equal(Karta, z1.Last());
                foreach (string nomer in new[] { "1A", "2A" })
                {
                    Assert.StartsWith("Скинали|1842|1|", File.ReadAllText(baza + nomer + "\\tovar.akv"));
                    Assert.Equal(Ivanov, File.ReadAllText(baza + nomer + "\\klient.akv"));
                    Assert.Equal("чертёж", File.ReadAllText(baza + nomer + "\\files\\chertezh.txt"));
                }
                Assert.Equal(new[] { "№2A", "№1A" }, File.ReadAllLines(Path.Combine(Harness.Exe, "baza.akv")).Select(l => l.Split('|')[1]));
                Assert.Equal(Karta + "=+7 900 000-00-01\r\n", File.ReadAllText(form.putin + "\\karta-users.akv"));
                Assert.Null(form.klient);
                Assert.Equal("3A", Harness.Get<Label>(form, "label22").Text);
            }
            finally { Done(form); }
        }

        [Fact]
        public void AcceptPaidOrderMarksItCollected()
        {
            Form1 form = Harness.Open();
            try
            {
                Order(form, "1A", "0");
                Harness.Get<TextBox>(form, "textBox9").Text = "1A";
                Harness.Call(form, "button5_Click");
                Assert.Equal("Заказ помечан выданным,\r\nдоплата не требуется!", Message());
                Assert.EndsWith("|Иван|Петров", File.ReadAllText(form.putin + "\\baza\\1A\\zabran.akv"));
                Assert.Equal("", Harness.Get<TextBox>(form, "textBox9").Text);
            }
            finally { Done(form); }
        }

        [Fact]
        public void AcceptOwedOrderTakesThePaymentInForm19()
        {
            Form1 form = Harness.Open();
            try
            {
                Order(form, "2A", "1750");
                Harness.Get<TextBox>(form, "textBox9").Text = "2A";
                Harness.Call(form, "button5_Click");
                Form19 form19 = (Form19)Opened("Form19");
                Assert.Equal("<2A>", form19.zakaz);
                Assert.Equal("1750", form19.ostatok);
                Harness.Get<TextBox>(form19, "textBox1").Text = "1750";
                Harness.Call(form19, "button1_Click");
                string[] doplata = File.ReadAllText(form.putin + "\\baza\\2A\\doplata.akv").Split('|');
                Assert.Equal(new[] { "1750", "Иван", "Петров\r\n" }, doplata.Skip(1));
                Assert.True(File.Exists(form.putin + "\\baza\\2A\\zabran.akv"));
                Assert.Equal("", Harness.Get<TextBox>(form, "textBox9").Text);
                Assert.Null(Opened("Form19"));
            }
            finally { Done(form); }
        }

        [Fact]
        public void AcceptMissingOrder()
        {
            Form1 form = Harness.Open();
            try
            {
                Harness.Get<TextBox>(form, "textBox9").Text = "99A";
                Harness.Call(form, "button5_Click");
                Assert.Equal("Заказа с номером 99A не существует.", Message());
            }
            finally { Done(form); }
        }

        [Fact]
        public void AcceptDamagedOrder()
        {
            Form1 form = Harness.Open();
            try
            {
                Directory.CreateDirectory(form.putin + "\\baza\\5A");
                Harness.Get<TextBox>(form, "textBox9").Text = "5A";
                Harness.Call(form, "button5_Click");
                Assert.Equal("Заказа с номером 5A поврежден!", Message());
            }
            finally { Done(form); }
        }

        [Fact]
        public void CardWithoutLinkSetsMinimumDiscountOnly()
        {
            Form1 form = Harness.Open();
            try
            {
                Harness.Get<TextBox>(form, "textBox8").Text = Karta;
                Assert.Equal("Минимальная скидка: 5%", Harness.Get<Label>(form, "label49").Text);
                Assert.Equal(5, Harness.Get<NumericUpDown>(form, "numericUpDown3").Value);
                Assert.Null(Opened("Form6"));
                // No card has been linked yet, so there is no link file at all.
                File.Delete(form.putin + "\\karta-users.akv");
                Harness.Get<TextBox>(form, "textBox8").Text = "3000000000002";
                Assert.Equal("Минимальная скидка: 3%", Harness.Get<Label>(form, "label49").Text);
            }
            finally { Done(form); }
        }

        [Fact]
        public void CardWithLinkOpensTheClient()
        {
            Form1 form = Harness.Open();
            try
            {
                Client(form, "1A", Ivanov);
                File.WriteAllText(form.putin + "\\karta-users.akv", Karta + "=+7 900 000-00-01\r\n", Encoding.UTF8);
                Harness.Get<TextBox>(form, "textBox8").Text = Karta;
                Assert.Equal("Минимальная скидка: 5%", Harness.Get<Label>(form, "label49").Text);
                Assert.Equal(Ivanov.Split('|').Take(5), Row(Opened("Form6")));
            }
            finally { Done(form); }
        }

        [Fact]
        public void Form6LoadTakesTheNewestOrderOfThatClient()
        {
            Form1 form = Harness.Open();
            Form6 form6 = new Form6();
            try
            {
                Client(form, "1A", Ivanov);
                Client(form, "2A", "Иванов|Иван|Иванович|ул. Новая, 5|+7 900 000-00-01|");
                Client(form, "3A", "Сидоров|Пётр|Петрович|ул. Речная, 2|+7 900 000-00-03|");
                form6.Owner = form;
                form6.load("+7 900 000-00-01");
                Assert.Equal(new[] { "Иванов", "Иван", "Иванович", "ул. Новая, 5", "+7 900 000-00-01" }, Row(form6));
                form6 = new Form6();
                form6.Owner = form;
                form6.load("+7 900 000-00-09");
                Assert.Equal(new[] { "", "", "", "", "+7 900 000-00-09" }, Row(form6));
            }
            finally { Done(form); }
        }
    }
}
