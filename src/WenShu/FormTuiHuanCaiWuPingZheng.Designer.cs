namespace enforceLawSystem.WenShu
{
    partial class FormTuiHuanCaiWuPingZheng
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTuiHuanCaiWuPingZheng));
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
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBaoGuanRen = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBoxPartySex = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTuiHuanShuoMing = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTuiHuanDiDian = new System.Windows.Forms.TextBox();
            this.textBoxDangShiRen = new System.Windows.Forms.TextBox();
            this.comboBoxZhiFa2 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhiFa1 = new System.Windows.Forms.ComboBox();
            this.textBoxBeiZhu6 = new System.Windows.Forms.TextBox();
            this.textBoxShuLiang6 = new System.Windows.Forms.TextBox();
            this.comboBoxGuiGe6 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhengJu6 = new System.Windows.Forms.ComboBox();
            this.textBoxXuHao6 = new System.Windows.Forms.TextBox();
            this.textBoxBeiZhu5 = new System.Windows.Forms.TextBox();
            this.textBoxBeiZhu4 = new System.Windows.Forms.TextBox();
            this.textBoxBeiZhu3 = new System.Windows.Forms.TextBox();
            this.textBoxBeiZhu2 = new System.Windows.Forms.TextBox();
            this.textBoxBeiZhu1 = new System.Windows.Forms.TextBox();
            this.textBoxPartyPhone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTuiHuanYiJu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxShuLiang5 = new System.Windows.Forms.TextBox();
            this.comboBoxGuiGe5 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhengJu5 = new System.Windows.Forms.ComboBox();
            this.textBoxXuHao5 = new System.Windows.Forms.TextBox();
            this.textBoxShuLiang4 = new System.Windows.Forms.TextBox();
            this.comboBoxGuiGe4 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhengJu4 = new System.Windows.Forms.ComboBox();
            this.textBoxXuHao4 = new System.Windows.Forms.TextBox();
            this.textBoxShuLiang3 = new System.Windows.Forms.TextBox();
            this.comboBoxGuiGe3 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhengJu3 = new System.Windows.Forms.ComboBox();
            this.textBoxXuHao3 = new System.Windows.Forms.TextBox();
            this.textBoxShuLiang2 = new System.Windows.Forms.TextBox();
            this.comboBoxGuiGe2 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhengJu2 = new System.Windows.Forms.ComboBox();
            this.textBoxXuHao2 = new System.Windows.Forms.TextBox();
            this.textBoxShuLiang1 = new System.Windows.Forms.TextBox();
            this.comboBoxGuiGe1 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhengJu1 = new System.Windows.Forms.ComboBox();
            this.textBoxXuHao1 = new System.Windows.Forms.TextBox();
            this.textBoxPartyPhone2 = new System.Windows.Forms.TextBox();
            this.textBoxPartyLeader = new System.Windows.Forms.TextBox();
            this.textBoxPartyAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxPartyName2 = new System.Windows.Forms.TextBox();
            this.textBoxpartyIDNumber = new System.Windows.Forms.TextBox();
            this.textBoxPartyAddress = new System.Windows.Forms.TextBox();
            this.textBoxPartyName = new System.Windows.Forms.TextBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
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
            this.labelTitle.Location = new System.Drawing.Point(180, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(332, 27);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "扣押财物退还收据（退还财物凭证）";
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
            this.panel2.Controls.Add(this.textBoxBaoGuanRen);
            this.panel2.Controls.Add(this.dateTimePicker4);
            this.panel2.Controls.Add(this.dateTimePicker2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.textBoxPartySex);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.textBoxTuiHuanShuoMing);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxTuiHuanDiDian);
            this.panel2.Controls.Add(this.textBoxDangShiRen);
            this.panel2.Controls.Add(this.comboBoxZhiFa2);
            this.panel2.Controls.Add(this.comboBoxZhiFa1);
            this.panel2.Controls.Add(this.textBoxBeiZhu6);
            this.panel2.Controls.Add(this.textBoxShuLiang6);
            this.panel2.Controls.Add(this.comboBoxGuiGe6);
            this.panel2.Controls.Add(this.comboBoxZhengJu6);
            this.panel2.Controls.Add(this.textBoxXuHao6);
            this.panel2.Controls.Add(this.textBoxBeiZhu5);
            this.panel2.Controls.Add(this.textBoxBeiZhu4);
            this.panel2.Controls.Add(this.textBoxBeiZhu3);
            this.panel2.Controls.Add(this.textBoxBeiZhu2);
            this.panel2.Controls.Add(this.textBoxBeiZhu1);
            this.panel2.Controls.Add(this.textBoxPartyPhone);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBoxTuiHuanYiJu);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBoxShuLiang5);
            this.panel2.Controls.Add(this.comboBoxGuiGe5);
            this.panel2.Controls.Add(this.comboBoxZhengJu5);
            this.panel2.Controls.Add(this.textBoxXuHao5);
            this.panel2.Controls.Add(this.textBoxShuLiang4);
            this.panel2.Controls.Add(this.comboBoxGuiGe4);
            this.panel2.Controls.Add(this.comboBoxZhengJu4);
            this.panel2.Controls.Add(this.textBoxXuHao4);
            this.panel2.Controls.Add(this.textBoxShuLiang3);
            this.panel2.Controls.Add(this.comboBoxGuiGe3);
            this.panel2.Controls.Add(this.comboBoxZhengJu3);
            this.panel2.Controls.Add(this.textBoxXuHao3);
            this.panel2.Controls.Add(this.textBoxShuLiang2);
            this.panel2.Controls.Add(this.comboBoxGuiGe2);
            this.panel2.Controls.Add(this.comboBoxZhengJu2);
            this.panel2.Controls.Add(this.textBoxXuHao2);
            this.panel2.Controls.Add(this.textBoxShuLiang1);
            this.panel2.Controls.Add(this.comboBoxGuiGe1);
            this.panel2.Controls.Add(this.comboBoxZhengJu1);
            this.panel2.Controls.Add(this.textBoxXuHao1);
            this.panel2.Controls.Add(this.textBoxPartyPhone2);
            this.panel2.Controls.Add(this.textBoxPartyLeader);
            this.panel2.Controls.Add(this.textBoxPartyAddress2);
            this.panel2.Controls.Add(this.textBoxPartyName2);
            this.panel2.Controls.Add(this.textBoxpartyIDNumber);
            this.panel2.Controls.Add(this.textBoxPartyAddress);
            this.panel2.Controls.Add(this.textBoxPartyName);
            this.panel2.Controls.Add(this.dateTimePicker3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(704, 588);
            this.panel2.TabIndex = 66;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Location = new System.Drawing.Point(564, 548);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(109, 21);
            this.dateTimePicker4.TabIndex = 183;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(332, 517);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(128, 21);
            this.dateTimePicker2.TabIndex = 182;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 551);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 181;
            this.label1.Text = "第三人（保管人）：";
            // 
            // textBoxBaoGuanRen
            // 
            this.textBoxBaoGuanRen.Location = new System.Drawing.Point(134, 548);
            this.textBoxBaoGuanRen.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxBaoGuanRen.MaxLength = 50;
            this.textBoxBaoGuanRen.Name = "textBoxBaoGuanRen";
            this.textBoxBaoGuanRen.Size = new System.Drawing.Size(78, 21);
            this.textBoxBaoGuanRen.TabIndex = 180;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy年MM月dd日HH时mm分";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(483, 206);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(187, 21);
            this.dateTimePicker1.TabIndex = 179;
            // 
            // textBoxPartySex
            // 
            this.textBoxPartySex.Enabled = false;
            this.textBoxPartySex.Location = new System.Drawing.Point(524, 17);
            this.textBoxPartySex.Name = "textBoxPartySex";
            this.textBoxPartySex.Size = new System.Drawing.Size(135, 21);
            this.textBoxPartySex.TabIndex = 178;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(352, 551);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 12);
            this.label9.TabIndex = 177;
            this.label9.Text = "当事人（或代理人）：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 520);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 176;
            this.label8.Text = "执法人员：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 488);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 175;
            this.label7.Text = "退还说明：";
            // 
            // textBoxTuiHuanShuoMing
            // 
            this.textBoxTuiHuanShuoMing.Location = new System.Drawing.Point(107, 485);
            this.textBoxTuiHuanShuoMing.MaxLength = 100;
            this.textBoxTuiHuanShuoMing.Name = "textBoxTuiHuanShuoMing";
            this.textBoxTuiHuanShuoMing.Size = new System.Drawing.Size(552, 21);
            this.textBoxTuiHuanShuoMing.TabIndex = 174;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(364, 242);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(281, 12);
            this.label6.TabIndex = 173;
            this.label6.Text = "取回了被扣押（执行）的财物。退还财物清单如下：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 171;
            this.label2.Text = "在";
            // 
            // textBoxTuiHuanDiDian
            // 
            this.textBoxTuiHuanDiDian.Location = new System.Drawing.Point(51, 239);
            this.textBoxTuiHuanDiDian.MaxLength = 100;
            this.textBoxTuiHuanDiDian.Name = "textBoxTuiHuanDiDian";
            this.textBoxTuiHuanDiDian.Size = new System.Drawing.Size(303, 21);
            this.textBoxTuiHuanDiDian.TabIndex = 170;
            // 
            // textBoxDangShiRen
            // 
            this.textBoxDangShiRen.Location = new System.Drawing.Point(483, 548);
            this.textBoxDangShiRen.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDangShiRen.MaxLength = 50;
            this.textBoxDangShiRen.Name = "textBoxDangShiRen";
            this.textBoxDangShiRen.Size = new System.Drawing.Size(76, 21);
            this.textBoxDangShiRen.TabIndex = 34;
            // 
            // comboBoxZhiFa2
            // 
            this.comboBoxZhiFa2.FormattingEnabled = true;
            this.comboBoxZhiFa2.Location = new System.Drawing.Point(217, 517);
            this.comboBoxZhiFa2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZhiFa2.MaxLength = 50;
            this.comboBoxZhiFa2.Name = "comboBoxZhiFa2";
            this.comboBoxZhiFa2.Size = new System.Drawing.Size(110, 20);
            this.comboBoxZhiFa2.TabIndex = 37;
            // 
            // comboBoxZhiFa1
            // 
            this.comboBoxZhiFa1.FormattingEnabled = true;
            this.comboBoxZhiFa1.Location = new System.Drawing.Point(107, 517);
            this.comboBoxZhiFa1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZhiFa1.MaxLength = 50;
            this.comboBoxZhiFa1.Name = "comboBoxZhiFa1";
            this.comboBoxZhiFa1.Size = new System.Drawing.Size(105, 20);
            this.comboBoxZhiFa1.TabIndex = 36;
            // 
            // textBoxBeiZhu6
            // 
            this.textBoxBeiZhu6.Location = new System.Drawing.Point(524, 453);
            this.textBoxBeiZhu6.MaxLength = 200;
            this.textBoxBeiZhu6.Name = "textBoxBeiZhu6";
            this.textBoxBeiZhu6.Size = new System.Drawing.Size(135, 21);
            this.textBoxBeiZhu6.TabIndex = 33;
            // 
            // textBoxShuLiang6
            // 
            this.textBoxShuLiang6.Location = new System.Drawing.Point(453, 453);
            this.textBoxShuLiang6.MaxLength = 20;
            this.textBoxShuLiang6.Name = "textBoxShuLiang6";
            this.textBoxShuLiang6.Size = new System.Drawing.Size(59, 21);
            this.textBoxShuLiang6.TabIndex = 32;
            // 
            // comboBoxGuiGe6
            // 
            this.comboBoxGuiGe6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGuiGe6.FormattingEnabled = true;
            this.comboBoxGuiGe6.Location = new System.Drawing.Point(332, 453);
            this.comboBoxGuiGe6.MaxLength = 50;
            this.comboBoxGuiGe6.Name = "comboBoxGuiGe6";
            this.comboBoxGuiGe6.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGuiGe6.TabIndex = 31;
            // 
            // comboBoxZhengJu6
            // 
            this.comboBoxZhengJu6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxZhengJu6.FormattingEnabled = true;
            this.comboBoxZhengJu6.Location = new System.Drawing.Point(76, 453);
            this.comboBoxZhengJu6.MaxLength = 50;
            this.comboBoxZhengJu6.Name = "comboBoxZhengJu6";
            this.comboBoxZhengJu6.Size = new System.Drawing.Size(243, 20);
            this.comboBoxZhengJu6.TabIndex = 30;
            this.comboBoxZhengJu6.Leave += new System.EventHandler(this.comboBoxZhengJu6_Leave);
            // 
            // textBoxXuHao6
            // 
            this.textBoxXuHao6.Location = new System.Drawing.Point(25, 453);
            this.textBoxXuHao6.MaxLength = 10;
            this.textBoxXuHao6.Name = "textBoxXuHao6";
            this.textBoxXuHao6.Size = new System.Drawing.Size(39, 21);
            this.textBoxXuHao6.TabIndex = 29;
            this.textBoxXuHao6.Text = "6";
            this.textBoxXuHao6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBeiZhu5
            // 
            this.textBoxBeiZhu5.Location = new System.Drawing.Point(524, 426);
            this.textBoxBeiZhu5.MaxLength = 200;
            this.textBoxBeiZhu5.Name = "textBoxBeiZhu5";
            this.textBoxBeiZhu5.Size = new System.Drawing.Size(135, 21);
            this.textBoxBeiZhu5.TabIndex = 28;
            // 
            // textBoxBeiZhu4
            // 
            this.textBoxBeiZhu4.Location = new System.Drawing.Point(524, 397);
            this.textBoxBeiZhu4.MaxLength = 200;
            this.textBoxBeiZhu4.Name = "textBoxBeiZhu4";
            this.textBoxBeiZhu4.Size = new System.Drawing.Size(135, 21);
            this.textBoxBeiZhu4.TabIndex = 23;
            // 
            // textBoxBeiZhu3
            // 
            this.textBoxBeiZhu3.Location = new System.Drawing.Point(524, 368);
            this.textBoxBeiZhu3.MaxLength = 200;
            this.textBoxBeiZhu3.Name = "textBoxBeiZhu3";
            this.textBoxBeiZhu3.Size = new System.Drawing.Size(135, 21);
            this.textBoxBeiZhu3.TabIndex = 18;
            // 
            // textBoxBeiZhu2
            // 
            this.textBoxBeiZhu2.Location = new System.Drawing.Point(524, 339);
            this.textBoxBeiZhu2.MaxLength = 200;
            this.textBoxBeiZhu2.Name = "textBoxBeiZhu2";
            this.textBoxBeiZhu2.Size = new System.Drawing.Size(135, 21);
            this.textBoxBeiZhu2.TabIndex = 13;
            // 
            // textBoxBeiZhu1
            // 
            this.textBoxBeiZhu1.Location = new System.Drawing.Point(524, 312);
            this.textBoxBeiZhu1.MaxLength = 200;
            this.textBoxBeiZhu1.Name = "textBoxBeiZhu1";
            this.textBoxBeiZhu1.Size = new System.Drawing.Size(135, 21);
            this.textBoxBeiZhu1.TabIndex = 8;
            // 
            // textBoxPartyPhone
            // 
            this.textBoxPartyPhone.Enabled = false;
            this.textBoxPartyPhone.Location = new System.Drawing.Point(524, 47);
            this.textBoxPartyPhone.Name = "textBoxPartyPhone";
            this.textBoxPartyPhone.Size = new System.Drawing.Size(135, 21);
            this.textBoxPartyPhone.TabIndex = 156;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(364, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 155;
            this.label4.Text = "，当事人(代理人)于";
            // 
            // textBoxTuiHuanYiJu
            // 
            this.textBoxTuiHuanYiJu.Location = new System.Drawing.Point(84, 206);
            this.textBoxTuiHuanYiJu.MaxLength = 100;
            this.textBoxTuiHuanYiJu.Name = "textBoxTuiHuanYiJu";
            this.textBoxTuiHuanYiJu.Size = new System.Drawing.Size(265, 21);
            this.textBoxTuiHuanYiJu.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 209);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 153;
            this.label3.Text = "根据";
            // 
            // textBoxShuLiang5
            // 
            this.textBoxShuLiang5.Location = new System.Drawing.Point(453, 426);
            this.textBoxShuLiang5.MaxLength = 20;
            this.textBoxShuLiang5.Name = "textBoxShuLiang5";
            this.textBoxShuLiang5.Size = new System.Drawing.Size(59, 21);
            this.textBoxShuLiang5.TabIndex = 27;
            // 
            // comboBoxGuiGe5
            // 
            this.comboBoxGuiGe5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGuiGe5.FormattingEnabled = true;
            this.comboBoxGuiGe5.Location = new System.Drawing.Point(332, 426);
            this.comboBoxGuiGe5.MaxLength = 50;
            this.comboBoxGuiGe5.Name = "comboBoxGuiGe5";
            this.comboBoxGuiGe5.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGuiGe5.TabIndex = 26;
            // 
            // comboBoxZhengJu5
            // 
            this.comboBoxZhengJu5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxZhengJu5.FormattingEnabled = true;
            this.comboBoxZhengJu5.Location = new System.Drawing.Point(76, 426);
            this.comboBoxZhengJu5.MaxLength = 50;
            this.comboBoxZhengJu5.Name = "comboBoxZhengJu5";
            this.comboBoxZhengJu5.Size = new System.Drawing.Size(243, 20);
            this.comboBoxZhengJu5.TabIndex = 25;
            this.comboBoxZhengJu5.Leave += new System.EventHandler(this.comboBoxZhengJu5_Leave);
            // 
            // textBoxXuHao5
            // 
            this.textBoxXuHao5.Location = new System.Drawing.Point(25, 426);
            this.textBoxXuHao5.MaxLength = 10;
            this.textBoxXuHao5.Name = "textBoxXuHao5";
            this.textBoxXuHao5.Size = new System.Drawing.Size(39, 21);
            this.textBoxXuHao5.TabIndex = 24;
            this.textBoxXuHao5.Text = "5";
            this.textBoxXuHao5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxShuLiang4
            // 
            this.textBoxShuLiang4.Location = new System.Drawing.Point(453, 397);
            this.textBoxShuLiang4.MaxLength = 20;
            this.textBoxShuLiang4.Name = "textBoxShuLiang4";
            this.textBoxShuLiang4.Size = new System.Drawing.Size(59, 21);
            this.textBoxShuLiang4.TabIndex = 22;
            // 
            // comboBoxGuiGe4
            // 
            this.comboBoxGuiGe4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGuiGe4.FormattingEnabled = true;
            this.comboBoxGuiGe4.Location = new System.Drawing.Point(332, 397);
            this.comboBoxGuiGe4.MaxLength = 50;
            this.comboBoxGuiGe4.Name = "comboBoxGuiGe4";
            this.comboBoxGuiGe4.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGuiGe4.TabIndex = 21;
            // 
            // comboBoxZhengJu4
            // 
            this.comboBoxZhengJu4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxZhengJu4.FormattingEnabled = true;
            this.comboBoxZhengJu4.Location = new System.Drawing.Point(76, 397);
            this.comboBoxZhengJu4.MaxLength = 50;
            this.comboBoxZhengJu4.Name = "comboBoxZhengJu4";
            this.comboBoxZhengJu4.Size = new System.Drawing.Size(243, 20);
            this.comboBoxZhengJu4.TabIndex = 20;
            this.comboBoxZhengJu4.Leave += new System.EventHandler(this.comboBoxZhengJu4_Leave);
            // 
            // textBoxXuHao4
            // 
            this.textBoxXuHao4.Location = new System.Drawing.Point(25, 397);
            this.textBoxXuHao4.MaxLength = 10;
            this.textBoxXuHao4.Name = "textBoxXuHao4";
            this.textBoxXuHao4.Size = new System.Drawing.Size(39, 21);
            this.textBoxXuHao4.TabIndex = 19;
            this.textBoxXuHao4.Text = "4";
            this.textBoxXuHao4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxShuLiang3
            // 
            this.textBoxShuLiang3.Location = new System.Drawing.Point(453, 368);
            this.textBoxShuLiang3.MaxLength = 20;
            this.textBoxShuLiang3.Name = "textBoxShuLiang3";
            this.textBoxShuLiang3.Size = new System.Drawing.Size(59, 21);
            this.textBoxShuLiang3.TabIndex = 17;
            // 
            // comboBoxGuiGe3
            // 
            this.comboBoxGuiGe3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGuiGe3.FormattingEnabled = true;
            this.comboBoxGuiGe3.Location = new System.Drawing.Point(332, 368);
            this.comboBoxGuiGe3.MaxLength = 50;
            this.comboBoxGuiGe3.Name = "comboBoxGuiGe3";
            this.comboBoxGuiGe3.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGuiGe3.TabIndex = 16;
            // 
            // comboBoxZhengJu3
            // 
            this.comboBoxZhengJu3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxZhengJu3.FormattingEnabled = true;
            this.comboBoxZhengJu3.Location = new System.Drawing.Point(76, 368);
            this.comboBoxZhengJu3.MaxLength = 50;
            this.comboBoxZhengJu3.Name = "comboBoxZhengJu3";
            this.comboBoxZhengJu3.Size = new System.Drawing.Size(243, 20);
            this.comboBoxZhengJu3.TabIndex = 15;
            this.comboBoxZhengJu3.Leave += new System.EventHandler(this.comboBoxZhengJu3_Leave);
            // 
            // textBoxXuHao3
            // 
            this.textBoxXuHao3.Location = new System.Drawing.Point(25, 368);
            this.textBoxXuHao3.MaxLength = 10;
            this.textBoxXuHao3.Name = "textBoxXuHao3";
            this.textBoxXuHao3.Size = new System.Drawing.Size(39, 21);
            this.textBoxXuHao3.TabIndex = 14;
            this.textBoxXuHao3.Text = "3";
            this.textBoxXuHao3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxShuLiang2
            // 
            this.textBoxShuLiang2.Location = new System.Drawing.Point(453, 339);
            this.textBoxShuLiang2.MaxLength = 20;
            this.textBoxShuLiang2.Name = "textBoxShuLiang2";
            this.textBoxShuLiang2.Size = new System.Drawing.Size(59, 21);
            this.textBoxShuLiang2.TabIndex = 12;
            // 
            // comboBoxGuiGe2
            // 
            this.comboBoxGuiGe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGuiGe2.FormattingEnabled = true;
            this.comboBoxGuiGe2.Location = new System.Drawing.Point(332, 338);
            this.comboBoxGuiGe2.MaxLength = 50;
            this.comboBoxGuiGe2.Name = "comboBoxGuiGe2";
            this.comboBoxGuiGe2.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGuiGe2.TabIndex = 11;
            // 
            // comboBoxZhengJu2
            // 
            this.comboBoxZhengJu2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxZhengJu2.FormattingEnabled = true;
            this.comboBoxZhengJu2.Location = new System.Drawing.Point(76, 338);
            this.comboBoxZhengJu2.MaxLength = 50;
            this.comboBoxZhengJu2.Name = "comboBoxZhengJu2";
            this.comboBoxZhengJu2.Size = new System.Drawing.Size(243, 20);
            this.comboBoxZhengJu2.TabIndex = 10;
            this.comboBoxZhengJu2.Leave += new System.EventHandler(this.comboBoxZhengJu2_Leave);
            // 
            // textBoxXuHao2
            // 
            this.textBoxXuHao2.Location = new System.Drawing.Point(25, 339);
            this.textBoxXuHao2.MaxLength = 10;
            this.textBoxXuHao2.Name = "textBoxXuHao2";
            this.textBoxXuHao2.Size = new System.Drawing.Size(39, 21);
            this.textBoxXuHao2.TabIndex = 9;
            this.textBoxXuHao2.Text = "2";
            this.textBoxXuHao2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxShuLiang1
            // 
            this.textBoxShuLiang1.Location = new System.Drawing.Point(453, 310);
            this.textBoxShuLiang1.MaxLength = 20;
            this.textBoxShuLiang1.Name = "textBoxShuLiang1";
            this.textBoxShuLiang1.Size = new System.Drawing.Size(59, 21);
            this.textBoxShuLiang1.TabIndex = 7;
            // 
            // comboBoxGuiGe1
            // 
            this.comboBoxGuiGe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxGuiGe1.FormattingEnabled = true;
            this.comboBoxGuiGe1.Location = new System.Drawing.Point(332, 311);
            this.comboBoxGuiGe1.MaxLength = 50;
            this.comboBoxGuiGe1.Name = "comboBoxGuiGe1";
            this.comboBoxGuiGe1.Size = new System.Drawing.Size(108, 20);
            this.comboBoxGuiGe1.TabIndex = 6;
            // 
            // comboBoxZhengJu1
            // 
            this.comboBoxZhengJu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxZhengJu1.FormattingEnabled = true;
            this.comboBoxZhengJu1.Location = new System.Drawing.Point(76, 312);
            this.comboBoxZhengJu1.MaxLength = 50;
            this.comboBoxZhengJu1.Name = "comboBoxZhengJu1";
            this.comboBoxZhengJu1.Size = new System.Drawing.Size(243, 20);
            this.comboBoxZhengJu1.TabIndex = 5;
            this.comboBoxZhengJu1.Leave += new System.EventHandler(this.comboBoxZhengJu1_Leave);
            // 
            // textBoxXuHao1
            // 
            this.textBoxXuHao1.Location = new System.Drawing.Point(25, 312);
            this.textBoxXuHao1.MaxLength = 10;
            this.textBoxXuHao1.Name = "textBoxXuHao1";
            this.textBoxXuHao1.Size = new System.Drawing.Size(39, 21);
            this.textBoxXuHao1.TabIndex = 4;
            this.textBoxXuHao1.Text = "1";
            this.textBoxXuHao1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxPartyPhone2
            // 
            this.textBoxPartyPhone2.Enabled = false;
            this.textBoxPartyPhone2.Location = new System.Drawing.Point(524, 167);
            this.textBoxPartyPhone2.Name = "textBoxPartyPhone2";
            this.textBoxPartyPhone2.Size = new System.Drawing.Size(135, 21);
            this.textBoxPartyPhone2.TabIndex = 118;
            // 
            // textBoxPartyLeader
            // 
            this.textBoxPartyLeader.Enabled = false;
            this.textBoxPartyLeader.Location = new System.Drawing.Point(241, 167);
            this.textBoxPartyLeader.Name = "textBoxPartyLeader";
            this.textBoxPartyLeader.Size = new System.Drawing.Size(179, 21);
            this.textBoxPartyLeader.TabIndex = 117;
            // 
            // textBoxPartyAddress2
            // 
            this.textBoxPartyAddress2.Enabled = false;
            this.textBoxPartyAddress2.Location = new System.Drawing.Point(241, 138);
            this.textBoxPartyAddress2.Name = "textBoxPartyAddress2";
            this.textBoxPartyAddress2.Size = new System.Drawing.Size(418, 21);
            this.textBoxPartyAddress2.TabIndex = 116;
            // 
            // textBoxPartyName2
            // 
            this.textBoxPartyName2.Enabled = false;
            this.textBoxPartyName2.Location = new System.Drawing.Point(241, 107);
            this.textBoxPartyName2.Name = "textBoxPartyName2";
            this.textBoxPartyName2.Size = new System.Drawing.Size(418, 21);
            this.textBoxPartyName2.TabIndex = 115;
            // 
            // textBoxpartyIDNumber
            // 
            this.textBoxpartyIDNumber.Enabled = false;
            this.textBoxpartyIDNumber.Location = new System.Drawing.Point(241, 47);
            this.textBoxpartyIDNumber.Name = "textBoxpartyIDNumber";
            this.textBoxpartyIDNumber.Size = new System.Drawing.Size(179, 21);
            this.textBoxpartyIDNumber.TabIndex = 114;
            // 
            // textBoxPartyAddress
            // 
            this.textBoxPartyAddress.Enabled = false;
            this.textBoxPartyAddress.Location = new System.Drawing.Point(241, 77);
            this.textBoxPartyAddress.Name = "textBoxPartyAddress";
            this.textBoxPartyAddress.Size = new System.Drawing.Size(418, 21);
            this.textBoxPartyAddress.TabIndex = 112;
            // 
            // textBoxPartyName
            // 
            this.textBoxPartyName.Enabled = false;
            this.textBoxPartyName.Location = new System.Drawing.Point(241, 17);
            this.textBoxPartyName.Name = "textBoxPartyName";
            this.textBoxPartyName.Size = new System.Drawing.Size(179, 21);
            this.textBoxPartyName.TabIndex = 111;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new System.Drawing.Point(217, 548);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(115, 21);
            this.dateTimePicker3.TabIndex = 39;
            // 
            // FormTuiHuanCaiWuPingZheng
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 687);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTuiHuanCaiWuPingZheng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "扣押财物退还收据（退还财物凭证）";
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
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.TextBox textBoxPartyPhone2;
        private System.Windows.Forms.TextBox textBoxPartyLeader;
        private System.Windows.Forms.TextBox textBoxPartyAddress2;
        private System.Windows.Forms.TextBox textBoxPartyName2;
        private System.Windows.Forms.TextBox textBoxpartyIDNumber;
        private System.Windows.Forms.TextBox textBoxPartyAddress;
        private System.Windows.Forms.TextBox textBoxPartyName;
        private System.Windows.Forms.TextBox textBoxShuLiang5;
        private System.Windows.Forms.ComboBox comboBoxGuiGe5;
        private System.Windows.Forms.ComboBox comboBoxZhengJu5;
        private System.Windows.Forms.TextBox textBoxXuHao5;
        private System.Windows.Forms.TextBox textBoxShuLiang4;
        private System.Windows.Forms.ComboBox comboBoxGuiGe4;
        private System.Windows.Forms.ComboBox comboBoxZhengJu4;
        private System.Windows.Forms.TextBox textBoxXuHao4;
        private System.Windows.Forms.TextBox textBoxShuLiang3;
        private System.Windows.Forms.ComboBox comboBoxGuiGe3;
        private System.Windows.Forms.ComboBox comboBoxZhengJu3;
        private System.Windows.Forms.TextBox textBoxXuHao3;
        private System.Windows.Forms.TextBox textBoxShuLiang2;
        private System.Windows.Forms.ComboBox comboBoxGuiGe2;
        private System.Windows.Forms.ComboBox comboBoxZhengJu2;
        private System.Windows.Forms.TextBox textBoxXuHao2;
        private System.Windows.Forms.TextBox textBoxShuLiang1;
        private System.Windows.Forms.ComboBox comboBoxGuiGe1;
        private System.Windows.Forms.ComboBox comboBoxZhengJu1;
        private System.Windows.Forms.TextBox textBoxXuHao1;
        private System.Windows.Forms.TextBox textBoxTuiHuanYiJu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxPartyPhone;
        private System.Windows.Forms.TextBox textBoxBeiZhu6;
        private System.Windows.Forms.TextBox textBoxShuLiang6;
        private System.Windows.Forms.ComboBox comboBoxGuiGe6;
        private System.Windows.Forms.ComboBox comboBoxZhengJu6;
        private System.Windows.Forms.TextBox textBoxXuHao6;
        private System.Windows.Forms.TextBox textBoxBeiZhu5;
        private System.Windows.Forms.TextBox textBoxBeiZhu4;
        private System.Windows.Forms.TextBox textBoxBeiZhu3;
        private System.Windows.Forms.TextBox textBoxBeiZhu2;
        private System.Windows.Forms.TextBox textBoxBeiZhu1;
        private System.Windows.Forms.ComboBox comboBoxZhiFa2;
        private System.Windows.Forms.ComboBox comboBoxZhiFa1;
        private System.Windows.Forms.TextBox textBoxDangShiRen;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTuiHuanShuoMing;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTuiHuanDiDian;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox textBoxPartySex;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBaoGuanRen;


    }
}
