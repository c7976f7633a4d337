/*
 * Tests for what a newly created main window shows: order number, today's date, manager names and
 * the ready-date picker. They also check how a resize lays out the buttons under the panel grid.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelteDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsNumberDateManagerAndNoReadyDate()
        {
            Form1 form = Harness.Open();
            Assert.Equal("1A", Harness.Get<Label>(form, "label22").Text);
            Assert.Equal(DateTime.Now.ToShortDateString(), Harness.Get<Label>(form, "label9").Text);
            Assert.Equal("Иван", Harness.Get<Label>(form, "label31").Text);
            Assert.Equal("Петров", Harness.Get<Label>(form, "label32").Text);
            // The ready-date picker starts one day before today.
            Assert.Equal(DateTime.Now.AddDays(-1).Date, Harness.Get<DateTimePicker>(form, "dateTimePicker1").Value.Date);
            form.Close();
        }

        [Fact]
        public void NumberFollowsTheLargestOrderFolder()
        {
            // With folders 2A, 5A, 7B and "9A_old_…", the next number is 6A: 5A is the largest
            // folder counted, 7B and the "_old" folder are not.
            string putin = Harness.NewBase();
            foreach (string dir in new[] { "2A", "9A_old_1.1.2020 10.00.00", "7B", "5A" }) Directory.CreateDirectory(Path.Combine(putin, "baza", dir));
            Form1 form = new Form1();
            Assert.Equal("6A", Harness.Get<Label>(form, "label22").Text);
            form.Close();
        }

        [Fact]
        public void ResizeSplitsTheGridWidthIntoFourButtonColumns()
        {
            Form1 form = Harness.Open();
            DataGridView grid = Harness.Get<DataGridView>(form, "dataGridView1");
            // The form grows by exactly the difference, so the grid ends up 430 wide.
            form.Width += 430 - grid.Width;
            // DoEvents lets the resize handler run before the widths are read.
            Application.DoEvents();
            Assert.Equal(430, grid.Width);
            Button button12 = Harness.Get<Button>(form, "button12"), button13 = Harness.Get<Button>(form, "button13");
            // Four buttons with three 10-pixel gaps fill 430: 4 × 100 + 3 × 10.
            Assert.Equal(100, button12.Width);
            Assert.Equal(100, Harness.Get<Button>(form, "button34").Width);
            Assert.Equal(button12.Left + 110, button13.Left);
            // listBox3 spans two button columns and the gap between them: 100 + 10 + 100.
            Assert.Equal(210, Harness.Get<ListBox>(form, "listBox3").Width);
            form.Close();
        }
    }
}
