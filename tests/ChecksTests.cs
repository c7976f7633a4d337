using System.IO;
using System.Windows.Forms;
using RawInput_dll;
using Xunit;

namespace MelteDex.Tests
{
    public class ChecksTests
    {
        static void Type(Form1 form, params Keys[] keys)
        {
            RawInputListener listener = Harness.Get<RawInputListener>(form, "rawinput");
            foreach (Keys key in keys)
            {
                Message m = Message.Create(form.Handle, 0x100, (System.IntPtr)(int)key, System.IntPtr.Zero);
                listener.PreFilterMessage(ref m);
            }
        }

        [Fact]
        public void ScannerIsRegisteredThenItsCodeIsLookedUp()
        {
            Form1 form = Harness.Open();
            string putin = Harness.Get<string>(form, "putin");
            Directory.CreateDirectory(Path.Combine(putin, "baza", "1A"));
            File.WriteAllText(Path.Combine(putin, "baza", "1A", "zakaz.akv"), "14.12.2026|№1A|0|0|0||||||||0|0|<1A>|1842 руб.|1842|1|2.01.2017|Иван|Петров|0|0|");
            Harness.Set(form, "nastroyka", true);
            Harness.Get<Button>(form, "button25").Text = "Отменить";
            Type(form, Keys.D4, Keys.D6, Keys.Enter);
            Assert.Equal(RawInputListener.Keyboard, File.ReadAllText(Path.Combine(Harness.Exe, "scaner.akv")));
            Assert.Equal("Настройка сканера", Harness.Get<Button>(form, "button25").Text);
            Assert.False(Harness.Get<bool>(form, "nastroyka"));

            var messages = Harness.Messages(() => Type(form, Keys.D1, Keys.A, Keys.Enter), 2000);
            Assert.Equal(new[] { "Заказ помечан выданным,\r\nдоплата не требуется!" }, messages);
            Assert.True(File.Exists(Path.Combine(putin, "baza", "1A", "zabran.akv")));
            Assert.Equal("", Harness.Get<TextBox>(form, "textBox9").Text);
            form.Close();
        }

        [Fact]
        public void NewVersionIsToldAndSilenceWhenCurrent()
        {
            Form1 form = Harness.Open();
            NotifyIcon tray = Harness.Get<NotifyIcon>(form, "notifyIcon1");
            Harness.Call(form, "load_versia", true);
            Assert.False(tray.Visible);
            File.WriteAllText(Path.Combine(Harness.Get<string>(form, "putin"), "versia.akv"), "9.9.9");
            Harness.Call(form, "load_versia", true);
            Assert.True(tray.Visible);
            Assert.Contains("9.9.9", tray.BalloonTipText);
            Assert.True(Harness.Get<Timer>(form, "timer3").Enabled);
            Harness.Call(form, "timer3_Tick");
            Assert.False(tray.Visible);
            form.Close();
        }

        [Fact]
        public void MissingPriceFileIsToldAndSilenceWhenAllThere()
        {
            Form1 form = Harness.Open();
            NotifyIcon tray = Harness.Get<NotifyIcon>(form, "notifyIcon1");
            Harness.Call(form, "proverka_baz", true);
            Assert.False(tray.Visible);
            File.Delete(Path.Combine(Harness.Get<string>(form, "putin"), "data", "skinali", "dirka.akv"));
            Harness.Call(form, "timer2_Tick");
            Assert.True(tray.Visible);
            Assert.Contains("dirka.akv", tray.BalloonTipText);
            Harness.Call(form, "timer3_Tick");
            form.Close();
        }
    }
}
