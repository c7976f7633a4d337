namespace MelteDex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.button19 = new System.Windows.Forms.Button();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.button48 = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.button49 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.button29 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new KMR.PrintPreviewDialog();
            this.printPreviewDialog2 = new KMR.PrintPreviewDialog();
            this.printPreviewDialog3 = new KMR.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Раздел:";

            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "Скинали",
            "Другое"});
            this.comboBox1.Location = new System.Drawing.Point(62, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(130, 21);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);

            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(205, 13);
            this.label37.Name = "label37";
            this.label37.Text = "Скинали";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 44);
            this.label4.Name = "label4";
            this.label4.Text = "Наименование товара или услуги:";
            this.label4.Visible = false;

            this.textBox4.Location = new System.Drawing.Point(12, 60);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(500, 20);
            this.textBox4.Visible = false;

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 90);
            this.label6.Name = "label6";
            this.label6.Text = "Цена за шт., руб.:";
            this.label6.Visible = false;

            this.textBox6.Location = new System.Drawing.Point(12, 106);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(120, 20);
            this.textBox6.Visible = false;
            this.textBox6.TextChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.dataGridView1.Location = new System.Drawing.Point(12, 41);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(730, 180);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);

            this.Column1.FillWeight = 35F;
            this.Column1.HeaderText = "№";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;

            this.Column2.FillWeight = 60F;
            this.Column2.HeaderText = "Высота";
            this.Column2.Name = "Column2";

            this.Column3.FillWeight = 60F;
            this.Column3.HeaderText = "Ширина";
            this.Column3.Name = "Column3";

            this.Column4.FillWeight = 120F;
            this.Column4.HeaderText = "Материал";
            this.Column4.Name = "Column4";

            this.Column5.FillWeight = 60F;
            this.Column5.HeaderText = "Толщина";
            this.Column5.Name = "Column5";

            this.Column6.FillWeight = 110F;
            this.Column6.HeaderText = "Обработка";
            this.Column6.Name = "Column6";

            this.Column7.FillWeight = 80F;
            this.Column7.HeaderText = "Форма";
            this.Column7.Name = "Column7";

            this.Column8.FillWeight = 55F;
            this.Column8.HeaderText = "Закалка";
            this.Column8.Name = "Column8";

            this.Column9.FillWeight = 100F;
            this.Column9.HeaderText = "Декорирование";
            this.Column9.Name = "Column9";

            this.Column10.FillWeight = 60F;
            this.Column10.HeaderText = "Цена";
            this.Column10.Name = "Column10";

            this.Column11.FillWeight = 80F;
            this.Column11.HeaderText = "Отверстия";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;

            this.button12.Location = new System.Drawing.Point(12, 227);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(175, 27);
            this.button12.Text = "Добавить панель (Insert)";
            this.button12.Click += new System.EventHandler(this.button12_Click);

            this.button13.Location = new System.Drawing.Point(197, 227);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(175, 27);
            this.button13.Text = "Изменить панель";
            this.button13.Visible = false;

            this.button34.Location = new System.Drawing.Point(382, 227);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(175, 27);
            this.button34.Text = "Копировать панель";
            this.button34.Click += new System.EventHandler(this.button34_Click);

            this.button14.Location = new System.Drawing.Point(567, 227);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(175, 27);
            this.button14.Text = "Удалить панель";
            this.button14.Visible = false;

            this.button18.Location = new System.Drawing.Point(12, 259);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(175, 27);
            this.button18.Text = "Добавить отверстие (+)";
            this.button18.Click += new System.EventHandler(this.button18_Click);

            this.button17.Location = new System.Drawing.Point(197, 259);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(175, 27);
            this.button17.Text = "Изменить отверстие";
            this.button17.Click += new System.EventHandler(this.button17_Click);

            this.button36.Location = new System.Drawing.Point(382, 259);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(175, 27);
            this.button36.Text = "Копировать отверстие";
            this.button36.Click += new System.EventHandler(this.button36_Click);

            this.button16.Location = new System.Drawing.Point(567, 259);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(175, 27);
            this.button16.Text = "Удалить отверстие";
            this.button16.Visible = false;

            this.button55.Location = new System.Drawing.Point(12, 292);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(175, 27);
            this.button55.Visible = false;

            this.button54.Location = new System.Drawing.Point(197, 292);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(175, 27);
            this.button54.Visible = false;

            this.button42.Location = new System.Drawing.Point(382, 292);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(175, 27);
            this.button42.Visible = false;

            this.button53.Location = new System.Drawing.Point(567, 292);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(175, 27);
            this.button53.Visible = false;

            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17});
            this.dataGridView2.Location = new System.Drawing.Point(12, 292);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(730, 115);

            this.Column12.FillWeight = 35F;
            this.Column12.HeaderText = "№";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;

            this.Column13.FillWeight = 250F;
            this.Column13.HeaderText = "Описание";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;

            this.Column14.HeaderText = "Диаметр";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;

            this.Column15.HeaderText = "Количество";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;

            this.Column16.HeaderText = "Цена";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;

            this.Column17.HeaderText = "Сумма";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;

            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21});
            this.dataGridView3.Location = new System.Drawing.Point(12, 413);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Size = new System.Drawing.Size(730, 115);
            this.dataGridView3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellEndEdit);

            this.Column18.FillWeight = 300F;
            this.Column18.HeaderText = "Наименование";
            this.Column18.Name = "Column18";

            this.Column19.HeaderText = "Кол-во";
            this.Column19.Name = "Column19";

            this.Column20.HeaderText = "Цена";
            this.Column20.Name = "Column20";

            this.Column21.HeaderText = "Сумма";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;

            this.listBox3.Location = new System.Drawing.Point(12, 322);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(360, 56);
            this.listBox3.Visible = false;

            this.listBox2.Location = new System.Drawing.Point(382, 322);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(360, 56);
            this.listBox2.Visible = false;

            this.panel17.Location = new System.Drawing.Point(12, 382);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(360, 20);
            this.panel17.Visible = false;

            this.panel16.Location = new System.Drawing.Point(382, 382);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(360, 20);
            this.panel16.Visible = false;

            this.button21.Location = new System.Drawing.Point(117, 406);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(255, 27);
            this.button21.Visible = false;

            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(382, 412);
            this.label60.Name = "label60";
            this.label60.Visible = false;

            this.numericUpDown4.Location = new System.Drawing.Point(429, 409);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(52, 20);
            this.numericUpDown4.Visible = false;

            this.button19.Location = new System.Drawing.Point(487, 406);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(255, 27);
            this.button19.Visible = false;

            this.listBox4.Location = new System.Drawing.Point(12, 440);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(360, 43);
            this.listBox4.Visible = false;

            this.listBox6.Location = new System.Drawing.Point(382, 440);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(360, 43);
            this.listBox6.Visible = false;

            this.panel23.Location = new System.Drawing.Point(12, 484);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(360, 20);
            this.panel23.Visible = false;

            this.panel24.Location = new System.Drawing.Point(382, 484);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(360, 20);
            this.panel24.Visible = false;

            this.button48.Location = new System.Drawing.Point(117, 508);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(255, 27);
            this.button48.Visible = false;

            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(382, 514);
            this.label67.Name = "label67";
            this.label67.Visible = false;

            this.numericUpDown11.Location = new System.Drawing.Point(429, 511);
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(52, 20);
            this.numericUpDown11.Visible = false;

            this.button49.Location = new System.Drawing.Point(487, 508);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(255, 27);
            this.button49.Visible = false;

            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 539);
            this.label25.Name = "label25";
            this.label25.Text = "Количество:";

            this.numericUpDown8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown8.Location = new System.Drawing.Point(85, 536);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);

            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 564);
            this.label26.Name = "label26";
            this.label26.Text = "Примечание:";

            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.richTextBox2.Location = new System.Drawing.Point(12, 580);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(360, 120);
            this.richTextBox2.Text = "";

            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(382, 564);
            this.label27.Name = "label27";
            this.label27.Text = "Прикрепленные файлы:";

            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new System.Drawing.Point(382, 580);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(360, 82);

            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button6.Location = new System.Drawing.Point(382, 670);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(170, 27);
            this.button6.Text = "Прикрепить файл";
            this.button6.Click += new System.EventHandler(this.button6_Click);

            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(754, 12);
            this.label2.Name = "label2";
            this.label2.Text = "Заказ №";

            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(840, 12);
            this.label22.Name = "label22";

            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1000, 16);
            this.label3.Name = "label3";
            this.label3.Text = "Дата:";

            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1040, 16);
            this.label9.Name = "label9";

            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.label31);
            this.flowLayoutPanel1.Controls.Add(this.label32);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(751, 38);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(497, 20);
            this.flowLayoutPanel1.WrapContents = false;

            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "Менеджер:";

            this.label31.AutoSize = true;
            this.label31.Name = "label31";

            this.label32.AutoSize = true;
            this.label32.Name = "label32";

            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(754, 62);
            this.label7.Name = "label7";
            this.label7.Text = "Корзина (позиции заказа):";

            this.listBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox5.Location = new System.Drawing.Point(754, 78);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(494, 95);
            this.listBox5.SelectedIndexChanged += new System.EventHandler(this.listBox5_SelectedIndexChanged);

            this.button29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button29.Location = new System.Drawing.Point(754, 179);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(150, 27);
            this.button29.Text = "В корзину (+)";
            this.button29.Click += new System.EventHandler(this.button29_Click);

            this.button32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button32.Location = new System.Drawing.Point(910, 179);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(130, 27);
            this.button32.Text = "Новый заказ";
            this.button32.Click += new System.EventHandler(this.button32_Click);

            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1050, 185);
            this.label8.Name = "label8";
            this.label8.Text = "Цена заказа:";

            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(1135, 183);
            this.label19.Name = "label19";
            this.label19.Text = "0 руб.";

            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(754, 216);
            this.label11.Name = "label11";
            this.label11.Text = "Наценка, %:";

            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(830, 214);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);

            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(900, 216);
            this.label12.Name = "label12";
            this.label12.Text = "Скидка, %:";

            this.numericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown3.Location = new System.Drawing.Point(968, 214);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);

            this.textBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox12.Location = new System.Drawing.Point(968, 214);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(55, 20);
            this.textBox12.Visible = false;

            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(1035, 216);
            this.label49.Name = "label49";
            this.label49.Text = "Минимальная скидка: 0%";

            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Location = new System.Drawing.Point(754, 243);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(90, 20);
            this.checkBox1.Text = "Срочный";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);

            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(850, 245);
            this.label13.Name = "label13";
            this.label13.Text = "Дисконтная карта:";

            this.textBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox8.Location = new System.Drawing.Point(960, 242);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(150, 20);
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);

            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(1118, 240);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 24);
            this.button2.Text = "Клиент";
            this.button2.Click += new System.EventHandler(this.button2_Click);

            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.radioButton11);
            this.groupBox1.Controls.Add(this.radioButton12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.button33);
            this.groupBox1.Location = new System.Drawing.Point(754, 272);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 102);
            this.groupBox1.Text = "Получение и подъем";

            this.radioButton11.Checked = true;
            this.radioButton11.Location = new System.Drawing.Point(10, 19);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(88, 20);
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Самовывоз";

            this.radioButton12.Location = new System.Drawing.Point(100, 19);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(90, 20);
            this.radioButton12.Text = "Доставка";

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(195, 21);
            this.label14.Name = "label14";
            this.label14.Text = "Доставка, руб.:";

            this.textBox1.Location = new System.Drawing.Point(290, 18);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 20);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);

            this.button3.Location = new System.Drawing.Point(368, 16);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(116, 24);
            this.button3.Text = "Районы";
            this.button3.Click += new System.EventHandler(this.button3_Click);

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 49);
            this.label15.Name = "label15";
            this.label15.Text = "Адрес:";

            this.textBox2.Location = new System.Drawing.Point(60, 46);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(424, 20);

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 77);
            this.label16.Name = "label16";
            this.label16.Text = "Этаж:";

            this.textBox3.Location = new System.Drawing.Point(50, 74);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(40, 20);
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);

            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(100, 77);
            this.label17.Name = "label17";
            this.label17.Text = "Подъем за этаж, руб.:";

            this.textBox10.Location = new System.Drawing.Point(230, 74);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(60, 20);
            this.textBox10.TextChanged += new System.EventHandler(this.textBox10_TextChanged);

            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(300, 77);
            this.label18.Name = "label18";
            this.label18.Text = "Единиц:";

            this.textBox11.Location = new System.Drawing.Point(352, 74);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(40, 20);
            this.textBox11.TextChanged += new System.EventHandler(this.textBox10_TextChanged);

            this.button33.Location = new System.Drawing.Point(400, 72);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(84, 24);
            this.button33.Text = "Подъемы";
            this.button33.Click += new System.EventHandler(this.button33_Click);

            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(754, 384);
            this.label20.Name = "label20";
            this.label20.Text = "Итого:";

            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(830, 384);
            this.label10.Name = "label10";
            this.label10.Text = "0 руб.";

            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.textBox7);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.dateTimePicker1);
            this.groupBox2.Location = new System.Drawing.Point(754, 412);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(494, 72);
            this.groupBox2.Text = "Оплата";

            this.radioButton1.Location = new System.Drawing.Point(10, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(65, 20);
            this.radioButton1.Text = "нал.";

            this.radioButton2.Location = new System.Drawing.Point(80, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(90, 20);
            this.radioButton2.Text = "терминал";

            this.radioButton3.Location = new System.Drawing.Point(175, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(75, 20);
            this.radioButton3.Text = "карта";

            this.radioButton6.Location = new System.Drawing.Point(255, 19);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(85, 20);
            this.radioButton6.Text = "безнал.";

            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 47);
            this.label21.Name = "label21";
            this.label21.Text = "ОПЛАЧЕНО, руб.:";

            this.textBox7.Location = new System.Drawing.Point(110, 44);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(100, 20);

            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(225, 47);
            this.label23.Name = "label23";
            this.label23.Text = "Дата готовности:";

            this.dateTimePicker1.CustomFormat = "d.MM.yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(330, 44);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(154, 20);

            this.checkBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(754, 492);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(200, 20);
            this.checkBox3.Text = "Печатать бланк заказа";

            this.checkBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(960, 492);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(210, 20);
            this.checkBox4.Text = "Печатать бланк клиента";

            this.button15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button15.Location = new System.Drawing.Point(754, 516);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(160, 32);
            this.button15.Text = "Сохранить";
            this.button15.Click += new System.EventHandler(this.button15_Click);

            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.Location = new System.Drawing.Point(920, 516);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(160, 32);
            this.button4.Text = "Предпросмотр";
            this.button4.Click += new System.EventHandler(this.button4_Click);

            this.button39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button39.Location = new System.Drawing.Point(1086, 516);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(162, 32);
            this.button39.Text = "PDF";
            this.button39.Click += new System.EventHandler(this.button39_Click);

            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.textBox9);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Location = new System.Drawing.Point(754, 556);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(494, 52);
            this.groupBox3.Text = "Выдача заказа";

            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 23);
            this.label24.Name = "label24";
            this.label24.Text = "Номер заказа:";

            this.textBox9.Location = new System.Drawing.Point(95, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(220, 20);
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            this.textBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox9_KeyDown);

            this.button5.Location = new System.Drawing.Point(325, 18);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(159, 24);
            this.button5.Text = "Принять";
            this.button5.Click += new System.EventHandler(this.button5_Click);

            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(754, 618);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(160, 27);
            this.button1.Text = "База заказов";
            this.button1.Click += new System.EventHandler(this.button1_Click);

            this.button26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button26.Location = new System.Drawing.Point(920, 618);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(160, 27);
            this.button26.Text = "Редактор прайса";
            this.button26.Click += new System.EventHandler(this.button26_Click);

            this.button25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button25.Location = new System.Drawing.Point(1086, 618);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(162, 27);
            this.button25.Text = "Настройка сканера";
            this.button25.Click += new System.EventHandler(this.button25_Click);

            this.button37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button37.Location = new System.Drawing.Point(754, 651);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(160, 27);
            this.button37.Text = "О программе";
            this.button37.Click += new System.EventHandler(this.button37_Click);

            this.button38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button38.Location = new System.Drawing.Point(920, 651);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(160, 27);
            this.button38.Text = "Тестовый заказ";
            this.button38.Click += new System.EventHandler(this.button38_Click);

            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);

            this.printDocument2.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);

            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);

            this.printPreviewDialog1.PrintClick += new System.EventHandler(this.printPreview1_PrintClick);

            this.printPreviewDialog2.PrintClick += new System.EventHandler(this.printPreview2_PrintClick);

            this.printPreviewDialog3.PrintClick += new System.EventHandler(this.printPreview3_PrintClick);

            this.printDialog1.UseEXDialog = true;

            this.timer2.Enabled = true;
            this.timer2.Interval = 60000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);

            this.timer3.Interval = 5000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);

            this.notifyIcon1.Text = "MelteDex";

            this.ClientSize = new System.Drawing.Size(1260, 712);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button36);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button55);
            this.Controls.Add(this.button54);
            this.Controls.Add(this.button42);
            this.Controls.Add(this.button53);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.button21);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.numericUpDown4);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.listBox4);
            this.Controls.Add(this.listBox6);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.button48);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.numericUpDown11);
            this.Controls.Add(this.button49);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.numericUpDown8);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listBox5);
            this.Controls.Add(this.button29);
            this.Controls.Add(this.button32);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numericUpDown3);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button39);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button26);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button37);
            this.Controls.Add(this.button38);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelteDex";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.DataGridView dataGridView1;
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
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button53;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.ListBox listBox6;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox listBox5;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button38;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private KMR.PrintPreviewDialog printPreviewDialog1;
        private KMR.PrintPreviewDialog printPreviewDialog2;
        private KMR.PrintPreviewDialog printPreviewDialog3;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
