/*
 * Tests that print the order's documents through a PreviewPrintController, so pages are rendered
 * and counted without a dialog, with the printer set to the queue "PDF". They check page counts,
 * the paging fields the page handlers reset after a job, the amount each preview shows while
 * saving, and the files the PDF button writes. TestOrder loads the test order and sets tmpnom to
 * "1A".
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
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
        /// <summary>
        /// The page count is the number of preview page images the controller collected for one
        /// Print call.
        /// </summary>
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
            // tmpnom is set by hand; the PDF test later expects it to read "-".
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
            // After seven button34_Click calls a row 7 exists, which is used below, and the order
            // no longer fits on one page.
            for (int i = 0; i < 7; i++) Harness.Call(form, "button34_Click");
            foreach (string document in new[] { "printDocument1", "printDocument2" })
            {
                Assert.Equal(2, Pages(form, document));
                // After each job komandpring, numberlist and pageprint are back at "", 1 and 0, so
                // the next job starts from the first sheet.
                Assert.Equal("", Harness.Get<string>(form, "komandpring"));
                Assert.Equal(1, Harness.Get<int>(form, "numberlist"));
                Assert.Equal(0, Harness.Get<int>(form, "pageprint"));
            }
            // A processing entry without "-" on the second page ends the job there; the next job
            // still starts at the header on sheet 1.
            DataGridView panels = Harness.Get<DataGridView>(form, "dataGridView1");
            foreach (string document in new[] { "printDocument1", "printDocument2" })
            {
                panels[5, 7].Value = "Полировка;";
                Harness.Messages(() => { try { Pages(form, document); } catch (IndexOutOfRangeException) { } });
                // Row 7 is given row 0's processing again, and a normal two-page job must follow.
                panels[5, 7].Value = panels[5, 0].Value;
                Assert.Equal(2, Pages(form, document));
            }
            form.Close();
        }

        [Fact]
        public void DeliverySheetPrintsOnePage()
        {
            Form1 form = TestOrder();
            // textBox1 holds the delivery price and textBox10 the lift price, the fields the
            // district and lift dialogs fill.
            Harness.Get<TextBox>(form, "textBox1").Text = "500";
            Harness.Get<TextBox>(form, "textBox3").Text = "3";
            Harness.Get<TextBox>(form, "textBox10").Text = "50";
            Assert.Equal(1, Pages(form, "printDocument3"));
            form.Close();
        }

        [Fact]
        public void PreviewSplitsThePaymentAsSavingDoes()
        {
            Form1 form = TestOrder();
            // After button29_Click the cart holds two orders, 1A and 2A, which button4_Click saves
            // and previews in turn.
            Harness.Call(form, "button29_Click");
            Harness.Get<TextBox>(form, "textBox7").Text = "2000";
            Harness.Get<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Today.AddDays(3);
            form.textBox1.Text = "500";
            // The amount paid that each preview shows, as they open one after another.
            var paid = new System.Collections.Generic.List<string>();
            // Each preview is modal and blocks button4_Click, so the timer polls every 50 ms. It
            // records the document and tmpprice, then closes the preview to let saving go on.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f is KMR.PrintPreviewDialog preview && f.Visible)
                    {
                        // The document is found by reference equality with the form's three print
                        // documents.
                        string document = new[] { "printDocument1", "printDocument2", "printDocument3" }.First(d => Harness.Get<PrintDocument>(form, d) == preview.Document);
                        paid.Add(document + " " + Harness.Get<double>(form, "tmpprice"));
                        f.Close();
                    }
            };
            timer.Start();
            Harness.Call(form, "button4_Click");
            timer.Stop();
            // Saving puts the delivery with the first order: 1A gets all 2000, 2A none.
            Assert.Equal(new[] { "printDocument1 1842", "printDocument2 1842", "printDocument1 0", "printDocument2 0", "printDocument3 158" }, paid);
            form.Close();
        }

        [Fact]
        public void PdfButtonPrintsOneJobPerCartItem()
        {
            Form1 form = TestOrder();
            Harness.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Harness.Get<TextBox>(form, "textBox6").Text = "250";
            Harness.Call(form, "button29_Click");
            // printpdf.akv names the queue button39_Click prints to.
            File.WriteAllText(Path.Combine(Harness.Exe, "printpdf.akv"), "PDF");
            // The test counts the files that appear in the PDF folder under the user profile.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            int before = Directory.GetFiles(folder).Length;
            Harness.Call(form, "button39_Click");
            // Printing finishes after the call returns, so the test waits up to 60 × 500 ms = 30 s
            // for two new files.
            for (int i = 0; i < 60 && Directory.GetFiles(folder).Length < before + 2; i++) Thread.Sleep(500);
            Assert.Equal(before + 2, Directory.GetFiles(folder).Length);
            // After the PDF jobs, tmpnom is "-".
            Assert.Equal("-", Harness.Get<string>(form, "tmpnom"));
            form.Close();
        }
    }
}
