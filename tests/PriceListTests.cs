/*
 * Tests for hole pricing and the price-list editor. Each test drives the main window through
 * Harness, calling private click handlers and reading controls by name. It then checks grid cells,
 * labels and the lists under data\skinali. TestOrder loads the test order through button38_Click,
 * which gives panel row 0 one hole row, and Editor opens Form13 through button26_Click. Open must
 * run first, because Lines reads the base folder from the opened form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelteDex.Tests
{
    /// <summary>
    /// The hole editor (Form9) and hole pricing (raschetdirok), and the price-list editor
    /// (Form13) on the four lists in data\skinali.
    /// </summary>
    public class PriceListTests : System.IDisposable
    {
        /// <summary>
        /// Set only by Open, so Dispose finds it null when a test never opened the main window.
        /// </summary>
        Form1 form;

        /// <summary>
        /// Closes the test's windows even when it fails, so that a window left open cannot make
        /// the next test's one-window check show a message box that blocks the run.
        /// </summary>
        public void Dispose()
        {
            if (form == null) return;
            // The dialogs and editors owned by the main window are closed first, then the window
            // itself.
            foreach (Form f in form.OwnedForms) f.Close();
            form.Close();
        }

        void Open() => form = Harness.Open();

        /// <summary>
        /// Returns null when no open window has that Name, which lets a test assert that a window
        /// has closed.
        /// </summary>
        static Form Opened(string name) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name);

        /// <summary>
        /// Each list is read from the .akv file of that name under the opened form's base folder.
        /// </summary>
        string[] Lines(string list) => File.ReadAllLines(Path.Combine(form.putin, "data", "skinali", list + ".akv"));

        static T Get<T>(object form, string name) => Harness.Get<T>(form, name);

        /// <summary>
        /// The assertions below assume the order it loads: one panel row whose first hole is "1",
        /// "Внешний", size 100, count 1.
        /// </summary>
        void TestOrder()
        {
            Open();
            Harness.Call(form, "button38_Click");
        }

        /// <summary>
        /// Returns null when Form13 did not open.
        /// </summary>
        Form Editor()
        {
            Harness.Call(form, "button26_Click");
            return Opened("Form13");
        }

        [Fact]
        public void EditedHoleIsWrittenBackPricedAndTheWindowUnlocked()
        {
            TestOrder();
            // Controls of the main window that must stay disabled while Form9 is open and be
            // enabled again after saving.
            string[] locked = { "dataGridView1", "button12", "button13", "button14", "dataGridView2", "button16", "button36", "button17", "button18" };
            Harness.Call(form, "button17_Click");
            Form f9 = Opened("Form9");
            Assert.Equal("1", Get<TextBox>(f9, "textBox1").Text);
            Assert.Equal("Внешний", Get<TextBox>(f9, "textBox2").Text);
            Assert.Equal(100, Get<NumericUpDown>(f9, "numericUpDown1").Value);
            Assert.Equal(1, Get<NumericUpDown>(f9, "numericUpDown2").Value);
            Assert.All(locked, n => Assert.False(Get<Control>(form, n).Enabled, n));

            Get<NumericUpDown>(f9, "numericUpDown1").Value = 30;
            Get<NumericUpDown>(f9, "numericUpDown2").Value = 2;
            // Size 30 and count 2 must save without any message box.
            Assert.Empty(Harness.Messages(() => Harness.Call(f9, "button1_Click")));

            DataGridView holes = form.dataGridView2;
            // Size 30 falls in range 20-50 of the thickness-4 line in dirka, so the unit price is
            // 150 and the sum is 2 × 150 = 300. The sum comes back as a double, while the other
            // cells are strings.
            Assert.Equal(new object[] { "30", "2", "150", 300.0 }, new[] { holes[2, 0].Value, holes[3, 0].Value, holes[4, 0].Value, holes[5, 0].Value });
            // Column 10 of the panel row keeps each hole as number@kind@size@count@price@sum@
            // followed by a backquote.
            Assert.Equal("1@Внешний@30@2@150@300@`", Get<DataGridView>(form, "dataGridView1")[10, 0].Value);
            // 1642 without the hole (see the unpriced test) plus the hole's 300 gives 1942.
            Assert.Equal("1942 руб.", Get<Label>(form, "label19").Text);
            Assert.StartsWith("Скинали|1942|", Get<string[]>(form, "tovar")[0]);
            Assert.Null(Opened("Form9"));
            Assert.All(locked, n => Assert.True(Get<Control>(form, n).Enabled, n));
        }

        [Fact]
        public void TemperedPanelTakesHolePricesFromDirkazakByThickness()
        {
            TestOrder();
            DataGridView panels = Get<DataGridView>(form, "dataGridView1");
            // Column 7 "Да" makes the panel tempered, so raschetdirok takes prices from dirkazak
            // instead of dirka.
            panels[7, 0].Value = "Да";
            form.raschetdirok();
            Assert.Equal("300", form.dataGridView2[4, 0].Value);   // dirkazak 4|…50-120-300~
            // Column 4 holds the thickness and picks the line that starts with "6|".
            panels[4, 0].Value = "6 мм";
            form.raschetdirok();
            Assert.Equal("320", form.dataGridView2[4, 0].Value);   // dirkazak 6|…50-120-320~
        }

        [Fact]
        public void HoleThatNoRangeHoldsIsWarnedAndLeftUnpriced()
        {
            TestOrder();
            // 150 lies above every range, since the last one ends at 120.
            form.dataGridView2[2, 0].Value = "150";
            var messages = Harness.Messages(() => form.raschetdirok());
            Assert.Equal(new[] { "Не удалось сформировать цену для Внешний - 150\r\nВ прайс листе нет необходимого условия!" }, messages);
            // No price is set: the cell is left as an empty string.
            Assert.Equal("", form.dataGridView2[4, 0].Value);
            // The stored record also keeps empty price and sum fields after the count.
            Assert.StartsWith("1@Внешний@150@1@@", (string)Get<DataGridView>(form, "dataGridView1")[10, 0].Value);
            form.sum();
            // The unpriced hole adds nothing to the total, which stays 300 below the 1942 of the
            // priced case.
            Assert.Equal("1642 руб.", Get<Label>(form, "label19").Text);
        }

        [Fact]
        public void CutOutsAddEditCancelSaveMoveAndDelete()
        {
            Open();
            Form ed = Editor();
            ListBox list = Get<ListBox>(ed, "listBox6");
            TextBox name = Get<TextBox>(ed, "textBox8");
            NumericUpDown price = Get<NumericUpDown>(ed, "numericUpDown6");
            // The list shows each entry as its 1-based position, ". " and its name.
            Assert.Equal(new[] { "1. Розетка", "2. Вырез под смеситель" }, list.Items.Cast<string>());

            // '|' separates the name from the price in the file, so it is stored as '/'.
            name.Text = "Окно|2";
            price.Value = 150;
            // button40 appends a new entry to the file and to the list.
            Harness.Call(ed, "button40_Click");
            Assert.Equal(new[] { "Розетка|200", "Вырез под смеситель|300", "Окно/2|150" }, Lines("virez"));
            Assert.Equal("3. Окно/2", list.Items[2]);

            list.SelectedIndex = 2;
            // button42 loads the selected entry into the inputs and locks the list, and button38
            // cancels: the list is unlocked and the inputs cleared.
            Harness.Call(ed, "button42_Click");
            Assert.Equal("Окно/2", name.Text);
            Assert.Equal(150, price.Value);
            Assert.False(list.Enabled);
            Harness.Call(ed, "button38_Click");
            Assert.True(list.Enabled);
            Assert.Equal("", name.Text);

            Harness.Call(ed, "button42_Click");
            name.Text = "Окно";
            price.Value = 175;
            // button39 writes the edited entry back in place at its index, unlocks the list and
            // keeps the selection.
            Harness.Call(ed, "button39_Click");
            Assert.Equal("Окно|175", Lines("virez")[2]);
            Assert.True(list.Enabled);
            Assert.Equal(2, list.SelectedIndex);

            // button44 moves the selected entry up and button43 moves it down, and the selection
            // follows the entry each time.
            Harness.Call(ed, "button44_Click");
            Assert.Equal(new[] { "Розетка|200", "Окно|175", "Вырез под смеситель|300" }, Lines("virez"));
            Assert.Equal(1, list.SelectedIndex);
            list.SelectedIndex = 0;
            Harness.Call(ed, "button43_Click");
            Assert.Equal(new[] { "Окно|175", "Розетка|200", "Вырез под смеситель|300" }, Lines("virez"));
            Assert.Equal(1, list.SelectedIndex);

            // Deleting the entry at index 1 leaves index 0 selected.
            Harness.Call(ed, "button41_Click");
            Assert.Equal(new[] { "Окно|175", "Вырез под смеситель|300" }, Lines("virez"));
            Assert.Equal(0, list.SelectedIndex);

            // With the first entry deleted nothing is selected: "Вверх" and "Вниз" leave all as it is.
            Harness.Call(ed, "button41_Click");
            Assert.Equal(-1, list.SelectedIndex);
            Harness.Call(ed, "button44_Click");
            Harness.Call(ed, "button43_Click");
            Assert.Equal(new[] { "Вырез под смеситель|300" }, Lines("virez"));
            Assert.Equal(new[] { "1. Вырез под смеситель" }, list.Items.Cast<string>());
        }

        /// <summary>
        /// The two hole lists have the same editor on different controls: thickness box, row
        /// inputs, grid and buttons add-row, add, edit, save, up, down, delete.
        /// </summary>
        void HoleList(string file, string listBox, string size, string[] row, string grid, string[] buttons, string[] shipped)
        {
            Open();
            Form ed = Editor();
            ListBox list = Get<ListBox>(ed, listBox);
            DataGridView rows = Get<DataGridView>(ed, grid);

            // Thickness 8, with two ranges given as from, to and price.
            Get<NumericUpDown>(ed, size).Value = 8;
            foreach (int[] r in new[] { new[] { 0, 30, 250 }, new[] { 30, 60, 350 } })
            {
                for (int i = 0; i < 3; i++) Get<NumericUpDown>(ed, row[i]).Value = r[i];
                // buttons[0] adds a range row to the grid.
                Harness.Call(ed, buttons[0]);
            }
            // buttons[1] saves the grid as thickness|from-to-price~ for each range, then clears
            // the grid.
            Harness.Call(ed, buttons[1]);
            Assert.Equal(shipped.Concat(new[] { "8|0-30-250~30-60-350~" }), Lines(file));
            Assert.Equal("3. 8 мм.", list.Items[2]);
            Assert.Equal(0, rows.Rows.Count);

            list.SelectedIndex = 2;
            // buttons[2] loads the thickness and one grid row per range, and column 2 of each row
            // is the price.
            Harness.Call(ed, buttons[2]);
            Assert.Equal(8, Get<NumericUpDown>(ed, size).Value);
            Assert.Equal(2, rows.Rows.Count);
            // A changed grid cell is what buttons[3] saves.
            rows[2, 0].Value = "260";
            Harness.Call(ed, buttons[3]);
            Assert.Equal("8|0-30-260~30-60-350~", Lines(file)[2]);
            Assert.True(list.Enabled);

            Harness.Call(ed, buttons[4]);
            Assert.Equal(new[] { shipped[0], "8|0-30-260~30-60-350~", shipped[1] }, Lines(file));
            Assert.Equal(1, list.SelectedIndex);
            list.SelectedIndex = 0;
            Harness.Call(ed, buttons[5]);
            Assert.Equal(new[] { "8|0-30-260~30-60-350~", shipped[0], shipped[1] }, Lines(file));
            Assert.Equal(1, list.SelectedIndex);

            list.SelectedIndex = 0;
            // Deleting the entry at index 0 leaves nothing selected, so the up and down buttons
            // that follow must leave the file unchanged.
            Harness.Call(ed, buttons[6]);
            Assert.Equal(shipped, Lines(file));
            Assert.Equal(-1, list.SelectedIndex);
            Harness.Call(ed, buttons[4]);
            Harness.Call(ed, buttons[5]);
            Assert.Equal(shipped, Lines(file));
            Assert.Equal(2, list.Items.Count);
        }

        [Fact]
        public void HolesAddEditSaveMoveAndDelete()
        {
            // The two shipped dirka lines, thickness 4 and 6.
            HoleList("dirka", "listBox7", "numericUpDown7", new[] { "numericUpDown8", "numericUpDown9", "numericUpDown10" }, "dataGridView1",
                new[] { "button53_Click", "button47_Click", "button49_Click", "button46_Click", "button51_Click", "button50_Click", "button48_Click" },
                new[] { "4|0-20-100~20-50-150~50-120-200~", "6|0-20-120~20-50-170~50-120-220~" });
        }

        [Fact]
        public void TemperedHolesAddEditSaveMoveAndDelete()
        {
            // Same steps on dirkazak, where the buttons come in the same role order as for dirka.
            HoleList("dirkazak", "listBox8", "numericUpDown14", new[] { "numericUpDown13", "numericUpDown12", "numericUpDown11" }, "dataGridView2",
                new[] { "button54_Click", "button58_Click", "button60_Click", "button57_Click", "button62_Click", "button61_Click", "button59_Click" },
                new[] { "4|0-20-150~20-50-200~50-120-300~", "6|0-20-170~20-50-220~50-120-320~" });
        }

        [Fact]
        public void MaterialsAddEditSaveMoveAndDelete()
        {
            Open();
            Form ed = Editor();
            ListBox list = Get<ListBox>(ed, "listBox9");
            DataGridView rows = Get<DataGridView>(ed, "dataGridView3");
            // A material line is name|five prices separated by '!', ended with '~'.
            string[] shipped = { "Планибель Бронза|100!200!300!400!500~", "Оптивайт|150!250!350!450!550~" };
            Assert.Equal(new[] { "1. Планибель Бронза", "2. Оптивайт" }, list.Items.Cast<string>());

            Get<TextBox>(ed, "textBox9").Text = "Матовое";
            string[] inputs = { "numericUpDown17", "numericUpDown16", "numericUpDown15", "numericUpDown18", "numericUpDown19" };
            // The five inputs receive 1 to 5 in the order they are listed here, which is the order
            // of the saved prices.
            for (int i = 0; i < 5; i++) Get<NumericUpDown>(ed, inputs[i]).Value = i + 1;
            // button63 adds one row of five prices to the grid, and button67 saves the name with
            // that row.
            Harness.Call(ed, "button63_Click");
            Harness.Call(ed, "button67_Click");
            Assert.Equal(shipped.Concat(new[] { "Матовое|1!2!3!4!5~" }), Lines("material"));
            Assert.Equal("3. Матовое", list.Items[2]);

            list.SelectedIndex = 2;
            // button69 loads the selected material into the name box and one grid row.
            Harness.Call(ed, "button69_Click");
            Assert.Equal("Матовое", Get<TextBox>(ed, "textBox9").Text);
            Assert.Equal(1, rows.Rows.Count);
            Get<TextBox>(ed, "textBox9").Text = "Матовое|сатин";
            // Column 4 is the fifth price, so the saved prices become 1!2!3!4!9.
            rows[4, 0].Value = "9";
            // button66 saves in place and stores the name's '|' as '/'.
            Harness.Call(ed, "button66_Click");
            Assert.Equal("Матовое/сатин|1!2!3!4!9~", Lines("material")[2]);
            Assert.True(list.Enabled);

            // button71 moves the entry up and button70 moves it down.
            Harness.Call(ed, "button71_Click");
            Assert.Equal(new[] { shipped[0], "Матовое/сатин|1!2!3!4!9~", shipped[1] }, Lines("material"));
            Harness.Call(ed, "button70_Click");
            Assert.Equal(new[] { shipped[0], shipped[1], "Матовое/сатин|1!2!3!4!9~" }, Lines("material"));
            Assert.Equal(2, list.SelectedIndex);

            // button68 deletes the selected entry at index 2, and the selection goes to index 1.
            Harness.Call(ed, "button68_Click");
            Assert.Equal(shipped, Lines("material"));
            Assert.Equal(1, list.SelectedIndex);

            list.SelectedIndex = 0;
            Harness.Call(ed, "button68_Click");
            Assert.Equal(-1, list.SelectedIndex);
            Harness.Call(ed, "button71_Click");
            Harness.Call(ed, "button70_Click");
            Assert.Equal(new[] { shipped[1] }, Lines("material"));
            Assert.Equal(new[] { "1. Оптивайт" }, list.Items.Cast<string>());
        }

        [Fact]
        public void EmptyNameOrPriceGridIsRefusedAndEditorOpensOnce()
        {
            Open();
            Form ed = Editor();
            string[] lists = { "virez", "dirka", "dirkazak", "material" };
            // All four lists are read before the refused saves so the test can show that none of
            // them changed.
            string[] before = lists.SelectMany(l => Lines(l)).ToArray();
            var messages = Harness.Messages(() =>
            {
                // With empty inputs, the two virez buttons (add, save) report an empty name and
                // the six hole and material buttons report empty pricing.
                foreach (string b in new[] { "button40_Click", "button39_Click", "button47_Click", "button46_Click", "button58_Click", "button57_Click", "button67_Click", "button66_Click" })
                    Harness.Call(ed, b);
                // A second button26_Click while Form13 is open only shows a message.
                Harness.Call(form, "button26_Click");
            });
            Assert.Equal(Enumerable.Repeat("Название не может быть пустым!", 2)
                .Concat(Enumerable.Repeat("Ценообразование не может быть пустым!", 6))
                .Concat(new[] { "Редактор уже открыт!" }), messages);
            Assert.Equal(before, lists.SelectMany(l => Lines(l)));
            // Exactly one Form13 stays open.
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Name == "Form13");
        }
    }
}
