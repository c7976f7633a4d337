using System;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelteDex.Tests
{
    /// <summary>
    /// The page handlers, printed through a preview controller on the CUPS queue "PDF".
    /// </summary>
    public class PrintTests
    {
        static int Pages(Form1 form, string document)
        {
            PrintDocument doc = Harness.Get<PrintDocument>(form, document);
            doc.PrinterSettings.PrinterName = "PDF";
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        static Form1 TestOrder()
        {
            Form1 form = Harness.Open();
            Harness.Call(form, "button38_Click");
            Harness.Set(form, "tmpnom", "1A");
            return form;
        }

        [Fact]
        public void WorkOrderAndCustomerFormFitOnePage()
        {
            Form1 form = TestOrder();
            Assert.Equal(1, Pages(form, "printDocument1"));
            Assert.Equal(1, Pages(form, "printDocument2"));
            form.Close();
        }

        [Fact]
        public void LongOrderRunsOverAPageAndResetsItsState()
        {
            Form1 form = TestOrder();
            for (int i = 0; i < 7; i++) Harness.Call(form, "button34_Click");
            foreach (string document in new[] { "printDocument1", "printDocument2" })
            {
                Assert.Equal(2, Pages(form, document));
                Assert.Equal("", Harness.Get<string>(form, "komandpring"));
                Assert.Equal(1, Harness.Get<int>(form, "numberlist"));
                Assert.Equal(0, Harness.Get<int>(form, "pageprint"));
            }
            form.Close();
        }

        [Fact]
        public void DeliverySheetPrintsOnePage()
        {
            Form1 form = TestOrder();
            Harness.Get<TextBox>(form, "textBox1").Text = "500";
            Harness.Get<TextBox>(form, "textBox3").Text = "3";
            Harness.Get<TextBox>(form, "textBox10").Text = "50";
            Assert.Equal(1, Pages(form, "printDocument3"));
            form.Close();
        }

        [Fact]
        public void PdfButtonPrintsOneJobPerCartItem()
        {
            Form1 form = TestOrder();
            Harness.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Harness.Get<TextBox>(form, "textBox6").Text = "250";
            Harness.Call(form, "button29_Click");
            File.WriteAllText(Path.Combine(Harness.Exe, "printpdf.akv"), "PDF");
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            int before = Directory.GetFiles(folder).Length;
            Harness.Call(form, "button39_Click");
            for (int i = 0; i < 60 && Directory.GetFiles(folder).Length < before + 2; i++) Thread.Sleep(500);
            Assert.Equal(before + 2, Directory.GetFiles(folder).Length);
            Assert.Equal("-", Harness.Get<string>(form, "tmpnom"));
            form.Close();
        }
    }
}
