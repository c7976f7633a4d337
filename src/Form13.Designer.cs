namespace MelteDex
{
    public partial class Form13 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        public System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.ListBox listBox9;

        private void button69_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            string r = "";
            try
            {
                string bd = listBox9.SelectedItem.ToString().Substring(0, listBox9.SelectedItem.ToString().IndexOf("."));
                using (System.IO.StreamReader sr = new System.IO.StreamReader(putin + "\\data\\skinali\\material.akv"))
                {
                    while ((r = sr.ReadLine()) != null)
                    {
                        if ((i + 1).ToString() == bd)
                        {
                            try
                            {
                                textBox9.Text = r.Split('|')[0];
                                dataGridView3.Rows.Clear();
                                string[] w3 = r.Split('|')[1].Split('~');
                                foreach (string r2 in w3)
                                {
                                    if (r2 != "")
                                    {
                                        string[] getr = r2.Split('!');
                                        int n = dataGridView3.Rows.Count;
                                        dataGridView3.Rows.Add();
                                        for (int v3 = 0; v3 < 5; v3++)
                                        {
                                            dataGridView3.Rows[n].Cells[v3].Value = getr[v3];
                                        }
                                    }
                                }
                            }
                            catch
                            { }
                            listBox9.Enabled = false;
                            panel9.Enabled = false;
                            button66.Visible = true;
                            button65.Visible = true;
                            button67.Visible = false;
                            break;
                        }
                        i += 1;
                    }
                    sr.Close();
                }
            }
            catch
            { }

            i = 0; r = null;
        }

        private void button65_Click(object sender, System.EventArgs e)
        {
            listBox9.Enabled = true;
            panel9.Enabled = true;
            button65.Visible = false;
            button66.Visible = false;
            button67.Visible = true;

            numericUpDown17.Value = 100;
            numericUpDown16.Value = 100;
            numericUpDown15.Value = 100;
            numericUpDown18.Value = 100;
            numericUpDown19.Value = 100;

            dataGridView3.Rows.Clear();
            textBox9.Text = "";
        }

        private void button66_Click(object sender, System.EventArgs e)
        {
            if (dataGridView3.Rows.Count != 0)
            {
                int i = listBox9.SelectedIndex; int vs = 0; string r = ""; string ws = "";
                try
                {
                    string bd = listBox9.SelectedItem.ToString().Substring(0, listBox9.SelectedItem.ToString().IndexOf("."));
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(putin + "\\data\\skinali\\material.akv"))
                    {
                        while ((r = sr.ReadLine()) != null)
                        {
                            if ((vs + 1).ToString() != bd) { ws += r + "\r\n"; }
                            else
                            {
                                ws += textBox9.Text.Replace("|", "/") + "|";
                                for (int v3 = 0; v3 < dataGridView3.Rows.Count; v3++)
                                {
                                    ws += dataGridView3.Rows[v3].Cells[0].Value + "!" + dataGridView3.Rows[v3].Cells[1].Value +
                                        "!" + dataGridView3.Rows[v3].Cells[2].Value + "!" + dataGridView3.Rows[v3].Cells[3].Value +
                                        "!" + dataGridView3.Rows[v3].Cells[4].Value + "~";
                                }
                                ws += "\r\n";
                            }
                            vs += 1;
                        }
                        sr.Close();
                        System.IO.File.WriteAllText(putin + "\\data\\skinali\\material.akv", ws, System.Text.Encoding.UTF8);

                        button65_Click(null, null);
                        loadmater();
                    }
                }
                catch
                {
                }
                vs = 0; listBox9.SelectedIndex = i; r = null; ws = null;
            }
            else System.Windows.Forms.MessageBox.Show("Ценообразование не может быть пустым!");
        }

        string putin;
        public System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown3;

        private void button74_Click(object sender, System.EventArgs e)
        {
            try
            {
                int n = dataGridView5.Rows.Count;
                dataGridView5.Rows.Add();
                dataGridView5.Rows[n].Cells[0].Value = numericUpDown4.Value;
                dataGridView5.Rows[n].Cells[1].Value = numericUpDown3.Value;
            }
            catch
            {

            }
        }

        private void button75_Click(object sender, System.EventArgs e)
        {
            if (dataGridView5.CurrentRow == null)
                return;
            dataGridView5.Rows.RemoveAt(dataGridView5.CurrentRow.Index);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
