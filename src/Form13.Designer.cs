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
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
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

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button42 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.button40 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.listBox7 = new System.Windows.Forms.ListBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button49 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.button53 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.listBox8 = new System.Windows.Forms.ListBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button60 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.button54 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.listBox9 = new System.Windows.Forms.ListBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button69 = new System.Windows.Forms.Button();
            this.button68 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.button70 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.button63 = new System.Windows.Forms.Button();
            this.button64 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.button74 = new System.Windows.Forms.Button();
            this.button75 = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 600);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listBox6);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBox8);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.numericUpDown6);
            this.tabPage1.Controls.Add(this.button40);
            this.tabPage1.Controls.Add(this.button39);
            this.tabPage1.Controls.Add(this.button38);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Вырезы";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listBox6
            // 
            this.listBox6.FormattingEnabled = true;
            this.listBox6.Location = new System.Drawing.Point(8, 8);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(220, 472);
            this.listBox6.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.button42);
            this.panel5.Controls.Add(this.button41);
            this.panel5.Controls.Add(this.button44);
            this.panel5.Controls.Add(this.button43);
            this.panel5.Location = new System.Drawing.Point(236, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(120, 116);
            this.panel5.TabIndex = 1;
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(0, 0);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(120, 26);
            this.button42.TabIndex = 0;
            this.button42.Text = "Изменить";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(0, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(120, 26);
            this.button41.TabIndex = 1;
            this.button41.Text = "Удалить";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(0, 60);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(120, 26);
            this.button44.TabIndex = 2;
            this.button44.Text = "Вверх";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            this.button43.Location = new System.Drawing.Point(0, 90);
            this.button43.Size = new System.Drawing.Size(120, 26);
            this.button43.Text = "Вниз";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(364, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "Название:";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(364, 30);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(300, 20);
            this.textBox8.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(364, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Цена, руб.:";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(364, 78);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown6.TabIndex = 5;
            this.numericUpDown6.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(364, 110);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(120, 26);
            this.button40.TabIndex = 6;
            this.button40.Text = "Добавить";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(364, 110);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(120, 26);
            this.button39.TabIndex = 7;
            this.button39.Text = "Сохранить";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Visible = false;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(492, 110);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(120, 26);
            this.button38.TabIndex = 8;
            this.button38.Text = "Отмена";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Visible = false;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listBox7);
            this.tabPage2.Controls.Add(this.panel6);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.numericUpDown7);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.numericUpDown8);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.numericUpDown9);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.numericUpDown10);
            this.tabPage2.Controls.Add(this.button53);
            this.tabPage2.Controls.Add(this.button52);
            this.tabPage2.Controls.Add(this.button47);
            this.tabPage2.Controls.Add(this.button46);
            this.tabPage2.Controls.Add(this.button45);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Отверстия";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listBox7
            // 
            this.listBox7.FormattingEnabled = true;
            this.listBox7.Location = new System.Drawing.Point(8, 8);
            this.listBox7.Name = "listBox7";
            this.listBox7.Size = new System.Drawing.Size(220, 472);
            this.listBox7.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button49);
            this.panel6.Controls.Add(this.button48);
            this.panel6.Controls.Add(this.button51);
            this.panel6.Controls.Add(this.button50);
            this.panel6.Location = new System.Drawing.Point(236, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(120, 116);
            this.panel6.TabIndex = 1;
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(0, 0);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(120, 26);
            this.button49.TabIndex = 0;
            this.button49.Text = "Изменить";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(0, 30);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(120, 26);
            this.button48.TabIndex = 1;
            this.button48.Text = "Удалить";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(0, 60);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(120, 26);
            this.button51.TabIndex = 2;
            this.button51.Text = "Вверх";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(0, 90);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(120, 26);
            this.button50.TabIndex = 3;
            this.button50.Text = "Вниз";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(364, 12);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Толщина стекла, мм:";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(364, 30);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown7.TabIndex = 3;
            this.numericUpDown7.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView1.Location = new System.Drawing.Point(364, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(400, 200);
            this.dataGridView1.TabIndex = 4;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Диаметр от, мм";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Диаметр до, мм";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Цена, руб.";
            this.Column3.Name = "Column3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(364, 268);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "Диаметр от, мм:";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.Location = new System.Drawing.Point(364, 286);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown8.TabIndex = 6;
            this.numericUpDown8.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(492, 268);
            this.label5.Name = "label5";
            this.label5.TabIndex = 7;
            this.label5.Text = "Диаметр до, мм:";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.Location = new System.Drawing.Point(492, 286);
            this.numericUpDown9.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown9.TabIndex = 8;
            this.numericUpDown9.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(620, 268);
            this.label6.Name = "label6";
            this.label6.TabIndex = 9;
            this.label6.Text = "Цена, руб.:";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(620, 286);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown10.TabIndex = 10;
            this.numericUpDown10.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(364, 316);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(140, 26);
            this.button53.TabIndex = 11;
            this.button53.Text = "Добавить строку";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(512, 316);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(140, 26);
            this.button52.TabIndex = 12;
            this.button52.Text = "Удалить строку";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(364, 360);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(120, 26);
            this.button47.TabIndex = 13;
            this.button47.Text = "Добавить";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(364, 360);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(120, 26);
            this.button46.TabIndex = 14;
            this.button46.Text = "Сохранить";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Visible = false;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(492, 360);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(120, 26);
            this.button45.TabIndex = 15;
            this.button45.Text = "Отмена";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Visible = false;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.listBox8);
            this.tabPage3.Controls.Add(this.panel7);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.numericUpDown14);
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.numericUpDown13);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.numericUpDown12);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.numericUpDown11);
            this.tabPage3.Controls.Add(this.button54);
            this.tabPage3.Controls.Add(this.button55);
            this.tabPage3.Controls.Add(this.button58);
            this.tabPage3.Controls.Add(this.button57);
            this.tabPage3.Controls.Add(this.button56);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(792, 574);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Отверстия (закалка)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // listBox8
            // 
            this.listBox8.FormattingEnabled = true;
            this.listBox8.Location = new System.Drawing.Point(8, 8);
            this.listBox8.Name = "listBox8";
            this.listBox8.Size = new System.Drawing.Size(220, 472);
            this.listBox8.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button60);
            this.panel7.Controls.Add(this.button59);
            this.panel7.Controls.Add(this.button62);
            this.panel7.Controls.Add(this.button61);
            this.panel7.Location = new System.Drawing.Point(236, 8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(120, 116);
            this.panel7.TabIndex = 1;
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(0, 0);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(120, 26);
            this.button60.TabIndex = 0;
            this.button60.Text = "Изменить";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(0, 30);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(120, 26);
            this.button59.TabIndex = 1;
            this.button59.Text = "Удалить";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(0, 60);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(120, 26);
            this.button62.TabIndex = 2;
            this.button62.Text = "Вверх";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(0, 90);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(120, 26);
            this.button61.TabIndex = 3;
            this.button61.Text = "Вниз";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(364, 12);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Толщина стекла, мм:";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.Location = new System.Drawing.Point(364, 30);
            this.numericUpDown14.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown14.TabIndex = 3;
            this.numericUpDown14.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5,
            this.Column6});
            this.dataGridView2.Location = new System.Drawing.Point(364, 60);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(400, 200);
            this.dataGridView2.TabIndex = 4;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Диаметр от, мм";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Диаметр до, мм";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Цена, руб.";
            this.Column6.Name = "Column6";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(364, 268);
            this.label8.Name = "label8";
            this.label8.TabIndex = 5;
            this.label8.Text = "Диаметр от, мм:";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.Location = new System.Drawing.Point(364, 286);
            this.numericUpDown13.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown13.TabIndex = 6;
            this.numericUpDown13.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(492, 268);
            this.label9.Name = "label9";
            this.label9.TabIndex = 7;
            this.label9.Text = "Диаметр до, мм:";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(492, 286);
            this.numericUpDown12.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown12.TabIndex = 8;
            this.numericUpDown12.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(620, 268);
            this.label10.Name = "label10";
            this.label10.TabIndex = 9;
            this.label10.Text = "Цена, руб.:";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.Location = new System.Drawing.Point(620, 286);
            this.numericUpDown11.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown11.TabIndex = 10;
            this.numericUpDown11.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(364, 316);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(140, 26);
            this.button54.TabIndex = 11;
            this.button54.Text = "Добавить строку";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(512, 316);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(140, 26);
            this.button55.TabIndex = 12;
            this.button55.Text = "Удалить строку";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(364, 360);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(120, 26);
            this.button58.TabIndex = 13;
            this.button58.Text = "Добавить";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(364, 360);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(120, 26);
            this.button57.TabIndex = 14;
            this.button57.Text = "Сохранить";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Visible = false;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(492, 360);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(120, 26);
            this.button56.TabIndex = 15;
            this.button56.Text = "Отмена";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Visible = false;
            this.button56.Click += new System.EventHandler(this.button56_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.listBox9);
            this.tabPage4.Controls.Add(this.panel9);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.textBox9);
            this.tabPage4.Controls.Add(this.dataGridView3);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.numericUpDown17);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.numericUpDown16);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.numericUpDown15);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.numericUpDown18);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.numericUpDown19);
            this.tabPage4.Controls.Add(this.button63);
            this.tabPage4.Controls.Add(this.button64);
            this.tabPage4.Controls.Add(this.button67);
            this.tabPage4.Controls.Add(this.button66);
            this.tabPage4.Controls.Add(this.button65);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.dataGridView5);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.numericUpDown4);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.numericUpDown3);
            this.tabPage4.Controls.Add(this.button74);
            this.tabPage4.Controls.Add(this.button75);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(792, 574);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Материалы";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // listBox9
            // 
            this.listBox9.FormattingEnabled = true;
            this.listBox9.Location = new System.Drawing.Point(8, 8);
            this.listBox9.Name = "listBox9";
            this.listBox9.Size = new System.Drawing.Size(220, 472);
            this.listBox9.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button69);
            this.panel9.Controls.Add(this.button68);
            this.panel9.Controls.Add(this.button71);
            this.panel9.Controls.Add(this.button70);
            this.panel9.Location = new System.Drawing.Point(236, 8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(120, 116);
            this.panel9.TabIndex = 1;
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(0, 0);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(120, 26);
            this.button69.TabIndex = 0;
            this.button69.Text = "Изменить";
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(0, 30);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(120, 26);
            this.button68.TabIndex = 1;
            this.button68.Text = "Удалить";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(0, 60);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(120, 26);
            this.button71.TabIndex = 2;
            this.button71.Text = "Вверх";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(0, 90);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(120, 26);
            this.button70.TabIndex = 3;
            this.button70.Text = "Вниз";
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(364, 12);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "Название:";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(364, 30);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(300, 20);
            this.textBox9.TabIndex = 3;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.dataGridView3.Location = new System.Drawing.Point(364, 60);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(420, 200);
            this.dataGridView3.TabIndex = 4;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Значение 1";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Значение 2";
            this.Column8.Name = "Column8";
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Значение 3";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Значение 4";
            this.Column10.Name = "Column10";
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Значение 5";
            this.Column11.Name = "Column11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(364, 268);
            this.label12.Name = "label12";
            this.label12.TabIndex = 5;
            this.label12.Text = "Значение 1:";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(364, 286);
            this.numericUpDown17.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown17.TabIndex = 6;
            this.numericUpDown17.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(448, 268);
            this.label13.Name = "label13";
            this.label13.TabIndex = 7;
            this.label13.Text = "Значение 2:";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.Location = new System.Drawing.Point(448, 286);
            this.numericUpDown16.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown16.TabIndex = 8;
            this.numericUpDown16.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(532, 268);
            this.label14.Name = "label14";
            this.label14.TabIndex = 9;
            this.label14.Text = "Значение 3:";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.Location = new System.Drawing.Point(532, 286);
            this.numericUpDown15.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown15.TabIndex = 10;
            this.numericUpDown15.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(616, 268);
            this.label15.Name = "label15";
            this.label15.TabIndex = 11;
            this.label15.Text = "Значение 4:";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(616, 286);
            this.numericUpDown18.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown18.TabIndex = 12;
            this.numericUpDown18.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(700, 268);
            this.label16.Name = "label16";
            this.label16.TabIndex = 13;
            this.label16.Text = "Значение 5:";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(700, 286);
            this.numericUpDown19.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown19.TabIndex = 14;
            this.numericUpDown19.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(364, 316);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(140, 26);
            this.button63.TabIndex = 15;
            this.button63.Text = "Добавить строку";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(512, 316);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(140, 26);
            this.button64.TabIndex = 16;
            this.button64.Text = "Удалить строку";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(364, 360);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(120, 26);
            this.button67.TabIndex = 17;
            this.button67.Text = "Добавить";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(364, 360);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(120, 26);
            this.button66.TabIndex = 18;
            this.button66.Text = "Сохранить";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Visible = false;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(492, 360);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(120, 26);
            this.button65.TabIndex = 19;
            this.button65.Text = "Отмена";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Visible = false;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(364, 400);
            this.label17.Name = "label17";
            this.label17.TabIndex = 20;
            this.label17.Text = "Дополнительная таблица (в файл не сохраняется):";
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12,
            this.Column13});
            this.dataGridView5.Location = new System.Drawing.Point(364, 418);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(250, 120);
            this.dataGridView5.TabIndex = 21;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Значение 1";
            this.Column12.Name = "Column12";
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Значение 2";
            this.Column13.Name = "Column13";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(622, 418);
            this.label18.Name = "label18";
            this.label18.TabIndex = 22;
            this.label18.Text = "Значение 1:";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(622, 436);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown4.TabIndex = 23;
            this.numericUpDown4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(622, 462);
            this.label19.Name = "label19";
            this.label19.TabIndex = 24;
            this.label19.Text = "Значение 2:";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(622, 480);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown3.TabIndex = 25;
            this.numericUpDown3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(622, 510);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(140, 26);
            this.button74.TabIndex = 26;
            this.button74.Text = "Добавить строку";
            this.button74.UseVisualStyleBackColor = true;
            this.button74.Click += new System.EventHandler(this.button74_Click);
            // 
            // button75
            // 
            this.button75.Location = new System.Drawing.Point(622, 540);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(140, 26);
            this.button75.TabIndex = 27;
            this.button75.Text = "Удалить строку";
            this.button75.UseVisualStyleBackColor = true;
            this.button75.Click += new System.EventHandler(this.button75_Click);
            // 
            // Form13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактор прайса";
            this.Load += new System.EventHandler(this.Form13_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ListBox listBox6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.ListBox listBox7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.ListBox listBox8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button69;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.Button button70;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button74;
        private System.Windows.Forms.Button button75;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
    }
}
