namespace MelteDex
{
    public partial class Form1
    {
        /// <summary>
        /// Enables again everything button17 disabled while Form9 is open. Form9 calls it when it
        /// closes.
        /// </summary>
        public void razblokirovka()
        {
            dataGridView1.Enabled = true;
            button12.Enabled = true;
            button13.Enabled = true;
            button14.Enabled = true;
            dataGridView2.Enabled = true;
            button16.Enabled = true;
            button36.Enabled = true;
            button17.Enabled = true;
            button18.Enabled = true;
        }
    }
}
