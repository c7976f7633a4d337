using System.Windows.Forms;
using Xunit;

namespace MelteDex.Tests
{
    public class CartTests
    {
        static string Text(Form1 form, string label) => Harness.Get<Label>(form, label).Text;

        static Form1 TestOrder()
        {
            Form1 form = Harness.Open();
            Harness.Call(form, "button38_Click");
            return form;
        }

        [Fact]
        public void TestOrderFillsCartPriceAndGrids()
        {
            Form1 form = TestOrder();
            Assert.Equal(1, Harness.Get<ListBox>(form, "listBox5").Items.Count);
            Assert.Equal("1842 руб.", Text(form, "label19"));
            Assert.Equal("1842 руб.", Text(form, "label10"));
            DataGridView panels = Harness.Get<DataGridView>(form, "dataGridView1");
            Assert.Equal("600", panels[1, 0].Value);
            Assert.Equal("Внешний", Harness.Get<DataGridView>(form, "dataGridView2")[1, 0].Value);
            Assert.Equal(2, Harness.Get<DataGridView>(form, "dataGridView3").Rows.Count);
            form.Close();
        }

        [Fact]
        public void CopiedPanelIsPricedSavedAndReloaded()
        {
            Form1 form = TestOrder();
            Harness.Call(form, "button34_Click");
            Assert.Equal("2929 руб.", Text(form, "label19"));
            Assert.Equal("2929 руб.", Text(form, "label10"));
            Assert.StartsWith("Скинали|2929|", Harness.Get<string[]>(form, "tovar")[0]);
            ListBox cart = Harness.Get<ListBox>(form, "listBox5");
            cart.SelectedIndex = -1;
            cart.SelectedIndex = 0;
            Assert.Equal(2, Harness.Get<DataGridView>(form, "dataGridView1").Rows.Count);
            Assert.Equal("2929 руб.", Text(form, "label19"));
            form.Close();
        }

        [Fact]
        public void PriceRuleAppliesUrgentMarkupAndDiscount()
        {
            Form1 form = TestOrder();
            Harness.Get<CheckBox>(form, "checkBox1").Checked = true;
            Assert.Equal("2022 руб.", Text(form, "label19"));
            Harness.Get<NumericUpDown>(form, "numericUpDown1").Value = 5;
            Assert.Equal("2122 руб.", Text(form, "label19"));
            Harness.Get<NumericUpDown>(form, "numericUpDown3").Value = 10;
            Assert.Equal("1910 руб.", Text(form, "label19"));
            Assert.Equal("1910 руб.", Text(form, "label10"));
            Assert.Contains("1910 руб.", Harness.Get<ListBox>(form, "listBox5").Items[0].ToString());
            form.Close();
        }

        [Fact]
        public void DeliveryAndLiftAddToTheTotalOnly()
        {
            Form1 form = TestOrder();
            Harness.Get<TextBox>(form, "textBox1").Text = "500";
            Harness.Get<TextBox>(form, "textBox3").Text = "3";
            Harness.Get<TextBox>(form, "textBox10").Text = "50";
            Assert.Equal("2492 руб.", Text(form, "label10"));
            Harness.Get<TextBox>(form, "textBox11").Text = "2";
            Assert.Equal("2642 руб.", Text(form, "label10"));
            Assert.Equal("1842 руб.", Text(form, "label19"));
            form.Close();
        }

        [Fact]
        public void OtherGoodsAreAddedAsASecondItem()
        {
            Form1 form = TestOrder();
            Harness.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Harness.Get<TextBox>(form, "textBox4").Text = "Полка";
            Harness.Get<TextBox>(form, "textBox6").Text = "250";
            Harness.Get<NumericUpDown>(form, "numericUpDown8").Value = 4;
            Harness.Call(form, "button29_Click");
            Assert.Equal("1000 руб.", Text(form, "label19"));
            Assert.Equal("2842 руб.", Text(form, "label10"));
            Assert.Equal(1, Harness.Get<ListBox>(form, "listBox5").SelectedIndex);
            Assert.StartsWith("Другое|250|4|тестовый заказ|Полка|250|", Harness.Get<string[]>(form, "tovar")[1]);
            form.Close();
        }

        [Fact]
        public void PanelsAndHolesAreAddedToTheView()
        {
            Form1 form = Harness.Open();
            Harness.Call(form, "button12_Click");
            DataGridView panels = Harness.Get<DataGridView>(form, "dataGridView1");
            panels[9, 0].Value = "700";
            Harness.Call(form, "dataGridView1_CellEndEdit", null, null);
            Assert.Equal("Нет", panels[7, 0].Value);
            Harness.Call(form, "button29_Click");
            Assert.Equal("700 руб.", Text(form, "label10"));
            Harness.Call(form, "button12_Click");
            Assert.Equal(2, panels[0, 1].Value);
            form.Close();
        }

        [Fact]
        public void NewOrderEmptiesEverything()
        {
            Form1 form = TestOrder();
            Harness.Get<TextBox>(form, "textBox1").Text = "500";
            Harness.Get<CheckBox>(form, "checkBox1").Checked = true;
            Harness.Call(form, "button32_Click");
            Assert.Empty(Harness.Get<string[]>(form, "tovar"));
            Assert.Equal(0, Harness.Get<ListBox>(form, "listBox5").Items.Count);
            Assert.Equal(0, Harness.Get<DataGridView>(form, "dataGridView1").Rows.Count);
            Assert.Equal("0 руб.", Text(form, "label10"));
            Assert.False(Harness.Get<CheckBox>(form, "checkBox1").Checked);
            Assert.Equal("", Harness.Get<TextBox>(form, "textBox7").Text);
            form.Close();
        }
    }
}
