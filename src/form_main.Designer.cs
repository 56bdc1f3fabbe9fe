namespace FileNameChanger
{
    partial class frm_Main
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
            this.txb_SelectFolder = new System.Windows.Forms.TextBox();
            this.list_Files = new System.Windows.Forms.ListBox();
            this.cmb_Function = new System.Windows.Forms.ComboBox();
            this.btn_Function = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Reference = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_File_List = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numUpDn_Start_Number = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numUpDn_Digit = new System.Windows.Forms.NumericUpDown();
            this.lbl_Start_Number = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txb_Text_Substitution_After = new System.Windows.Forms.TextBox();
            this.txb_Text_Substitution_Before = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdb_Target_Video = new System.Windows.Forms.RadioButton();
            this.rdb_Target_Image = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txb_Text_Back = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txb_Text_Forward = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txb_Video_Ext_20 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_19 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_18 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_17 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_16 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_15 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_14 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_13 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_12 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_11 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_10 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_09 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_08 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_07 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_06 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_05 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_04 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_03 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_02 = new System.Windows.Forms.TextBox();
            this.txb_Video_Ext_01 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txb_Img_Ext_20 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_19 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_18 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_17 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_16 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_15 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_14 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_13 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_12 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_11 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_10 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_09 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_08 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_07 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_06 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_05 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_04 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_03 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_02 = new System.Windows.Forms.TextBox();
            this.txb_Img_Ext_01 = new System.Windows.Forms.TextBox();
            this.btn_Usual_Directory = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.btn_Change = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numUpDn_View_Index = new System.Windows.Forms.NumericUpDown();
            this.numUpDn_DisplayTime = new System.Windows.Forms.NumericUpDown();
            this.list_ViewFiles = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Viewer_Set_Index = new System.Windows.Forms.Button();
            this.btn_Viewer_Start = new System.Windows.Forms.Button();
            this.txb_ViewFileName = new System.Windows.Forms.TextBox();
            this.btn_Viewer_Next = new System.Windows.Forms.Button();
            this.btn_Viewer_Prev = new System.Windows.Forms.Button();
            this.btn_Viewer_Stop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Start_Number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Digit)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_View_Index)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_DisplayTime)).BeginInit();
            this.SuspendLayout();
            // 
            // txb_SelectFolder
            // 
            this.txb_SelectFolder.Location = new System.Drawing.Point(6, 68);
            this.txb_SelectFolder.Name = "txb_SelectFolder";
            this.txb_SelectFolder.Size = new System.Drawing.Size(510, 24);
            this.txb_SelectFolder.TabIndex = 11;
            // 
            // list_Files
            // 
            this.list_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_Files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
            this.list_Files.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.list_Files.FormattingEnabled = true;
            this.list_Files.ItemHeight = 14;
            this.list_Files.Location = new System.Drawing.Point(618, 6);
            this.list_Files.Name = "list_Files";
            this.list_Files.Size = new System.Drawing.Size(620, 620);
            this.list_Files.TabIndex = 0;
            // 
            // cmb_Function
            // 
            this.cmb_Function.FormattingEnabled = true;
            this.cmb_Function.Location = new System.Drawing.Point(6, 6);
            this.cmb_Function.Name = "cmb_Function";
            this.cmb_Function.Size = new System.Drawing.Size(252, 25);
            this.cmb_Function.TabIndex = 0;
            // 
            // btn_Function
            // 
            this.btn_Function.Location = new System.Drawing.Point(264, 6);
            this.btn_Function.Name = "btn_Function";
            this.btn_Function.Size = new System.Drawing.Size(80, 25);
            this.btn_Function.TabIndex = 1;
            this.btn_Function.Text = "Function";
            this.btn_Function.UseVisualStyleBackColor = true;
            this.btn_Function.Click += new System.EventHandler(this.btn_Function_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(6, 92);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(960, 540);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // btn_Reference
            // 
            this.btn_Reference.Location = new System.Drawing.Point(522, 68);
            this.btn_Reference.Name = "btn_Reference";
            this.btn_Reference.Size = new System.Drawing.Size(80, 25);
            this.btn_Reference.TabIndex = 12;
            this.btn_Reference.Text = "Ref. Dir.";
            this.btn_Reference.UseVisualStyleBackColor = true;
            this.btn_Reference.Click += new System.EventHandler(this.btn_Reference_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(350, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(436, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = 3;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(522, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 25);
            this.button3.TabIndex = 4;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1252, 668);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.tabPage1.Controls.Add(this.btn_File_List);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btn_Usual_Directory);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.button5);
            this.tabPage1.Controls.Add(this.btn_Change);
            this.tabPage1.Controls.Add(this.list_Files);
            this.tabPage1.Controls.Add(this.cmb_Function);
            this.tabPage1.Controls.Add(this.txb_SelectFolder);
            this.tabPage1.Controls.Add(this.btn_Function);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.btn_Reference);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1244, 638);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Changer";
            // 
            // btn_File_List
            // 
            this.btn_File_List.Location = new System.Drawing.Point(178, 37);
            this.btn_File_List.Name = "btn_File_List";
            this.btn_File_List.Size = new System.Drawing.Size(80, 25);
            this.btn_File_List.TabIndex = 6;
            this.btn_File_List.Text = "File List";
            this.btn_File_List.UseVisualStyleBackColor = true;
            this.btn_File_List.Click += new System.EventHandler(this.btn_File_List_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.numUpDn_Start_Number);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.numUpDn_Digit);
            this.groupBox7.Controls.Add(this.lbl_Start_Number);
            this.groupBox7.Location = new System.Drawing.Point(207, 98);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(195, 50);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Number";
            // 
            // numUpDn_Start_Number
            // 
            this.numUpDn_Start_Number.Location = new System.Drawing.Point(39, 19);
            this.numUpDn_Start_Number.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numUpDn_Start_Number.Name = "numUpDn_Start_Number";
            this.numUpDn_Start_Number.Size = new System.Drawing.Size(50, 24);
            this.numUpDn_Start_Number.TabIndex = 1;
            this.numUpDn_Start_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_Start_Number.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label4.Location = new System.Drawing.Point(101, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "Digit";
            // 
            // numUpDn_Digit
            // 
            this.numUpDn_Digit.Location = new System.Drawing.Point(139, 19);
            this.numUpDn_Digit.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numUpDn_Digit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_Digit.Name = "numUpDn_Digit";
            this.numUpDn_Digit.Size = new System.Drawing.Size(50, 24);
            this.numUpDn_Digit.TabIndex = 3;
            this.numUpDn_Digit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_Digit.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lbl_Start_Number
            // 
            this.lbl_Start_Number.AutoSize = true;
            this.lbl_Start_Number.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_Start_Number.Location = new System.Drawing.Point(6, 19);
            this.lbl_Start_Number.Name = "lbl_Start_Number";
            this.lbl_Start_Number.Size = new System.Drawing.Size(33, 14);
            this.lbl_Start_Number.TabIndex = 0;
            this.lbl_Start_Number.Text = "Start\r\n";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txb_Text_Substitution_After);
            this.groupBox6.Controls.Add(this.txb_Text_Substitution_Before);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Location = new System.Drawing.Point(6, 390);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(596, 50);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Filename substitution";
            // 
            // txb_Text_Substitution_After
            // 
            this.txb_Text_Substitution_After.Location = new System.Drawing.Point(340, 20);
            this.txb_Text_Substitution_After.Name = "txb_Text_Substitution_After";
            this.txb_Text_Substitution_After.Size = new System.Drawing.Size(250, 24);
            this.txb_Text_Substitution_After.TabIndex = 3;
            // 
            // txb_Text_Substitution_Before
            // 
            this.txb_Text_Substitution_Before.Location = new System.Drawing.Point(45, 20);
            this.txb_Text_Substitution_Before.Name = "txb_Text_Substitution_Before";
            this.txb_Text_Substitution_Before.Size = new System.Drawing.Size(250, 24);
            this.txb_Text_Substitution_Before.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label3.Location = new System.Drawing.Point(304, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "After";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Before";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(264, 37);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 25);
            this.button4.TabIndex = 7;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdb_Target_Video);
            this.groupBox5.Controls.Add(this.rdb_Target_Image);
            this.groupBox5.Location = new System.Drawing.Point(6, 98);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(195, 50);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Target file group";
            // 
            // rdb_Target_Video
            // 
            this.rdb_Target_Video.AutoSize = true;
            this.rdb_Target_Video.Location = new System.Drawing.Point(95, 23);
            this.rdb_Target_Video.Name = "rdb_Target_Video";
            this.rdb_Target_Video.Size = new System.Drawing.Size(62, 21);
            this.rdb_Target_Video.TabIndex = 1;
            this.rdb_Target_Video.Text = "Video";
            this.rdb_Target_Video.UseVisualStyleBackColor = true;
            this.rdb_Target_Video.CheckedChanged += new System.EventHandler(this.rdb_Target_Video_CheckedChanged);
            // 
            // rdb_Target_Image
            // 
            this.rdb_Target_Image.AutoSize = true;
            this.rdb_Target_Image.Checked = true;
            this.rdb_Target_Image.Location = new System.Drawing.Point(6, 23);
            this.rdb_Target_Image.Name = "rdb_Target_Image";
            this.rdb_Target_Image.Size = new System.Drawing.Size(67, 21);
            this.rdb_Target_Image.TabIndex = 0;
            this.rdb_Target_Image.TabStop = true;
            this.rdb_Target_Image.Text = "Image";
            this.rdb_Target_Image.UseVisualStyleBackColor = true;
            this.rdb_Target_Image.CheckedChanged += new System.EventHandler(this.rdb_Target_Image_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txb_Text_Back);
            this.groupBox4.Location = new System.Drawing.Point(307, 154);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 50);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Back of text (Before Extension)";
            // 
            // txb_Text_Back
            // 
            this.txb_Text_Back.Location = new System.Drawing.Point(6, 20);
            this.txb_Text_Back.Name = "txb_Text_Back";
            this.txb_Text_Back.Size = new System.Drawing.Size(283, 24);
            this.txb_Text_Back.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txb_Text_Forward);
            this.groupBox3.Location = new System.Drawing.Point(6, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 50);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Forward of text (After date)";
            // 
            // txb_Text_Forward
            // 
            this.txb_Text_Forward.Location = new System.Drawing.Point(6, 20);
            this.txb_Text_Forward.Name = "txb_Text_Forward";
            this.txb_Text_Forward.Size = new System.Drawing.Size(283, 24);
            this.txb_Text_Forward.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txb_Video_Ext_20);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_19);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_18);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_17);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_16);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_15);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_14);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_13);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_12);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_11);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_10);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_09);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_08);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_07);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_06);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_05);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_04);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_03);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_02);
            this.groupBox2.Controls.Add(this.txb_Video_Ext_01);
            this.groupBox2.Location = new System.Drawing.Point(6, 300);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(596, 84);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Video Extensions";
            // 
            // txb_Video_Ext_20
            // 
            this.txb_Video_Ext_20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_20.Location = new System.Drawing.Point(537, 53);
            this.txb_Video_Ext_20.Name = "txb_Video_Ext_20";
            this.txb_Video_Ext_20.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_20.TabIndex = 32;
            this.txb_Video_Ext_20.Leave += new System.EventHandler(this.txb_Video_Ext_20_Leave);
            // 
            // txb_Video_Ext_19
            // 
            this.txb_Video_Ext_19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_19.Location = new System.Drawing.Point(478, 53);
            this.txb_Video_Ext_19.Name = "txb_Video_Ext_19";
            this.txb_Video_Ext_19.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_19.TabIndex = 31;
            this.txb_Video_Ext_19.Leave += new System.EventHandler(this.txb_Video_Ext_19_Leave);
            // 
            // txb_Video_Ext_18
            // 
            this.txb_Video_Ext_18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_18.Location = new System.Drawing.Point(419, 53);
            this.txb_Video_Ext_18.Name = "txb_Video_Ext_18";
            this.txb_Video_Ext_18.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_18.TabIndex = 30;
            this.txb_Video_Ext_18.Leave += new System.EventHandler(this.txb_Video_Ext_18_Leave);
            // 
            // txb_Video_Ext_17
            // 
            this.txb_Video_Ext_17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_17.Location = new System.Drawing.Point(360, 53);
            this.txb_Video_Ext_17.Name = "txb_Video_Ext_17";
            this.txb_Video_Ext_17.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_17.TabIndex = 29;
            this.txb_Video_Ext_17.Leave += new System.EventHandler(this.txb_Video_Ext_17_Leave);
            // 
            // txb_Video_Ext_16
            // 
            this.txb_Video_Ext_16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_16.Location = new System.Drawing.Point(301, 53);
            this.txb_Video_Ext_16.Name = "txb_Video_Ext_16";
            this.txb_Video_Ext_16.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_16.TabIndex = 28;
            this.txb_Video_Ext_16.Leave += new System.EventHandler(this.txb_Video_Ext_16_Leave);
            // 
            // txb_Video_Ext_15
            // 
            this.txb_Video_Ext_15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_15.Location = new System.Drawing.Point(242, 53);
            this.txb_Video_Ext_15.Name = "txb_Video_Ext_15";
            this.txb_Video_Ext_15.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_15.TabIndex = 27;
            this.txb_Video_Ext_15.Leave += new System.EventHandler(this.txb_Video_Ext_15_Leave);
            // 
            // txb_Video_Ext_14
            // 
            this.txb_Video_Ext_14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_14.Location = new System.Drawing.Point(183, 53);
            this.txb_Video_Ext_14.Name = "txb_Video_Ext_14";
            this.txb_Video_Ext_14.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_14.TabIndex = 26;
            this.txb_Video_Ext_14.Leave += new System.EventHandler(this.txb_Video_Ext_14_Leave);
            // 
            // txb_Video_Ext_13
            // 
            this.txb_Video_Ext_13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_13.Location = new System.Drawing.Point(124, 53);
            this.txb_Video_Ext_13.Name = "txb_Video_Ext_13";
            this.txb_Video_Ext_13.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_13.TabIndex = 25;
            this.txb_Video_Ext_13.Leave += new System.EventHandler(this.txb_Video_Ext_13_Leave);
            // 
            // txb_Video_Ext_12
            // 
            this.txb_Video_Ext_12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_12.Location = new System.Drawing.Point(65, 53);
            this.txb_Video_Ext_12.Name = "txb_Video_Ext_12";
            this.txb_Video_Ext_12.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_12.TabIndex = 24;
            this.txb_Video_Ext_12.Leave += new System.EventHandler(this.txb_Video_Ext_12_Leave);
            // 
            // txb_Video_Ext_11
            // 
            this.txb_Video_Ext_11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_11.Location = new System.Drawing.Point(6, 53);
            this.txb_Video_Ext_11.Name = "txb_Video_Ext_11";
            this.txb_Video_Ext_11.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_11.TabIndex = 23;
            this.txb_Video_Ext_11.Leave += new System.EventHandler(this.txb_Video_Ext_11_Leave);
            // 
            // txb_Video_Ext_10
            // 
            this.txb_Video_Ext_10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_10.Location = new System.Drawing.Point(537, 23);
            this.txb_Video_Ext_10.Name = "txb_Video_Ext_10";
            this.txb_Video_Ext_10.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_10.TabIndex = 22;
            this.txb_Video_Ext_10.Leave += new System.EventHandler(this.txb_Video_Ext_10_Leave);
            // 
            // txb_Video_Ext_09
            // 
            this.txb_Video_Ext_09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_09.Location = new System.Drawing.Point(478, 23);
            this.txb_Video_Ext_09.Name = "txb_Video_Ext_09";
            this.txb_Video_Ext_09.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_09.TabIndex = 21;
            this.txb_Video_Ext_09.Leave += new System.EventHandler(this.txb_Video_Ext_09_Leave);
            // 
            // txb_Video_Ext_08
            // 
            this.txb_Video_Ext_08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_08.Location = new System.Drawing.Point(419, 23);
            this.txb_Video_Ext_08.Name = "txb_Video_Ext_08";
            this.txb_Video_Ext_08.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_08.TabIndex = 20;
            this.txb_Video_Ext_08.Leave += new System.EventHandler(this.txb_Video_Ext_08_Leave);
            // 
            // txb_Video_Ext_07
            // 
            this.txb_Video_Ext_07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_07.Location = new System.Drawing.Point(360, 23);
            this.txb_Video_Ext_07.Name = "txb_Video_Ext_07";
            this.txb_Video_Ext_07.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_07.TabIndex = 19;
            this.txb_Video_Ext_07.Leave += new System.EventHandler(this.txb_Video_Ext_07_Leave);
            // 
            // txb_Video_Ext_06
            // 
            this.txb_Video_Ext_06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_06.Location = new System.Drawing.Point(301, 23);
            this.txb_Video_Ext_06.Name = "txb_Video_Ext_06";
            this.txb_Video_Ext_06.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_06.TabIndex = 18;
            this.txb_Video_Ext_06.Leave += new System.EventHandler(this.txb_Video_Ext_06_Leave);
            // 
            // txb_Video_Ext_05
            // 
            this.txb_Video_Ext_05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_05.Location = new System.Drawing.Point(242, 23);
            this.txb_Video_Ext_05.Name = "txb_Video_Ext_05";
            this.txb_Video_Ext_05.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_05.TabIndex = 17;
            this.txb_Video_Ext_05.Leave += new System.EventHandler(this.txb_Video_Ext_05_Leave);
            // 
            // txb_Video_Ext_04
            // 
            this.txb_Video_Ext_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_04.Location = new System.Drawing.Point(183, 23);
            this.txb_Video_Ext_04.Name = "txb_Video_Ext_04";
            this.txb_Video_Ext_04.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_04.TabIndex = 16;
            this.txb_Video_Ext_04.Leave += new System.EventHandler(this.txb_Video_Ext_04_Leave);
            // 
            // txb_Video_Ext_03
            // 
            this.txb_Video_Ext_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_03.Location = new System.Drawing.Point(124, 23);
            this.txb_Video_Ext_03.Name = "txb_Video_Ext_03";
            this.txb_Video_Ext_03.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_03.TabIndex = 15;
            this.txb_Video_Ext_03.Leave += new System.EventHandler(this.txb_Video_Ext_03_Leave);
            // 
            // txb_Video_Ext_02
            // 
            this.txb_Video_Ext_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_02.Location = new System.Drawing.Point(65, 23);
            this.txb_Video_Ext_02.Name = "txb_Video_Ext_02";
            this.txb_Video_Ext_02.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_02.TabIndex = 14;
            this.txb_Video_Ext_02.Leave += new System.EventHandler(this.txb_Video_Ext_02_Leave);
            // 
            // txb_Video_Ext_01
            // 
            this.txb_Video_Ext_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Video_Ext_01.Location = new System.Drawing.Point(6, 23);
            this.txb_Video_Ext_01.Name = "txb_Video_Ext_01";
            this.txb_Video_Ext_01.Size = new System.Drawing.Size(53, 24);
            this.txb_Video_Ext_01.TabIndex = 13;
            this.txb_Video_Ext_01.Leave += new System.EventHandler(this.txb_Video_Ext_01_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txb_Img_Ext_20);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_19);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_18);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_17);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_16);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_15);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_14);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_13);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_12);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_11);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_10);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_09);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_08);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_07);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_06);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_05);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_04);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_03);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_02);
            this.groupBox1.Controls.Add(this.txb_Img_Ext_01);
            this.groupBox1.Location = new System.Drawing.Point(6, 210);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(596, 84);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Image Extensions";
            // 
            // txb_Img_Ext_20
            // 
            this.txb_Img_Ext_20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_20.Location = new System.Drawing.Point(537, 53);
            this.txb_Img_Ext_20.Name = "txb_Img_Ext_20";
            this.txb_Img_Ext_20.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_20.TabIndex = 32;
            this.txb_Img_Ext_20.Leave += new System.EventHandler(this.txb_Img_Ext_20_Leave);
            // 
            // txb_Img_Ext_19
            // 
            this.txb_Img_Ext_19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_19.Location = new System.Drawing.Point(478, 53);
            this.txb_Img_Ext_19.Name = "txb_Img_Ext_19";
            this.txb_Img_Ext_19.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_19.TabIndex = 31;
            this.txb_Img_Ext_19.Leave += new System.EventHandler(this.txb_Img_Ext_19_Leave);
            // 
            // txb_Img_Ext_18
            // 
            this.txb_Img_Ext_18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_18.Location = new System.Drawing.Point(419, 53);
            this.txb_Img_Ext_18.Name = "txb_Img_Ext_18";
            this.txb_Img_Ext_18.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_18.TabIndex = 30;
            this.txb_Img_Ext_18.Leave += new System.EventHandler(this.txb_Img_Ext_18_Leave);
            // 
            // txb_Img_Ext_17
            // 
            this.txb_Img_Ext_17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_17.Location = new System.Drawing.Point(360, 53);
            this.txb_Img_Ext_17.Name = "txb_Img_Ext_17";
            this.txb_Img_Ext_17.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_17.TabIndex = 29;
            this.txb_Img_Ext_17.Leave += new System.EventHandler(this.txb_Img_Ext_17_Leave);
            // 
            // txb_Img_Ext_16
            // 
            this.txb_Img_Ext_16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_16.Location = new System.Drawing.Point(301, 53);
            this.txb_Img_Ext_16.Name = "txb_Img_Ext_16";
            this.txb_Img_Ext_16.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_16.TabIndex = 28;
            this.txb_Img_Ext_16.Leave += new System.EventHandler(this.txb_Img_Ext_16_Leave);
            // 
            // txb_Img_Ext_15
            // 
            this.txb_Img_Ext_15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_15.Location = new System.Drawing.Point(242, 53);
            this.txb_Img_Ext_15.Name = "txb_Img_Ext_15";
            this.txb_Img_Ext_15.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_15.TabIndex = 27;
            this.txb_Img_Ext_15.Leave += new System.EventHandler(this.txb_Img_Ext_15_Leave);
            // 
            // txb_Img_Ext_14
            // 
            this.txb_Img_Ext_14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_14.Location = new System.Drawing.Point(183, 53);
            this.txb_Img_Ext_14.Name = "txb_Img_Ext_14";
            this.txb_Img_Ext_14.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_14.TabIndex = 26;
            this.txb_Img_Ext_14.Leave += new System.EventHandler(this.txb_Img_Ext_14_Leave);
            // 
            // txb_Img_Ext_13
            // 
            this.txb_Img_Ext_13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_13.Location = new System.Drawing.Point(124, 53);
            this.txb_Img_Ext_13.Name = "txb_Img_Ext_13";
            this.txb_Img_Ext_13.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_13.TabIndex = 25;
            this.txb_Img_Ext_13.Leave += new System.EventHandler(this.txb_Img_Ext_13_Leave);
            // 
            // txb_Img_Ext_12
            // 
            this.txb_Img_Ext_12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_12.Location = new System.Drawing.Point(65, 53);
            this.txb_Img_Ext_12.Name = "txb_Img_Ext_12";
            this.txb_Img_Ext_12.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_12.TabIndex = 24;
            this.txb_Img_Ext_12.Leave += new System.EventHandler(this.txb_Img_Ext_12_Leave);
            // 
            // txb_Img_Ext_11
            // 
            this.txb_Img_Ext_11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_11.Location = new System.Drawing.Point(6, 53);
            this.txb_Img_Ext_11.Name = "txb_Img_Ext_11";
            this.txb_Img_Ext_11.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_11.TabIndex = 23;
            this.txb_Img_Ext_11.Leave += new System.EventHandler(this.txb_Img_Ext_11_Leave);
            // 
            // txb_Img_Ext_10
            // 
            this.txb_Img_Ext_10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_10.Location = new System.Drawing.Point(537, 23);
            this.txb_Img_Ext_10.Name = "txb_Img_Ext_10";
            this.txb_Img_Ext_10.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_10.TabIndex = 22;
            this.txb_Img_Ext_10.Leave += new System.EventHandler(this.txb_Img_Ext_10_Leave);
            // 
            // txb_Img_Ext_09
            // 
            this.txb_Img_Ext_09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_09.Location = new System.Drawing.Point(478, 23);
            this.txb_Img_Ext_09.Name = "txb_Img_Ext_09";
            this.txb_Img_Ext_09.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_09.TabIndex = 21;
            this.txb_Img_Ext_09.Leave += new System.EventHandler(this.txb_Img_Ext_09_Leave);
            // 
            // txb_Img_Ext_08
            // 
            this.txb_Img_Ext_08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_08.Location = new System.Drawing.Point(419, 23);
            this.txb_Img_Ext_08.Name = "txb_Img_Ext_08";
            this.txb_Img_Ext_08.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_08.TabIndex = 20;
            this.txb_Img_Ext_08.Leave += new System.EventHandler(this.txb_Img_Ext_08_Leave);
            // 
            // txb_Img_Ext_07
            // 
            this.txb_Img_Ext_07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_07.Location = new System.Drawing.Point(360, 23);
            this.txb_Img_Ext_07.Name = "txb_Img_Ext_07";
            this.txb_Img_Ext_07.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_07.TabIndex = 19;
            this.txb_Img_Ext_07.Leave += new System.EventHandler(this.txb_Img_Ext_07_Leave);
            // 
            // txb_Img_Ext_06
            // 
            this.txb_Img_Ext_06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_06.Location = new System.Drawing.Point(301, 23);
            this.txb_Img_Ext_06.Name = "txb_Img_Ext_06";
            this.txb_Img_Ext_06.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_06.TabIndex = 18;
            this.txb_Img_Ext_06.Leave += new System.EventHandler(this.txb_Img_Ext_06_Leave);
            // 
            // txb_Img_Ext_05
            // 
            this.txb_Img_Ext_05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_05.Location = new System.Drawing.Point(242, 23);
            this.txb_Img_Ext_05.Name = "txb_Img_Ext_05";
            this.txb_Img_Ext_05.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_05.TabIndex = 17;
            this.txb_Img_Ext_05.Leave += new System.EventHandler(this.txb_Img_Ext_05_Leave);
            // 
            // txb_Img_Ext_04
            // 
            this.txb_Img_Ext_04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_04.Location = new System.Drawing.Point(183, 23);
            this.txb_Img_Ext_04.Name = "txb_Img_Ext_04";
            this.txb_Img_Ext_04.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_04.TabIndex = 16;
            this.txb_Img_Ext_04.Leave += new System.EventHandler(this.txb_Img_Ext_04_Leave);
            // 
            // txb_Img_Ext_03
            // 
            this.txb_Img_Ext_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_03.Location = new System.Drawing.Point(124, 23);
            this.txb_Img_Ext_03.Name = "txb_Img_Ext_03";
            this.txb_Img_Ext_03.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_03.TabIndex = 15;
            this.txb_Img_Ext_03.Leave += new System.EventHandler(this.txb_Img_Ext_03_Leave);
            // 
            // txb_Img_Ext_02
            // 
            this.txb_Img_Ext_02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_02.Location = new System.Drawing.Point(65, 23);
            this.txb_Img_Ext_02.Name = "txb_Img_Ext_02";
            this.txb_Img_Ext_02.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_02.TabIndex = 14;
            this.txb_Img_Ext_02.Leave += new System.EventHandler(this.txb_Img_Ext_02_Leave);
            // 
            // txb_Img_Ext_01
            // 
            this.txb_Img_Ext_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Img_Ext_01.Location = new System.Drawing.Point(6, 23);
            this.txb_Img_Ext_01.Name = "txb_Img_Ext_01";
            this.txb_Img_Ext_01.Size = new System.Drawing.Size(53, 24);
            this.txb_Img_Ext_01.TabIndex = 13;
            this.txb_Img_Ext_01.Leave += new System.EventHandler(this.txb_Img_Ext_01_Leave);
            // 
            // btn_Usual_Directory
            // 
            this.btn_Usual_Directory.Location = new System.Drawing.Point(522, 37);
            this.btn_Usual_Directory.Name = "btn_Usual_Directory";
            this.btn_Usual_Directory.Size = new System.Drawing.Size(80, 25);
            this.btn_Usual_Directory.TabIndex = 10;
            this.btn_Usual_Directory.Text = "Usual Dir.";
            this.btn_Usual_Directory.UseVisualStyleBackColor = true;
            this.btn_Usual_Directory.Click += new System.EventHandler(this.btn_Usual_Directory_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(436, 37);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 25);
            this.button6.TabIndex = 9;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(350, 37);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(80, 25);
            this.button5.TabIndex = 8;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // btn_Change
            // 
            this.btn_Change.Location = new System.Drawing.Point(6, 37);
            this.btn_Change.Name = "btn_Change";
            this.btn_Change.Size = new System.Drawing.Size(166, 25);
            this.btn_Change.TabIndex = 5;
            this.btn_Change.Text = "Rename file by date";
            this.btn_Change.UseVisualStyleBackColor = true;
            this.btn_Change.Click += new System.EventHandler(this.btn_Change_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.numUpDn_View_Index);
            this.tabPage2.Controls.Add(this.numUpDn_DisplayTime);
            this.tabPage2.Controls.Add(this.list_ViewFiles);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.btn_Viewer_Set_Index);
            this.tabPage2.Controls.Add(this.btn_Viewer_Start);
            this.tabPage2.Controls.Add(this.txb_ViewFileName);
            this.tabPage2.Controls.Add(this.btn_Viewer_Next);
            this.tabPage2.Controls.Add(this.btn_Viewer_Prev);
            this.tabPage2.Controls.Add(this.btn_Viewer_Stop);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1244, 638);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Viewer";
            // 
            // numUpDn_View_Index
            // 
            this.numUpDn_View_Index.Location = new System.Drawing.Point(264, 36);
            this.numUpDn_View_Index.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numUpDn_View_Index.Name = "numUpDn_View_Index";
            this.numUpDn_View_Index.Size = new System.Drawing.Size(80, 24);
            this.numUpDn_View_Index.TabIndex = 5;
            this.numUpDn_View_Index.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numUpDn_DisplayTime
            // 
            this.numUpDn_DisplayTime.Location = new System.Drawing.Point(350, 37);
            this.numUpDn_DisplayTime.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numUpDn_DisplayTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_DisplayTime.Name = "numUpDn_DisplayTime";
            this.numUpDn_DisplayTime.Size = new System.Drawing.Size(80, 24);
            this.numUpDn_DisplayTime.TabIndex = 7;
            this.numUpDn_DisplayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_DisplayTime.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // list_ViewFiles
            // 
            this.list_ViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_ViewFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.list_ViewFiles.Font = new System.Drawing.Font("Meiryo UI", 6F);
            this.list_ViewFiles.FormattingEnabled = true;
            this.list_ViewFiles.ItemHeight = 10;
            this.list_ViewFiles.Location = new System.Drawing.Point(972, 6);
            this.list_ViewFiles.Name = "list_ViewFiles";
            this.list_ViewFiles.Size = new System.Drawing.Size(266, 624);
            this.list_ViewFiles.TabIndex = 8;
            this.list_ViewFiles.SelectedIndexChanged += new System.EventHandler(this.list_ViewFiles_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label1.Location = new System.Drawing.Point(350, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 28);
            this.label1.TabIndex = 6;
            this.label1.Text = "Display time\r\n[millisecond]";
            // 
            // btn_Viewer_Set_Index
            // 
            this.btn_Viewer_Set_Index.Location = new System.Drawing.Point(264, 6);
            this.btn_Viewer_Set_Index.Name = "btn_Viewer_Set_Index";
            this.btn_Viewer_Set_Index.Size = new System.Drawing.Size(80, 25);
            this.btn_Viewer_Set_Index.TabIndex = 4;
            this.btn_Viewer_Set_Index.Text = "Set Index";
            this.btn_Viewer_Set_Index.UseVisualStyleBackColor = true;
            this.btn_Viewer_Set_Index.Click += new System.EventHandler(this.btn_Viewer_Set_Index_Click);
            // 
            // btn_Viewer_Start
            // 
            this.btn_Viewer_Start.Location = new System.Drawing.Point(6, 6);
            this.btn_Viewer_Start.Name = "btn_Viewer_Start";
            this.btn_Viewer_Start.Size = new System.Drawing.Size(80, 25);
            this.btn_Viewer_Start.TabIndex = 0;
            this.btn_Viewer_Start.Text = "AutoView";
            this.btn_Viewer_Start.UseVisualStyleBackColor = true;
            this.btn_Viewer_Start.Click += new System.EventHandler(this.btn_Viewer_Start_Click);
            // 
            // txb_ViewFileName
            // 
            this.txb_ViewFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_ViewFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.txb_ViewFileName.Location = new System.Drawing.Point(6, 68);
            this.txb_ViewFileName.Name = "txb_ViewFileName";
            this.txb_ViewFileName.Size = new System.Drawing.Size(960, 24);
            this.txb_ViewFileName.TabIndex = 10;
            // 
            // btn_Viewer_Next
            // 
            this.btn_Viewer_Next.Location = new System.Drawing.Point(178, 6);
            this.btn_Viewer_Next.Name = "btn_Viewer_Next";
            this.btn_Viewer_Next.Size = new System.Drawing.Size(80, 55);
            this.btn_Viewer_Next.TabIndex = 3;
            this.btn_Viewer_Next.Text = "Next >";
            this.btn_Viewer_Next.UseVisualStyleBackColor = true;
            this.btn_Viewer_Next.Click += new System.EventHandler(this.btn_Viewer_Next_Click);
            // 
            // btn_Viewer_Prev
            // 
            this.btn_Viewer_Prev.Location = new System.Drawing.Point(92, 6);
            this.btn_Viewer_Prev.Name = "btn_Viewer_Prev";
            this.btn_Viewer_Prev.Size = new System.Drawing.Size(80, 55);
            this.btn_Viewer_Prev.TabIndex = 2;
            this.btn_Viewer_Prev.Text = "< Prev";
            this.btn_Viewer_Prev.UseVisualStyleBackColor = true;
            this.btn_Viewer_Prev.Click += new System.EventHandler(this.btn_Viewer_Prev_Click);
            // 
            // btn_Viewer_Stop
            // 
            this.btn_Viewer_Stop.Location = new System.Drawing.Point(6, 37);
            this.btn_Viewer_Stop.Name = "btn_Viewer_Stop";
            this.btn_Viewer_Stop.Size = new System.Drawing.Size(80, 25);
            this.btn_Viewer_Stop.TabIndex = 1;
            this.btn_Viewer_Stop.Text = "Stop";
            this.btn_Viewer_Stop.UseVisualStyleBackColor = true;
            this.btn_Viewer_Stop.Click += new System.EventHandler(this.btn_Viewer_Stop_Click);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1280, 720);
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Re Name (File name rewriting system) | Provided by ZenneLio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.Shown += new System.EventHandler(this.frm_Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Start_Number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_Digit)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_View_Index)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_DisplayTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txb_SelectFolder;
        private System.Windows.Forms.ListBox list_Files;
        private System.Windows.Forms.ComboBox cmb_Function;
        private System.Windows.Forms.Button btn_Function;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_Reference;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btn_Usual_Directory;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btn_Change;
        private System.Windows.Forms.Button btn_Viewer_Next;
        private System.Windows.Forms.Button btn_Viewer_Prev;
        private System.Windows.Forms.Button btn_Viewer_Stop;
        private System.Windows.Forms.NumericUpDown numUpDn_DisplayTime;
        private System.Windows.Forms.ListBox list_ViewFiles;
        private System.Windows.Forms.TextBox txb_ViewFileName;
        private System.Windows.Forms.Button btn_Viewer_Start;
        private System.Windows.Forms.Button btn_Viewer_Set_Index;
        private System.Windows.Forms.NumericUpDown numUpDn_View_Index;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txb_Img_Ext_20;
        private System.Windows.Forms.TextBox txb_Img_Ext_19;
        private System.Windows.Forms.TextBox txb_Img_Ext_18;
        private System.Windows.Forms.TextBox txb_Img_Ext_17;
        private System.Windows.Forms.TextBox txb_Img_Ext_16;
        private System.Windows.Forms.TextBox txb_Img_Ext_15;
        private System.Windows.Forms.TextBox txb_Img_Ext_14;
        private System.Windows.Forms.TextBox txb_Img_Ext_13;
        private System.Windows.Forms.TextBox txb_Img_Ext_12;
        private System.Windows.Forms.TextBox txb_Img_Ext_11;
        private System.Windows.Forms.TextBox txb_Img_Ext_10;
        private System.Windows.Forms.TextBox txb_Img_Ext_09;
        private System.Windows.Forms.TextBox txb_Img_Ext_08;
        private System.Windows.Forms.TextBox txb_Img_Ext_07;
        private System.Windows.Forms.TextBox txb_Img_Ext_06;
        private System.Windows.Forms.TextBox txb_Img_Ext_05;
        private System.Windows.Forms.TextBox txb_Img_Ext_04;
        private System.Windows.Forms.TextBox txb_Img_Ext_03;
        private System.Windows.Forms.TextBox txb_Img_Ext_02;
        private System.Windows.Forms.TextBox txb_Img_Ext_01;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txb_Video_Ext_20;
        private System.Windows.Forms.TextBox txb_Video_Ext_19;
        private System.Windows.Forms.TextBox txb_Video_Ext_18;
        private System.Windows.Forms.TextBox txb_Video_Ext_17;
        private System.Windows.Forms.TextBox txb_Video_Ext_16;
        private System.Windows.Forms.TextBox txb_Video_Ext_15;
        private System.Windows.Forms.TextBox txb_Video_Ext_14;
        private System.Windows.Forms.TextBox txb_Video_Ext_13;
        private System.Windows.Forms.TextBox txb_Video_Ext_12;
        private System.Windows.Forms.TextBox txb_Video_Ext_11;
        private System.Windows.Forms.TextBox txb_Video_Ext_10;
        private System.Windows.Forms.TextBox txb_Video_Ext_09;
        private System.Windows.Forms.TextBox txb_Video_Ext_08;
        private System.Windows.Forms.TextBox txb_Video_Ext_07;
        private System.Windows.Forms.TextBox txb_Video_Ext_06;
        private System.Windows.Forms.TextBox txb_Video_Ext_05;
        private System.Windows.Forms.TextBox txb_Video_Ext_04;
        private System.Windows.Forms.TextBox txb_Video_Ext_03;
        private System.Windows.Forms.TextBox txb_Video_Ext_02;
        private System.Windows.Forms.TextBox txb_Video_Ext_01;
        private System.Windows.Forms.Label lbl_Start_Number;
        private System.Windows.Forms.TextBox txb_Text_Forward;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txb_Text_Back;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdb_Target_Video;
        private System.Windows.Forms.RadioButton rdb_Target_Image;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txb_Text_Substitution_Before;
        private System.Windows.Forms.TextBox txb_Text_Substitution_After;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown numUpDn_Digit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_File_List;
        private System.Windows.Forms.NumericUpDown numUpDn_Start_Number;
    }
}
