namespace enforceLawSystem.WenShu
{
    partial class FormQiangZhiCuoShiXianChangBiLu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQiangZhiCuoShiXianChangBiLu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxWenShuComment = new System.Windows.Forms.TextBox();
            this.richTextBoxZhuYaoNeiRong = new System.Windows.Forms.RichTextBox();
            this.textBoxVehicleType = new System.Windows.Forms.TextBox();
            this.textBoxVehicleID = new System.Windows.Forms.TextBox();
            this.textBoxVehicleDriverPhone = new System.Windows.Forms.TextBox();
            this.comboBoxZhiFa3 = new System.Windows.Forms.ComboBox();
            this.textBoxZhiFaID2 = new System.Windows.Forms.TextBox();
            this.comboBoxZhiFa2 = new System.Windows.Forms.ComboBox();
            this.textBoxZhiFaDiDian = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.labelZhiFa2 = new System.Windows.Forms.Label();
            this.labelZhiFa1 = new System.Windows.Forms.Label();
            this.textBoxZhiFaID1 = new System.Windows.Forms.TextBox();
            this.comboBoxZhiFa1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.textBoxXianCangRenYuan = new System.Windows.Forms.TextBox();
            this.textBoxVehicleDriverCompany = new System.Windows.Forms.TextBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.textBoxVehicleDriverSexes = new System.Windows.Forms.TextBox();
            this.textBoxVehicleDriverRalationship = new System.Windows.Forms.TextBox();
            this.textBoxVehicleDriverIDNumber = new System.Windows.Forms.TextBox();
            this.textBoxVehicleDriverAddress = new System.Windows.Forms.TextBox();
            this.textBoxVehicleDriver = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 44);
            this.panel1.TabIndex = 1;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTitle.Location = new System.Drawing.Point(203, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(212, 27);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "行政强制措施现场笔录";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton1,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 632);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 55);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.MergeIndex = 14;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(36, 52);
            this.toolStripButton8.Text = "保存";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.MergeIndex = 15;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 52);
            this.toolStripButton2.Text = "修改";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.MergeIndex = 16;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 52);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 55);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tick_48.png");
            this.imageList1.Images.SetKeyName(1, "plus_48.png");
            this.imageList1.Images.SetKeyName(2, "pencil_48.png");
            this.imageList1.Images.SetKeyName(3, "delete_48.png");
            this.imageList1.Images.SetKeyName(4, "search_48.png");
            this.imageList1.Images.SetKeyName(5, "NetByte Design Studio - 0107.ico");
            this.imageList1.Images.SetKeyName(6, "NetByte Design Studio - 0105.ico");
            this.imageList1.Images.SetKeyName(7, "NetByte Design Studio - 0107.png");
            this.imageList1.Images.SetKeyName(8, "NetByte Design Studio - 0105.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBoxWenShuComment);
            this.panel2.Controls.Add(this.richTextBoxZhuYaoNeiRong);
            this.panel2.Controls.Add(this.textBoxVehicleType);
            this.panel2.Controls.Add(this.textBoxVehicleID);
            this.panel2.Controls.Add(this.textBoxVehicleDriverPhone);
            this.panel2.Controls.Add(this.comboBoxZhiFa3);
            this.panel2.Controls.Add(this.textBoxZhiFaID2);
            this.panel2.Controls.Add(this.comboBoxZhiFa2);
            this.panel2.Controls.Add(this.textBoxZhiFaDiDian);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.dateTimePicker4);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.labelZhiFa2);
            this.panel2.Controls.Add(this.labelZhiFa1);
            this.panel2.Controls.Add(this.textBoxZhiFaID1);
            this.panel2.Controls.Add(this.comboBoxZhiFa1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dateTimePicker3);
            this.panel2.Controls.Add(this.textBoxXianCangRenYuan);
            this.panel2.Controls.Add(this.textBoxVehicleDriverCompany);
            this.panel2.Controls.Add(this.dateTimePicker2);
            this.panel2.Controls.Add(this.textBoxVehicleDriverSexes);
            this.panel2.Controls.Add(this.textBoxVehicleDriverRalationship);
            this.panel2.Controls.Add(this.textBoxVehicleDriverIDNumber);
            this.panel2.Controls.Add(this.textBoxVehicleDriverAddress);
            this.panel2.Controls.Add(this.textBoxVehicleDriver);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(704, 588);
            this.panel2.TabIndex = 66;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(121, 272);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 12);
            this.label6.TabIndex = 189;
            this.label6.Text = "在检查中发现：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(577, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 188;
            this.label5.Text = "至";
            // 
            // textBoxWenShuComment
            // 
            this.textBoxWenShuComment.Location = new System.Drawing.Point(132, 514);
            this.textBoxWenShuComment.MaxLength = 200;
            this.textBoxWenShuComment.Name = "textBoxWenShuComment";
            this.textBoxWenShuComment.Size = new System.Drawing.Size(535, 21);
            this.textBoxWenShuComment.TabIndex = 13;
            // 
            // richTextBoxZhuYaoNeiRong
            // 
            this.richTextBoxZhuYaoNeiRong.Location = new System.Drawing.Point(87, 290);
            this.richTextBoxZhuYaoNeiRong.MaxLength = 5000;
            this.richTextBoxZhuYaoNeiRong.Name = "richTextBoxZhuYaoNeiRong";
            this.richTextBoxZhuYaoNeiRong.Size = new System.Drawing.Size(580, 127);
            this.richTextBoxZhuYaoNeiRong.TabIndex = 10;
            this.richTextBoxZhuYaoNeiRong.Text = "";
            // 
            // textBoxVehicleType
            // 
            this.textBoxVehicleType.Enabled = false;
            this.textBoxVehicleType.Location = new System.Drawing.Point(498, 237);
            this.textBoxVehicleType.Name = "textBoxVehicleType";
            this.textBoxVehicleType.Size = new System.Drawing.Size(172, 21);
            this.textBoxVehicleType.TabIndex = 185;
            // 
            // textBoxVehicleID
            // 
            this.textBoxVehicleID.Enabled = false;
            this.textBoxVehicleID.Location = new System.Drawing.Point(205, 237);
            this.textBoxVehicleID.Name = "textBoxVehicleID";
            this.textBoxVehicleID.Size = new System.Drawing.Size(162, 21);
            this.textBoxVehicleID.TabIndex = 184;
            // 
            // textBoxVehicleDriverPhone
            // 
            this.textBoxVehicleDriverPhone.Enabled = false;
            this.textBoxVehicleDriverPhone.Location = new System.Drawing.Point(498, 175);
            this.textBoxVehicleDriverPhone.Name = "textBoxVehicleDriverPhone";
            this.textBoxVehicleDriverPhone.Size = new System.Drawing.Size(172, 21);
            this.textBoxVehicleDriverPhone.TabIndex = 183;
            // 
            // comboBoxZhiFa3
            // 
            this.comboBoxZhiFa3.FormattingEnabled = true;
            this.comboBoxZhiFa3.Location = new System.Drawing.Point(565, 69);
            this.comboBoxZhiFa3.MaxLength = 50;
            this.comboBoxZhiFa3.Name = "comboBoxZhiFa3";
            this.comboBoxZhiFa3.Size = new System.Drawing.Size(105, 20);
            this.comboBoxZhiFa3.TabIndex = 8;
            // 
            // textBoxZhiFaID2
            // 
            this.textBoxZhiFaID2.Location = new System.Drawing.Point(331, 83);
            this.textBoxZhiFaID2.MaxLength = 50;
            this.textBoxZhiFaID2.Name = "textBoxZhiFaID2";
            this.textBoxZhiFaID2.Size = new System.Drawing.Size(159, 21);
            this.textBoxZhiFaID2.TabIndex = 7;
            // 
            // comboBoxZhiFa2
            // 
            this.comboBoxZhiFa2.FormattingEnabled = true;
            this.comboBoxZhiFa2.Location = new System.Drawing.Point(87, 83);
            this.comboBoxZhiFa2.MaxLength = 50;
            this.comboBoxZhiFa2.Name = "comboBoxZhiFa2";
            this.comboBoxZhiFa2.Size = new System.Drawing.Size(107, 20);
            this.comboBoxZhiFa2.TabIndex = 6;
            this.comboBoxZhiFa2.SelectedValueChanged += new System.EventHandler(this.comboBoxZhiFa2_SelectedValueChanged);
            // 
            // textBoxZhiFaDiDian
            // 
            this.textBoxZhiFaDiDian.Location = new System.Drawing.Point(87, 23);
            this.textBoxZhiFaDiDian.MaxLength = 100;
            this.textBoxZhiFaDiDian.Name = "textBoxZhiFaDiDian";
            this.textBoxZhiFaDiDian.Size = new System.Drawing.Size(235, 21);
            this.textBoxZhiFaDiDian.TabIndex = 1;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimePicker1.CustomFormat = "yyyy年MM月dd日HH时mm分";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(418, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(153, 21);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Location = new System.Drawing.Point(491, 547);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(176, 21);
            this.dateTimePicker4.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(278, 553);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 176;
            this.label7.Text = "、";
            // 
            // labelZhiFa2
            // 
            this.labelZhiFa2.AutoSize = true;
            this.labelZhiFa2.Location = new System.Drawing.Point(332, 553);
            this.labelZhiFa2.Name = "labelZhiFa2";
            this.labelZhiFa2.Size = new System.Drawing.Size(41, 12);
            this.labelZhiFa2.TabIndex = 175;
            this.labelZhiFa2.Text = "label6";
            // 
            // labelZhiFa1
            // 
            this.labelZhiFa1.AutoSize = true;
            this.labelZhiFa1.Location = new System.Drawing.Point(205, 553);
            this.labelZhiFa1.Name = "labelZhiFa1";
            this.labelZhiFa1.Size = new System.Drawing.Size(41, 12);
            this.labelZhiFa1.TabIndex = 174;
            this.labelZhiFa1.Text = "label5";
            // 
            // textBoxZhiFaID1
            // 
            this.textBoxZhiFaID1.Location = new System.Drawing.Point(331, 55);
            this.textBoxZhiFaID1.MaxLength = 50;
            this.textBoxZhiFaID1.Name = "textBoxZhiFaID1";
            this.textBoxZhiFaID1.Size = new System.Drawing.Size(159, 21);
            this.textBoxZhiFaID1.TabIndex = 5;
            // 
            // comboBoxZhiFa1
            // 
            this.comboBoxZhiFa1.FormattingEnabled = true;
            this.comboBoxZhiFa1.Location = new System.Drawing.Point(87, 56);
            this.comboBoxZhiFa1.MaxLength = 50;
            this.comboBoxZhiFa1.Name = "comboBoxZhiFa1";
            this.comboBoxZhiFa1.Size = new System.Drawing.Size(107, 20);
            this.comboBoxZhiFa1.TabIndex = 4;
            this.comboBoxZhiFa1.SelectedValueChanged += new System.EventHandler(this.comboBoxZhiFa1_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(48, 440);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 171;
            this.label4.Text = "容";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(48, 395);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 170;
            this.label3.Text = "内";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(48, 352);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 169;
            this.label2.Text = "要";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(48, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 16);
            this.label1.TabIndex = 168;
            this.label1.Text = "主";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new System.Drawing.Point(491, 484);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(176, 21);
            this.dateTimePicker3.TabIndex = 12;
            // 
            // textBoxXianCangRenYuan
            // 
            this.textBoxXianCangRenYuan.Location = new System.Drawing.Point(491, 458);
            this.textBoxXianCangRenYuan.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxXianCangRenYuan.MaxLength = 50;
            this.textBoxXianCangRenYuan.Name = "textBoxXianCangRenYuan";
            this.textBoxXianCangRenYuan.Size = new System.Drawing.Size(176, 21);
            this.textBoxXianCangRenYuan.TabIndex = 11;
            // 
            // textBoxVehicleDriverCompany
            // 
            this.textBoxVehicleDriverCompany.Enabled = false;
            this.textBoxVehicleDriverCompany.Location = new System.Drawing.Point(205, 175);
            this.textBoxVehicleDriverCompany.Name = "textBoxVehicleDriverCompany";
            this.textBoxVehicleDriverCompany.Size = new System.Drawing.Size(162, 21);
            this.textBoxVehicleDriverCompany.TabIndex = 156;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "HH时mm分";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(600, 23);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(67, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // textBoxVehicleDriverSexes
            // 
            this.textBoxVehicleDriverSexes.Enabled = false;
            this.textBoxVehicleDriverSexes.Location = new System.Drawing.Point(498, 112);
            this.textBoxVehicleDriverSexes.Name = "textBoxVehicleDriverSexes";
            this.textBoxVehicleDriverSexes.Size = new System.Drawing.Size(172, 21);
            this.textBoxVehicleDriverSexes.TabIndex = 119;
            // 
            // textBoxVehicleDriverRalationship
            // 
            this.textBoxVehicleDriverRalationship.Enabled = false;
            this.textBoxVehicleDriverRalationship.Location = new System.Drawing.Point(498, 145);
            this.textBoxVehicleDriverRalationship.Name = "textBoxVehicleDriverRalationship";
            this.textBoxVehicleDriverRalationship.Size = new System.Drawing.Size(172, 21);
            this.textBoxVehicleDriverRalationship.TabIndex = 114;
            // 
            // textBoxVehicleDriverIDNumber
            // 
            this.textBoxVehicleDriverIDNumber.Enabled = false;
            this.textBoxVehicleDriverIDNumber.Location = new System.Drawing.Point(205, 145);
            this.textBoxVehicleDriverIDNumber.Name = "textBoxVehicleDriverIDNumber";
            this.textBoxVehicleDriverIDNumber.Size = new System.Drawing.Size(162, 21);
            this.textBoxVehicleDriverIDNumber.TabIndex = 113;
            // 
            // textBoxVehicleDriverAddress
            // 
            this.textBoxVehicleDriverAddress.Enabled = false;
            this.textBoxVehicleDriverAddress.Location = new System.Drawing.Point(205, 206);
            this.textBoxVehicleDriverAddress.Name = "textBoxVehicleDriverAddress";
            this.textBoxVehicleDriverAddress.Size = new System.Drawing.Size(465, 21);
            this.textBoxVehicleDriverAddress.TabIndex = 112;
            // 
            // textBoxVehicleDriver
            // 
            this.textBoxVehicleDriver.Enabled = false;
            this.textBoxVehicleDriver.Location = new System.Drawing.Point(205, 112);
            this.textBoxVehicleDriver.Name = "textBoxVehicleDriver";
            this.textBoxVehicleDriver.Size = new System.Drawing.Size(162, 21);
            this.textBoxVehicleDriver.TabIndex = 111;
            // 
            // FormQiangZhiCuoShiXianChangBiLu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 687);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQiangZhiCuoShiXianChangBiLu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "行政强制措施现场笔录";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TextBox textBoxVehicleDriverSexes;
        private System.Windows.Forms.TextBox textBoxVehicleDriverRalationship;
        private System.Windows.Forms.TextBox textBoxVehicleDriverIDNumber;
        private System.Windows.Forms.TextBox textBoxVehicleDriverAddress;
        private System.Windows.Forms.TextBox textBoxVehicleDriver;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.TextBox textBoxVehicleDriverCompany;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.TextBox textBoxXianCangRenYuan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelZhiFa2;
        private System.Windows.Forms.Label labelZhiFa1;
        private System.Windows.Forms.TextBox textBoxZhiFaID1;
        private System.Windows.Forms.ComboBox comboBoxZhiFa1;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox comboBoxZhiFa3;
        private System.Windows.Forms.TextBox textBoxZhiFaID2;
        private System.Windows.Forms.ComboBox comboBoxZhiFa2;
        private System.Windows.Forms.TextBox textBoxZhiFaDiDian;
        private System.Windows.Forms.RichTextBox richTextBoxZhuYaoNeiRong;
        private System.Windows.Forms.TextBox textBoxVehicleType;
        private System.Windows.Forms.TextBox textBoxVehicleID;
        private System.Windows.Forms.TextBox textBoxVehicleDriverPhone;
        private System.Windows.Forms.TextBox textBoxWenShuComment;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
