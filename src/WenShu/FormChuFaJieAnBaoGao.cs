/*
 * Edits one report record in the wenShuChuFaJieAnBaoGao table, in one of two modes chosen by the
 * constructor flag: a document tied to strCaseID, or a sample tied to strCaseReasonID, with both
 * keys stored in the same caseID column. The constructor builds the controls and wires events, and
 * Load then either fills the controls from an existing row or prepares a new one from a sample or
 * default row, setting which of the three toolbar buttons is enabled. Save validates the input,
 * then inserts or updates depending on boolOprateOfCaseOrCaseReasonIsAdd; Edit re-enables fields;
 * Print sends the field texts to an Excel helper. Every query is built by string concatenation
 * through escapeSql and is filtered by classUser._departmentID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using enforceLawSystem.DataClass;

namespace enforceLawSystem.WenShu
{
    /// <summary>
    /// A fixed-size dialog whose controls are built in code by InitializeComponent; all state lives
    /// in the private fields below and is shared by the Load, Save, Edit and Print handlers.
    /// </summary>
    public class FormChuFaJieAnBaoGao : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns imageList1 and contextMenuStrip1, which are created with it, so disposing this
        /// container releases them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label labelTitle;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator5;
        private Panel panel2;

        public ImageList imageList1;
        private DateTimePicker dateTimePicker1;

        /// <summary>
        /// These party boxes are disabled at design time and filled only by setPartyInfo. They are
        /// never written to the table and are read only when printing.
        /// </summary>
        TextBox textBoxPartySexes;
        TextBox textBoxPartyLeader;
        TextBox textBoxPartyAddress2;
        TextBox textBoxPartyName2;
        TextBox textBoxPartyPhone;
        TextBox textBoxPartyAge;
        TextBox textBoxPartyAddress;
        TextBox textBoxPartyName;

        /// <summary>
        /// The case name and the four rich text boxes are the fields that sample mode can edit and
        /// that replaceParameter rewrites when a new document is built from a sample.
        /// </summary>
        TextBox textBoxCaseName;
        RichTextBox richTextBoxShenHeYiJian;
        RichTextBox richTextBoxZhiXingQingKuang;
        RichTextBox richTextBoxChuLiJieGuo;
        RichTextBox richTextBoxShenPiYiJian;
        private DateTimePicker dateTimePicker3;
        private ComboBox comboBoxZhiFa4;
        private DateTimePicker dateTimePicker2;
        private ComboBox comboBoxZhiFa3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;

        /// <summary>
        /// Key used for sample rows; it is written into the caseID column by insertSapleItem and
        /// updateSampleItem.
        /// </summary>
        private string strCaseReasonID;
        /// <summary>
        /// Key used for document rows, and the case ID passed to the operation log and the document
        /// index.
        /// </summary>
        private string strCaseID;
        /// <summary>
        /// True means document mode and false means sample mode; it is fixed in the constructor and
        /// selects the branch in Load, Save and Edit.
        /// </summary>
        private bool boolOprateIsWenShu;
        /// <summary>
        /// True means the next save inserts and false means it updates. Load sets it from whether a
        /// row was found, and the Edit button forces it to false.
        /// </summary>
        private bool boolOprateOfCaseOrCaseReasonIsAdd;
        /// <summary>
        /// Holds the next sequence number computed by getWenShuIDWithOrderNumber so that
        /// saveWenShuIDWithOrderNumber can store the same value afterwards.
        /// </summary>
        private int intOrderNumber;

        /// <summary>
        /// Row index into ClassOrderNumber.strOrderNumber used by both numbering methods; row 0 is
        /// read separately as the bracketed part of the number.
        /// </summary>
        private int intRowOrderNunber = 1;

        /// <summary>
        /// Filled with one item per display parameter only in sample mode, and attached to the five
        /// free-text fields for inserting parameter text.
        /// </summary>
        ContextMenuStrip contextMenuStrip1;
        private string strWenShuBianHao = "";

        private TextBox textBoxZhiWu;
        private TextBox textBoxPost;
        private TextBox textBoxPartyCompany;

        private ComboBox comboBoxZhiFa2;
        private ComboBox comboBoxZhiFa1;

 
        /// <summary>
        /// Standard WinForms disposal: the container is released only on an explicit dispose, and
        /// the base form always disposes itself afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. The image order in imageList1 matters because
        /// thisFormSetting and the constructor pick button images by index (0, 2, 7, 8), so
        /// reordering the resource list changes the icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChuFaJieAnBaoGao));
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
            this.comboBoxZhiFa2 = new System.Windows.Forms.ComboBox();
            this.comboBoxZhiFa1 = new System.Windows.Forms.ComboBox();
            this.textBoxZhiWu = new System.Windows.Forms.TextBox();
            this.textBoxPost = new System.Windows.Forms.TextBox();
            this.textBoxPartyCompany = new System.Windows.Forms.TextBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.comboBoxZhiFa4 = new System.Windows.Forms.ComboBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.comboBoxZhiFa3 = new System.Windows.Forms.ComboBox();
            this.richTextBoxShenPiYiJian = new System.Windows.Forms.RichTextBox();
            this.richTextBoxShenHeYiJian = new System.Windows.Forms.RichTextBox();
            this.richTextBoxZhiXingQingKuang = new System.Windows.Forms.RichTextBox();
            this.richTextBoxChuLiJieGuo = new System.Windows.Forms.RichTextBox();
            this.textBoxPartySexes = new System.Windows.Forms.TextBox();
            this.textBoxPartyLeader = new System.Windows.Forms.TextBox();
            this.textBoxPartyAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxPartyName2 = new System.Windows.Forms.TextBox();
            this.textBoxPartyPhone = new System.Windows.Forms.TextBox();
            this.textBoxPartyAge = new System.Windows.Forms.TextBox();
            this.textBoxPartyAddress = new System.Windows.Forms.TextBox();
            this.textBoxPartyName = new System.Windows.Forms.TextBox();
            this.textBoxCaseName = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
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
            this.labelTitle.Location = new System.Drawing.Point(248, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(132, 27);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "处罚结案报告";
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
            this.panel2.Controls.Add(this.comboBoxZhiFa2);
            this.panel2.Controls.Add(this.comboBoxZhiFa1);
            this.panel2.Controls.Add(this.textBoxZhiWu);
            this.panel2.Controls.Add(this.textBoxPost);
            this.panel2.Controls.Add(this.textBoxPartyCompany);
            this.panel2.Controls.Add(this.dateTimePicker3);
            this.panel2.Controls.Add(this.comboBoxZhiFa4);
            this.panel2.Controls.Add(this.dateTimePicker2);
            this.panel2.Controls.Add(this.comboBoxZhiFa3);
            this.panel2.Controls.Add(this.richTextBoxShenPiYiJian);
            this.panel2.Controls.Add(this.richTextBoxShenHeYiJian);
            this.panel2.Controls.Add(this.richTextBoxZhiXingQingKuang);
            this.panel2.Controls.Add(this.richTextBoxChuLiJieGuo);
            this.panel2.Controls.Add(this.textBoxPartySexes);
            this.panel2.Controls.Add(this.textBoxPartyLeader);
            this.panel2.Controls.Add(this.textBoxPartyAddress2);
            this.panel2.Controls.Add(this.textBoxPartyName2);
            this.panel2.Controls.Add(this.textBoxPartyPhone);
            this.panel2.Controls.Add(this.textBoxPartyAge);
            this.panel2.Controls.Add(this.textBoxPartyAddress);
            this.panel2.Controls.Add(this.textBoxPartyName);
            this.panel2.Controls.Add(this.textBoxCaseName);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(704, 588);
            this.panel2.TabIndex = 66;
            //
            // comboBoxZhiFa2
            //
            this.comboBoxZhiFa2.FormattingEnabled = true;
            this.comboBoxZhiFa2.Location = new System.Drawing.Point(567, 394);
            this.comboBoxZhiFa2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZhiFa2.MaxLength = 50;
            this.comboBoxZhiFa2.Name = "comboBoxZhiFa2";
            this.comboBoxZhiFa2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxZhiFa2.TabIndex = 8;
            //
            // comboBoxZhiFa1
            //
            this.comboBoxZhiFa1.FormattingEnabled = true;
            this.comboBoxZhiFa1.Location = new System.Drawing.Point(457, 394);
            this.comboBoxZhiFa1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZhiFa1.MaxLength = 50;
            this.comboBoxZhiFa1.Name = "comboBoxZhiFa1";
            this.comboBoxZhiFa1.Size = new System.Drawing.Size(84, 20);
            this.comboBoxZhiFa1.TabIndex = 7;
            //
            // textBoxZhiWu
            //
            this.textBoxZhiWu.Location = new System.Drawing.Point(460, 173);
            this.textBoxZhiWu.MaxLength = 50;
            this.textBoxZhiWu.Name = "textBoxZhiWu";
            this.textBoxZhiWu.Size = new System.Drawing.Size(209, 21);
            this.textBoxZhiWu.TabIndex = 4;
            //
            // textBoxPost
            //
            this.textBoxPost.Location = new System.Drawing.Point(460, 113);
            this.textBoxPost.MaxLength = 50;
            this.textBoxPost.Name = "textBoxPost";
            this.textBoxPost.Size = new System.Drawing.Size(209, 21);
            this.textBoxPost.TabIndex = 3;
            //
            // textBoxPartyCompany
            //
            this.textBoxPartyCompany.Location = new System.Drawing.Point(194, 84);
            this.textBoxPartyCompany.MaxLength = 100;
            this.textBoxPartyCompany.Name = "textBoxPartyCompany";
            this.textBoxPartyCompany.Size = new System.Drawing.Size(180, 21);
            this.textBoxPartyCompany.TabIndex = 2;
            //
            // dateTimePicker3
            //
            this.dateTimePicker3.Location = new System.Drawing.Point(539, 536);
            this.dateTimePicker3.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(126, 21);
            this.dateTimePicker3.TabIndex = 15;
            //
            // comboBoxZhiFa4
            //
            this.comboBoxZhiFa4.FormattingEnabled = true;
            this.comboBoxZhiFa4.Location = new System.Drawing.Point(539, 513);
            this.comboBoxZhiFa4.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZhiFa4.MaxLength = 50;
            this.comboBoxZhiFa4.Name = "comboBoxZhiFa4";
            this.comboBoxZhiFa4.Size = new System.Drawing.Size(126, 20);
            this.comboBoxZhiFa4.TabIndex = 14;
            //
            // dateTimePicker2
            //
            this.dateTimePicker2.CalendarFont = new System.Drawing.Font("宋体", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimePicker2.Location = new System.Drawing.Point(212, 536);
            this.dateTimePicker2.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(126, 21);
            this.dateTimePicker2.TabIndex = 12;
            //
            // comboBoxZhiFa3
            //
            this.comboBoxZhiFa3.FormattingEnabled = true;
            this.comboBoxZhiFa3.Location = new System.Drawing.Point(212, 513);
            this.comboBoxZhiFa3.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZhiFa3.MaxLength = 50;
            this.comboBoxZhiFa3.Name = "comboBoxZhiFa3";
            this.comboBoxZhiFa3.Size = new System.Drawing.Size(126, 20);
            this.comboBoxZhiFa3.TabIndex = 11;
            //
            // richTextBoxShenPiYiJian
            //
            this.richTextBoxShenPiYiJian.Location = new System.Drawing.Point(409, 449);
            this.richTextBoxShenPiYiJian.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBoxShenPiYiJian.MaxLength = 200;
            this.richTextBoxShenPiYiJian.Name = "richTextBoxShenPiYiJian";
            this.richTextBoxShenPiYiJian.Size = new System.Drawing.Size(260, 56);
            this.richTextBoxShenPiYiJian.TabIndex = 13;
            this.richTextBoxShenPiYiJian.Text = "";
            //
            // richTextBoxShenHeYiJian
            //
            this.richTextBoxShenHeYiJian.Location = new System.Drawing.Point(88, 449);
            this.richTextBoxShenHeYiJian.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBoxShenHeYiJian.MaxLength = 200;
            this.richTextBoxShenHeYiJian.Name = "richTextBoxShenHeYiJian";
            this.richTextBoxShenHeYiJian.Size = new System.Drawing.Size(258, 56);
            this.richTextBoxShenHeYiJian.TabIndex = 10;
            this.richTextBoxShenHeYiJian.Text = "";
            //
            // richTextBoxZhiXingQingKuang
            //
            this.richTextBoxZhiXingQingKuang.Location = new System.Drawing.Point(88, 337);
            this.richTextBoxZhiXingQingKuang.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBoxZhiXingQingKuang.MaxLength = 5000;
            this.richTextBoxZhiXingQingKuang.Name = "richTextBoxZhiXingQingKuang";
            this.richTextBoxZhiXingQingKuang.Size = new System.Drawing.Size(581, 46);
            this.richTextBoxZhiXingQingKuang.TabIndex = 6;
            this.richTextBoxZhiXingQingKuang.Text = "";
            //
            // richTextBoxChuLiJieGuo
            //
            this.richTextBoxChuLiJieGuo.Location = new System.Drawing.Point(88, 202);
            this.richTextBoxChuLiJieGuo.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBoxChuLiJieGuo.MaxLength = 5000;
            this.richTextBoxChuLiJieGuo.Name = "richTextBoxChuLiJieGuo";
            this.richTextBoxChuLiJieGuo.Size = new System.Drawing.Size(581, 125);
            this.richTextBoxChuLiJieGuo.TabIndex = 5;
            this.richTextBoxChuLiJieGuo.Text = "";
            //
            // textBoxPartySexes
            //

            this.textBoxPartySexes.Enabled = false;
            this.textBoxPartySexes.Location = new System.Drawing.Point(595, 53);
            this.textBoxPartySexes.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartySexes.Name = "textBoxPartySexes";
            this.textBoxPartySexes.Size = new System.Drawing.Size(74, 21);
            this.textBoxPartySexes.TabIndex = 15;
            //
            // textBoxPartyLeader
            //
            this.textBoxPartyLeader.Enabled = false;
            this.textBoxPartyLeader.Location = new System.Drawing.Point(194, 173);
            this.textBoxPartyLeader.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyLeader.Name = "textBoxPartyLeader";
            this.textBoxPartyLeader.Size = new System.Drawing.Size(180, 21);
            this.textBoxPartyLeader.TabIndex = 13;
            //
            // textBoxPartyAddress2
            //
            this.textBoxPartyAddress2.Enabled = false;
            this.textBoxPartyAddress2.Location = new System.Drawing.Point(460, 143);
            this.textBoxPartyAddress2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyAddress2.Name = "textBoxPartyAddress2";
            this.textBoxPartyAddress2.Size = new System.Drawing.Size(209, 21);
            this.textBoxPartyAddress2.TabIndex = 12;
            //
            // textBoxPartyName2
            //
            this.textBoxPartyName2.Enabled = false;
            this.textBoxPartyName2.Location = new System.Drawing.Point(194, 143);
            this.textBoxPartyName2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyName2.Name = "textBoxPartyName2";
            this.textBoxPartyName2.Size = new System.Drawing.Size(180, 21);
            this.textBoxPartyName2.TabIndex = 11;
            //
            // textBoxPartyPhone
            //
            this.textBoxPartyPhone.Enabled = false;
            this.textBoxPartyPhone.Location = new System.Drawing.Point(194, 113);
            this.textBoxPartyPhone.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyPhone.Name = "textBoxPartyPhone";
            this.textBoxPartyPhone.Size = new System.Drawing.Size(180, 21);
            this.textBoxPartyPhone.TabIndex = 10;
            //
            // textBoxPartyAge
            //
            this.textBoxPartyAge.Enabled = false;
            this.textBoxPartyAge.Location = new System.Drawing.Point(460, 53);
            this.textBoxPartyAge.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyAge.Name = "textBoxPartyAge";
            this.textBoxPartyAge.Size = new System.Drawing.Size(74, 21);
            this.textBoxPartyAge.TabIndex = 9;
            //
            // textBoxPartyAddress
            //
            this.textBoxPartyAddress.Enabled = false;
            this.textBoxPartyAddress.Location = new System.Drawing.Point(460, 84);
            this.textBoxPartyAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyAddress.Name = "textBoxPartyAddress";
            this.textBoxPartyAddress.Size = new System.Drawing.Size(209, 21);
            this.textBoxPartyAddress.TabIndex = 6;
            //
            // textBoxPartyName
            //
            this.textBoxPartyName.Enabled = false;
            this.textBoxPartyName.Location = new System.Drawing.Point(194, 53);
            this.textBoxPartyName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPartyName.Name = "textBoxPartyName";
            this.textBoxPartyName.Size = new System.Drawing.Size(180, 21);
            this.textBoxPartyName.TabIndex = 5;
            //
            // textBoxCaseName
            //
            this.textBoxCaseName.Location = new System.Drawing.Point(107, 20);
            this.textBoxCaseName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCaseName.MaxLength = 100;
            this.textBoxCaseName.Name = "textBoxCaseName";
            this.textBoxCaseName.Size = new System.Drawing.Size(562, 21);
            this.textBoxCaseName.TabIndex = 1;
            //
            // dateTimePicker1
            //
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Location = new System.Drawing.Point(457, 421);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(190, 21);
            this.dateTimePicker1.TabIndex = 9;
            //
            // FormChuFaJieAnBaoGao
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 687);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChuFaJieAnBaoGao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "处罚结案报告";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Must run after InitializeComponent because it uses the created controls. It is called
        /// once from the constructor; calling it again would subscribe every handler twice.
        /// </summary>
        private void thisFormSetting()
        {
            //图片
            this.toolStripButton1.Image = imageList1.Images[8];
            // The Save button's image is not set here; the constructor sets it according to the
            // mode.
            this.toolStripButton2.Image = imageList1.Images[2];
            //窗体
            this.StartPosition = FormStartPosition.CenterScreen;
            // The Load handler is attached here rather than in InitializeComponent, so the
            // constructor has already set the mode fields before Load reads them.
            this.Load += new System.EventHandler(this.FormAddBusiness_Load);
            //文本输入
            this.textBoxCaseName.KeyPress += new KeyPressEventHandler(TextBox_KeyPressAllowSpecialCharacter);

            // The date pickers and combo boxes share the text-box key handler; only the case name
            // box passes true to keypressEnterCallTAB.
            this.dateTimePicker1.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhiFa1.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhiFa2.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);

            this.comboBoxZhiFa3.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.dateTimePicker2.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhiFa4.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.dateTimePicker3.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);

            this.textBoxPartyCompany.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.textBoxPost.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            this.textBoxZhiWu.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            //按钮事件
            this.toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // Edit (toolStripButton2) switches the form back to editable; Save is toolStripButton8
            // and Print is toolStripButton1.
            this.toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            this.toolStripButton8.Click += new EventHandler(toolStripButton8_Click);
        }

        //SQL文本中的单引号转义
        private static string escapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, and maps
            // null to an empty string; for example a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts a full document row for strCaseID. It always returns true; a failure is left to
        /// executeWithSQL. Callers use only the side effect.
        /// </summary>
        private bool insertItem()
        {
            ClassDBHelper classDBHelper = new ClassDBHelper();

            // Eighteen columns, whose order must match the eighteen values built next one for one;
            // adding a column means adding a value at the same position.
            string strField = "caseID," +
            "caseName," +
            "partyCompany," +
            "post," +
            "zhiWu," +
            "chuLiJieGuo," +
            "zhiXingQingKuang," +
            "zhiFa1,zhiFa2,dateOfZhiFa," +
            "shenHeYiJian,shenHeRen,dateOfShenHe," +
            "shenPiYiJian,shenPiRen,dateOfShenPi," +
            "laseEditTime," +
            "departmentID";

            // Single-line text boxes and combo texts are trimmed but rich text is stored as typed,
            // keeping leading blanks and line breaks. Dates use DateTime.ToString, so their format
            // follows the current culture.
            string strValue = "'" + escapeSql(strCaseID) + "'," +
            "'" + escapeSql(textBoxCaseName.Text.Trim()) + "'," +
            "'" + escapeSql(textBoxPartyCompany.Text.Trim()) + "'," +
            "'" + escapeSql(textBoxPost.Text.Trim()) + "'," +
            "'" + escapeSql(textBoxZhiWu.Text.Trim()) + "'," +
             "'" + escapeSql(richTextBoxChuLiJieGuo.Text) + "'," +
             "'" + escapeSql(richTextBoxZhiXingQingKuang.Text) + "'," +
             "'" + escapeSql(comboBoxZhiFa1.Text.Trim()) + "'," +
             "'" + escapeSql(comboBoxZhiFa2.Text.Trim()) + "'," +
             "'" + dateTimePicker1.Value.ToString() + "'," +
             "'" + escapeSql(richTextBoxShenHeYiJian.Text) + "'," +
             "'" + escapeSql(comboBoxZhiFa3.Text.Trim()) + "'," +
             "'" + dateTimePicker2.Value.ToString() + "'," +
            "'" + escapeSql(richTextBoxShenPiYiJian.Text) + "'," +
             "'" + escapeSql(comboBoxZhiFa4.Text.Trim()) + "'," +
             "'" + dateTimePicker3.Value.ToString() + "'," +
            "'" + System.DateTime.Now.ToString() + "'," +
            "'" + escapeSql(classUser._departmentID) + "'";

            // The value list is already quoted per field, so only parentheses are added here.
            string strSql = "INSERT INTO wenShuChuFaJieAnBaoGao (" + strField + ") VALUES (" + strValue + ")";

            classDBHelper.executeWithSQL(strSql, true);

            return true;
        }

        /// <summary>
        /// Rewrites every editable column of the row keyed by caseID and departmentID. Those two
        /// key columns are left unchanged, so the row stays the one getValueFromDB loads.
        /// </summary>
        private bool updateItem()
        {
            // The column order here does not need to match insertItem, but each control must map
            // to the same column as in insertItem and getValueFromDB (for example comboBoxZhiFa3
            // maps to shenHeRen).
            string strSql = "update wenShuChuFaJieAnBaoGao set caseName = '" + escapeSql(textBoxCaseName.Text.Trim()) + "'," +
                "partyCompany = '" + escapeSql(textBoxPartyCompany.Text.Trim()) + "'," +
                "post = '" + escapeSql(textBoxPost.Text.Trim()) + "'," +
                "zhiWu = '" + escapeSql(textBoxZhiWu.Text.Trim()) + "'," +
                "chuLiJieGuo = '" + escapeSql(richTextBoxChuLiJieGuo.Text) + "'," +
                "zhiXingQingKuang = '" + escapeSql(richTextBoxZhiXingQingKuang.Text) + "'," +
                "zhiFa1 = '" + escapeSql(comboBoxZhiFa1.Text.Trim()) + "'," +
                "zhiFa2 = '" + escapeSql(comboBoxZhiFa2.Text.Trim()) + "'," +
                "dateOfZhiFa = '" + dateTimePicker1.Value.ToString() + "'," +
                "shenHeYiJian = '" + escapeSql(richTextBoxShenHeYiJian.Text) + "'," +
                 "shenHeRen = '" + escapeSql(comboBoxZhiFa3.Text.Trim()) + "'," +
                 "dateOfShenHe = '" + dateTimePicker2.Value.ToString() + "'," +
                 "shenPiYiJian = '" + escapeSql(richTextBoxShenPiYiJian.Text) + "'," +
                 "shenPiRen = '" + escapeSql(comboBoxZhiFa4.Text.Trim()) + "'," +
                 "dateOfShenPi = '" + dateTimePicker3.Value.ToString() + "'," +
                "laseEditTime = '" + System.DateTime.Now.ToString() + "'" +
                " where caseID = '" + escapeSql(strCaseID) + "' and departmentID = '" + escapeSql(classUser._departmentID) + "'";

            ClassDBHelper classDBHelper = new ClassDBHelper();

            classDBHelper.executeWithSQL(strSql, true);

            return true;
        }


        /// <summary>
        /// Inserts a sample row that holds only the case name and the four rich text fields, keyed
        /// by strCaseReasonID in the caseID column. Columns not listed are left to whatever the
        /// table supplies.
        /// </summary>
        private bool insertSapleItem()
        {
            ClassDBHelper classDBHelper = new ClassDBHelper();

            string strField =
            "caseID," +
            "caseName," +
            "chuLiJieGuo," +
            "zhiXingQingKuang," +
            "shenHeYiJian," +
            "shenPiYiJian," +
            "laseEditTime," +
            "departmentID";

            // Eight values matching the eight columns above in the same order.
            string strValue = "'" + escapeSql(strCaseReasonID) + "'," +
            "'" + escapeSql(textBoxCaseName.Text.Trim()) + "'," +
             "'" + escapeSql(richTextBoxChuLiJieGuo.Text) + "'," +
             "'" + escapeSql(richTextBoxZhiXingQingKuang.Text) + "'," +
             "'" + escapeSql(richTextBoxShenHeYiJian.Text) + "'," +
             "'" + escapeSql(richTextBoxShenPiYiJian.Text) + "'," +
            "'" + System.DateTime.Now.ToString() + "'," +
            "'" + escapeSql(classUser._departmentID) + "'";

            string strSql = "INSERT INTO wenShuChuFaJieAnBaoGao (" + strField + ") VALUES (" + strValue + ")";

            classDBHelper.executeWithSQL(strSql, true);

            return true;
        }

        /// <summary>
        /// Updates only the sample's text fields for the row whose caseID equals strCaseReasonID
        /// within the user's department.
        /// </summary>
        private bool updateSampleItem()
        {
            string sqlString = "update wenShuChuFaJieAnBaoGao set caseName = '" + escapeSql(textBoxCaseName.Text.Trim()) + "'," +
                "chuLiJieGuo = '" + escapeSql(richTextBoxChuLiJieGuo.Text) + "'," +
                "zhiXingQingKuang = '" + escapeSql(richTextBoxZhiXingQingKuang.Text) + "'," +
                "shenHeYiJian = '" + escapeSql(richTextBoxShenHeYiJian.Text) + "'," +
                "shenPiYiJian = '" + escapeSql(richTextBoxShenPiYiJian.Text) + "'," +
                "laseEditTime = '" + System.DateTime.Now.ToString() + "'" +
                " where caseID = '" + escapeSql(strCaseReasonID) + "' and departmentID = '" + escapeSql(classUser._departmentID) + "'";

            ClassDBHelper classDBHelper = new ClassDBHelper();

            classDBHelper.executeWithSQL(sqlString, true);

            return true;
        }


        /// <summary>
        /// Loads the first matching row into the controls and returns whether one was found.
        /// Because case IDs, reason IDs and the default sample key share the caseID column, the
        /// same method serves documents, samples and the default.
        /// </summary>
        private bool getValueFromDB(string caseIDOrCaseReasonID)
        {
            string sqlString = "select * from wenShuChuFaJieAnBaoGao where caseID = '" + escapeSql(caseIDOrCaseReasonID) + "' and departmentID = '" + escapeSql(classUser._departmentID) + "'";
            ClassDBHelper classDBHelper = new ClassDBHelper();
            DataTable tablePunishment = classDBHelper.getDataTabelWithSQL(sqlString);
            // With no row, nothing is touched and false tells Load to fall back to a sample or the
            // default.
            if (tablePunishment.Rows.Count > 0)
            {
                // Only row 0 is read; any further rows with the same key are ignored.
                textBoxCaseName.Text = tablePunishment.Rows[0]["caseName"].ToString();

                // ToString on a DBNull gives an empty string, so null columns, such as those a
                // sample row never sets, clear these boxes instead of throwing.
                textBoxPartyCompany.Text = tablePunishment.Rows[0]["partyCompany"].ToString();
                textBoxPost.Text = tablePunishment.Rows[0]["post"].ToString();
                textBoxZhiWu.Text = tablePunishment.Rows[0]["zhiWu"].ToString();

                richTextBoxChuLiJieGuo.Text = tablePunishment.Rows[0]["chuLiJieGuo"].ToString();
                richTextBoxZhiXingQingKuang.Text = tablePunishment.Rows[0]["zhiXingQingKuang"].ToString();
                comboBoxZhiFa1.Text = tablePunishment.Rows[0]["zhiFa1"].ToString();
                comboBoxZhiFa2.Text = tablePunishment.Rows[0]["zhiFa2"].ToString();
                // Dates are applied only when the column text is non-empty, so a sample row
                // without dates leaves the picker at its current value (initially the current
                // date).
                if (tablePunishment.Rows[0]["dateOfZhiFa"].ToString() != "") this.dateTimePicker1.Value = Convert.ToDateTime(tablePunishment.Rows[0]["dateOfZhiFa"]);

                richTextBoxShenHeYiJian.Text = tablePunishment.Rows[0]["shenHeYiJian"].ToString();
                comboBoxZhiFa3.Text = tablePunishment.Rows[0]["shenHeRen"].ToString();
                if (tablePunishment.Rows[0]["dateOfShenHe"].ToString() != "") this.dateTimePicker2.Value = Convert.ToDateTime(tablePunishment.Rows[0]["dateOfShenHe"]);

                richTextBoxShenPiYiJian.Text = tablePunishment.Rows[0]["shenPiYiJian"].ToString();
                comboBoxZhiFa4.Text = tablePunishment.Rows[0]["shenPiRen"].ToString();
                if (tablePunishment.Rows[0]["dateOfShenPi"].ToString() != "") this.dateTimePicker3.Value = Convert.ToDateTime(tablePunishment.Rows[0]["dateOfShenPi"]);

                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Fills the read-only party boxes from ClassCustomParameter.strCustomParameter. Entry
        /// [3,1] selects which of two column layouts is used, and each box not used by that layout
        /// is set to a single backslash.
        /// </summary>
        private void setPartyInfo()
        {
            if (ClassCustomParameter.strCustomParameter[3, 1] == "公民")
            {
                textBoxPartyName.Text = ClassCustomParameter.strCustomParameter[4, 1];
                // In C# "\\" is one backslash character; it marks a field that does not apply to
                // this party type and is printed as is.
                textBoxPartyName2.Text = "\\";

                textBoxPartyAddress.Text = ClassCustomParameter.strCustomParameter[5, 1];
                textBoxPartyAddress2.Text = "\\";

                textBoxPartyPhone.Text = ClassCustomParameter.strCustomParameter[6, 1];
                textBoxPartyLeader.Text = "\\";

                textBoxPartySexes.Text = ClassCustomParameter.strCustomParameter[7, 1];
                textBoxPartyAge.Text = ClassCustomParameter.strCustomParameter[8, 1];
            }
            else
            {
                // In this branch the name and address go to the second-column boxes, and the
                // leader comes from entry [11,1] instead of the phone, sex and age entries.
                textBoxPartyName2.Text = ClassCustomParameter.strCustomParameter[4, 1];
                textBoxPartyName.Text = "\\";

                textBoxPartyAddress2.Text = ClassCustomParameter.strCustomParameter[5, 1];
                textBoxPartyAddress.Text = "\\";

                textBoxPartyPhone.Text = "\\";
                textBoxPartyLeader.Text = ClassCustomParameter.strCustomParameter[11, 1];

                textBoxPartySexes.Text = "\\";
                textBoxPartyAge.Text = "\\";
            }
        }

        //设定默认案由
        private void setDefaultAnYou()
        {
            // Loads the row stored under the fixed key "defaultCaseReasonSample". The result is
            // ignored, so if that row is missing the controls keep whatever they already hold.
            getValueFromDB("defaultCaseReasonSample");
        }

        /// <summary>
        /// Puts the form in view-only mode. The party boxes are not listed because they are
        /// disabled at design time and never enabled.
        /// </summary>
        private void setContrIsNotEnable()
        {
            textBoxCaseName.Enabled = false;
            richTextBoxChuLiJieGuo.Enabled = false;
            richTextBoxZhiXingQingKuang.Enabled = false;
            richTextBoxShenPiYiJian.Enabled = false;
            richTextBoxShenHeYiJian.Enabled = false;

            textBoxPartyCompany.Enabled = false;
            textBoxPost.Enabled = false;
            textBoxZhiWu.Enabled = false;


            comboBoxZhiFa1.Enabled = false;
            comboBoxZhiFa2.Enabled = false;
            comboBoxZhiFa3.Enabled = false;
            comboBoxZhiFa4.Enabled = false;

            dateTimePicker1.Enabled = false;
            dateTimePicker2.Enabled = false;
            dateTimePicker3.Enabled = false;
        }

        /// <summary>
        /// Re-enables the document fields for editing. It repeats Load's rule on entry [3,1]:
        /// either company and post are editable, or zhiWu is, never all three.
        /// </summary>
        private void setContrIsEnableWithWenShu()
        {
            if (ClassCustomParameter.strCustomParameter[3, 1] == "公民")
            {
                textBoxPartyCompany.Enabled = true;
                textBoxPost.Enabled = true;
                textBoxZhiWu.Enabled = false;
            }
            else
            {
                textBoxPartyCompany.Enabled = false;
                textBoxPost.Enabled = false;
                textBoxZhiWu.Enabled = true;
            }

            textBoxCaseName.Enabled = true;
            richTextBoxChuLiJieGuo.Enabled = true;
            richTextBoxZhiXingQingKuang.Enabled = true;
            richTextBoxShenPiYiJian.Enabled = true;
            richTextBoxShenHeYiJian.Enabled = true;

            comboBoxZhiFa1.Enabled = true;
            comboBoxZhiFa2.Enabled = true;
            comboBoxZhiFa3.Enabled = true;
            comboBoxZhiFa4.Enabled = true;


            dateTimePicker1.Enabled = true;
            dateTimePicker2.Enabled = true;
            dateTimePicker3.Enabled = true;
        }

        /// <summary>
        /// Sample mode edits only the case name and the four rich text boxes; the combo boxes, date
        /// pickers and party detail boxes stay disabled.
        /// </summary>
        private void setContrIsEnableWithFanWen()
        {
            textBoxCaseName.Enabled = true;
            richTextBoxChuLiJieGuo.Enabled = true;
            richTextBoxZhiXingQingKuang.Enabled = true;
            richTextBoxShenPiYiJian.Enabled = true;
            richTextBoxShenHeYiJian.Enabled = true;
        }


        /// <summary>
        /// Builds a number of the form prefix〔row-0 value〕NNNNN号, with the sequence padded to five
        /// digits. For example, if strOrderNumber[1,1] is "41", intOrderNumber becomes 42 and the
        /// result is strOrderNumber[1,0] + "〔" + strOrderNumber[0,0] + "〕00042号".
        /// </summary>
        private string getWenShuIDWithOrderNumber()
        {
            string strOrderNumber;
            string strResult;

            // With the "统一" order type, the sequence comes from the custom parameter
            // an_jian_shun_xu_hao and intOrderNumber is left unchanged.
            if (ClassDepartment.strOrderType == "统一")
            {
                strOrderNumber = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.an_jian_shun_xu_hao, 1].PadLeft(5, '0');

                strResult = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0] + "〔" + ClassOrderNumber.strOrderNumber[0, 0] + "〕" + strOrderNumber + "号";
            }
            else
            {
                // Convert.ToInt32 throws if the stored counter is not numeric; a null value
                // converts to 0, giving 00001.
                intOrderNumber = Convert.ToInt32(ClassOrderNumber.strOrderNumber[intRowOrderNunber, 1]) + 1;

                strOrderNumber = intOrderNumber.ToString().PadLeft(5, '0');

                strResult = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0] + "〔" + ClassOrderNumber.strOrderNumber[0, 0] + "〕" + strOrderNumber + "号";
            }
            return strResult;
        }

        /// <summary>
        /// Stores the counter only outside the "统一" type. It relies on getWenShuIDWithOrderNumber
        /// having run first to set intOrderNumber; otherwise it writes whatever value the field
        /// still holds.
        /// </summary>
        private void saveWenShuIDWithOrderNumber()
        {
            if (ClassDepartment.strOrderType == "统一")
            {
            }
            else
            {
                ClassOrderNumber.updateOrderNumber(intRowOrderNunber, intOrderNumber);
            }
        }

        /// <summary>
        /// Inserts a parameter's display text into the control that has focus by putting the text
        /// on the clipboard and sending Ctrl+V. This replaces whatever the user had on the
        /// clipboard.
        /// </summary>
        private void contextMenuStrip1_ItemClick(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem _tlItem = ((ToolStripItem)sender);

                // Any exception from the clipboard or SendKeys is swallowed, so a failed insert
                // just does nothing.
                Clipboard.SetText(_tlItem.Text);  //复制

                SendKeys.Send("^v");  //模拟Ctrl+V键盘事件
            }
            catch
            {
            }
        }

        /// <summary>
        /// The flag and both IDs must be stored before thisFormSetting attaches the Load handler,
        /// because Load reads them.
        /// </summary>
        public FormChuFaJieAnBaoGao(bool _oprateIsWenShu, string _strCaseReasonID, string _strCaseID)
        {
            InitializeComponent();

            boolOprateIsWenShu = _oprateIsWenShu;
            strCaseReasonID = _strCaseReasonID;
            strCaseID = _strCaseID;

            thisFormSetting();

            // Sample mode gets image 0 on the Save button and "（范文）" appended to the title;
            // document mode uses image 7.
            if (boolOprateIsWenShu == false)
            {
                this.toolStripButton8.Image = imageList1.Images[0];

                this.labelTitle.Text = this.labelTitle.Text + "（范文）";
            }
            else
            {
                this.toolStripButton8.Image = imageList1.Images[7];

            }
        }

        /// <summary>
        /// Prepares the controls for the chosen mode, then decides whether the next save inserts or
        /// updates. In document mode it also decides whether the form opens view-only or pre-filled
        /// for a new record.
        /// </summary>
        private void FormAddBusiness_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.WindowState = FormWindowState.Normal;

            if (boolOprateIsWenShu == false)
            {
                // One menu item per entry of strDisplayCustomParameter; each uses that entry as
                // its text and all share the same paste handler.
                for (int i = 0; i < ClassCustomParameter.strDisplayCustomParameter.Length; i++)
                {
                    ToolStripMenuItem _tlsItem = new ToolStripMenuItem();
                    _tlsItem.Text = ClassCustomParameter.strDisplayCustomParameter[i];
                    _tlsItem.Name = "tllStripMenu" + i;
                    _tlsItem.Click += new System.EventHandler(this.contextMenuStrip1_ItemClick);
                    contextMenuStrip1.Items.Add(_tlsItem);
                }

                // The menu is attached only to the five fields that sample mode can edit.
                this.textBoxCaseName.ContextMenuStrip = contextMenuStrip1;
                richTextBoxChuLiJieGuo.ContextMenuStrip = contextMenuStrip1;
                richTextBoxZhiXingQingKuang.ContextMenuStrip = contextMenuStrip1;
                richTextBoxShenHeYiJian.ContextMenuStrip = contextMenuStrip1;
                richTextBoxShenPiYiJian.ContextMenuStrip = contextMenuStrip1;
            }
            else
            {
                aboutDB classAboutDB = new aboutDB();

                // The four person combo boxes are filled by the same query, ordered by
                // orderNumber, showing name and keyed by licenceID. Setting SelectedValue to ""
                // leaves no person preselected.
                classAboutDB.writeComboBox(this.comboBoxZhiFa1, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + escapeSql(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                this.comboBoxZhiFa1.SelectedValue = "";

                classAboutDB.writeComboBox(this.comboBoxZhiFa2, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + escapeSql(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                this.comboBoxZhiFa2.SelectedValue = "";

                classAboutDB.writeComboBox(this.comboBoxZhiFa3, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + escapeSql(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                this.comboBoxZhiFa3.SelectedValue = "";

                classAboutDB.writeComboBox(this.comboBoxZhiFa4, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + escapeSql(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                this.comboBoxZhiFa4.SelectedValue = "";

            }

            // In document mode an existing row means view-only, with Save disabled and Edit and
            // Print enabled. With no row, the form is pre-filled and waits for a first save.
            if (boolOprateIsWenShu == true)
            {
                //如果文书数据表里有数据则将数值赋予控件，并且不使"保存"按键有效，否则，按照"新建状态"处理
                if (getValueFromDB(strCaseID) == true)
                {
                    // The row exists, so a later save after Edit updates it instead of inserting a
                    // duplicate.
                    boolOprateOfCaseOrCaseReasonIsAdd = false;

                    setPartyInfo();

                    //设定控件有效性：不使以下控件有效
                    setContrIsNotEnable();
                    this.toolStripButton8.Enabled = false;
                    this.toolStripButton2.Enabled = true;
                    this.toolStripButton1.Enabled = true;
                }
                else
                {
                    //将案件的数据赋值给文书
                    boolOprateOfCaseOrCaseReasonIsAdd = true;

                    // Party info is set before the template is loaded; getValueFromDB does not
                    // touch the party boxes, so the order between the two does not affect them.
                    setPartyInfo();


                    //根据以上情况考虑是否调入范文处理
                    if (getValueFromDB(strCaseReasonID) != true)
                    {
                        setDefaultAnYou();
                    }



                    // The sample text is passed through replaceParameter so that placeholders are
                    // filled with this case's parameter values before the user sees them.
                    textBoxCaseName.Text = ClassCustomParameter.replaceParameter(textBoxCaseName.Text.Trim());
                    richTextBoxChuLiJieGuo.Text = ClassCustomParameter.replaceParameter(richTextBoxChuLiJieGuo.Text);
                    richTextBoxZhiXingQingKuang.Text = ClassCustomParameter.replaceParameter(richTextBoxZhiXingQingKuang.Text);
                    richTextBoxShenHeYiJian.Text = ClassCustomParameter.replaceParameter(richTextBoxShenHeYiJian.Text);
                    richTextBoxShenPiYiJian.Text = ClassCustomParameter.replaceParameter(richTextBoxShenPiYiJian.Text);

                    // These overwrite the combo texts that the sample row may have loaded, using
                    // parameter entries [26,1] and [28,1].
                    comboBoxZhiFa1.Text = ClassCustomParameter.strCustomParameter[26, 1];

                    comboBoxZhiFa2.Text = ClassCustomParameter.strCustomParameter[28, 1];
                    //根据当事人是否为"公民"，设定以下三个文本框
                    if (ClassCustomParameter.strCustomParameter[3, 1] == "公民")
                    {
                        textBoxPartyCompany.Enabled = true;
                        textBoxPartyCompany.Text = "";

                        textBoxPost.Enabled = true;
                        textBoxPost.Text = "";

                        textBoxZhiWu.Enabled = false;
                        textBoxZhiWu.Text = "\\";
                    }
                    else
                    {
                        textBoxPartyCompany.Enabled = false;
                        textBoxPartyCompany.Text = "\\";

                        textBoxPost.Enabled = false;
                        textBoxPost.Text = "\\";

                        textBoxZhiWu.Enabled = true;
                        textBoxZhiWu.Text = "";
                    }


                    // Print stays disabled until the record has been saved once.
                    this.toolStripButton8.Enabled = true;
                    this.toolStripButton2.Enabled = false;
                    this.toolStripButton1.Enabled = false;
                }
            }
            else
            {
                // In sample mode a missing row means the next save inserts; the default sample is
                // loaded as a starting text.
                if (getValueFromDB(strCaseReasonID) == true)
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = false;
                }
                else
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = true;

                    setDefaultAnYou();
                }

                //设定控件有效性
                setContrIsNotEnable();
                // All fields are first disabled, then only the sample fields are enabled again, so
                // the combo boxes and dates stay locked.
                setContrIsEnableWithFanWen();
                this.toolStripButton8.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;
            }
        }

        //保存按键
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // checkTextIsEmpty returns true when the field is empty, and the handler then stops
            // without saving. Both modes require the case name and chuLiJieGuo.
            if (boolOprateIsWenShu == true)
            {
                if (ClassFormControler.checkTextIsEmpty(textBoxCaseName, "案件名称不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(richTextBoxChuLiJieGuo, "处理结果不能为空，请输入。")) return;

                // Blank company, post and zhiWu values are stored as a backslash, matching the
                // placeholder Load uses for fields that do not apply.
                if (textBoxPartyCompany.Text.Trim() == "") textBoxPartyCompany.Text = "\\";
                if (textBoxPost.Text.Trim() == "") textBoxPost.Text = "\\";
                if (textBoxZhiWu.Text.Trim() == "") textBoxZhiWu.Text = "\\";
            }
            else
            {
                if (ClassFormControler.checkTextIsEmpty(textBoxCaseName, "案件名称不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(richTextBoxChuLiJieGuo, "处理结果不能为空，请输入。")) return;
            }

            if (boolOprateIsWenShu == true)
            {

                // A document insert also adds an operation note and an index entry under
                // "wenShuChuFaJieAnBaoGao"; an update logs a change and updates that entry
                // instead.
                if (boolOprateOfCaseOrCaseReasonIsAdd == true)
                {
                    insertItem();

                    ClassOperationNote.addOperationNote("新增处罚结案报告", "首次生成该文书", strCaseID);

                    ClassWenShuIndex.addWenShuIndex(strCaseID, "wenShuChuFaJieAnBaoGao", "0", "", "处罚结案报告", false);
                }
                else
                {
                    updateItem();

                    ClassOperationNote.addOperationNote("修改处罚结案报告", "修改文书内容", strCaseID);

                    ClassWenShuIndex.updateWenShuIndex(strCaseID, "wenShuChuFaJieAnBaoGao", "0", "");
                }

            }
            else
            {
                // Sample saves write no operation note and no index entry.
                if (boolOprateOfCaseOrCaseReasonIsAdd == true)
                {
                    insertSapleItem();
                }
                else
                {
                    updateSampleItem();
                }
            }

            //设定控件有效性
            if (boolOprateIsWenShu == true)
            {
                // The insert flag is not reset after a first insert; a second save is only
                // possible through Edit, which sets it to false so that it updates.
                this.toolStripButton8.Enabled = false;
                this.toolStripButton2.Enabled = true;
                this.toolStripButton1.Enabled = true;
            }
            else
            {
                // Setting DialogResult on a modal form closes it and reports OK to the caller.
                DialogResult = DialogResult.OK;
            }

            // After any save the fields become read-only until Edit is pressed.
            setContrIsNotEnable();
        }

        /// <summary>
        /// Returns at once when isShiYongBan reports true. Otherwise it sends sixteen field texts,
        /// from the case name to shenPiYiJian, to the Excel helper; combo boxes and dates are not
        /// sent.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (ThisProClass.ProClass1.isShiYongBan()) return;

            ClassExcelHelper classExcelHelper = new ClassExcelHelper();

            // The index entry is marked as printed only when the helper returns true.
            if (classExcelHelper.printExcelChuFaJieAnBaoGao(textBoxCaseName.Text.Trim(), 
                textBoxPartyName.Text.Trim(), textBoxPartyAge.Text.Trim(), textBoxPartySexes.Text.Trim(),
                textBoxPartyCompany.Text.Trim(), textBoxPartyAddress.Text.Trim(), textBoxPartyPhone.Text.Trim(),
                textBoxPost.Text.Trim(), textBoxPartyName2.Text.Trim(), textBoxPartyAddress2.Text.Trim(), textBoxPartyLeader.Text.Trim(),
                textBoxZhiWu.Text.Trim(), richTextBoxChuLiJieGuo.Text, richTextBoxZhiXingQingKuang.Text, richTextBoxShenHeYiJian.Text, richTextBoxShenPiYiJian.Text))
                ClassWenShuIndex.updateWenShuIndexIsPrint(strCaseID, "wenShuChuFaJieAnBaoGao", "0", true);

        }

        /// <summary>
        /// Forces the next save to update the existing row, then swaps the buttons so that only
        /// Save is active and enables the fields allowed for the current mode.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            boolOprateOfCaseOrCaseReasonIsAdd = false;

            if (boolOprateIsWenShu == true)
            {
                this.toolStripButton8.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;
                setContrIsEnableWithWenShu();
            }
            else
            {
                this.toolStripButton8.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;

                setContrIsEnableWithFanWen();
            }
        }

        /// <summary>
        /// Both key handlers delegate to keypressEnterCallTAB and differ only in the boolean flag
        /// they pass.
        /// </summary>
        private void TextBox_KeyPressNoSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            ClassFormControler.keypressEnterCallTAB(e, false);
        }

        /// <summary>
        /// Used only by textBoxCaseName, the one field that passes true.
        /// </summary>
        private void TextBox_KeyPressAllowSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            ClassFormControler.keypressEnterCallTAB(e, true);
        }
    }
}
