namespace enforceLawSystem
{
    partial class Form_main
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCaseID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCaseReasonID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonWenShuXianChangBiLu = new System.Windows.Forms.Button();
            this.buttonFanWenXianChangBiLu = new System.Windows.Forms.Button();
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu = new System.Windows.Forms.Button();
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu = new System.Windows.Forms.Button();
            this.buttonWenShuTuiHuanCaiWuPingZheng = new System.Windows.Forms.Button();
            this.buttonFanWenTuiHuanCaiWuPingZheng = new System.Windows.Forms.Button();
            this.buttonWenShuChuFaJieAnBaoGao = new System.Windows.Forms.Button();
            this.buttonFanWenChuFaJieAnBaoGao = new System.Windows.Forms.Button();
            this.buttonPrintSetting = new System.Windows.Forms.Button();
            this.dataGridViewWenShu = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWenShu)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "案件编号：";
            // 
            // textBoxCaseID
            // 
            this.textBoxCaseID.Location = new System.Drawing.Point(90, 20);
            this.textBoxCaseID.Name = "textBoxCaseID";
            this.textBoxCaseID.Size = new System.Drawing.Size(160, 21);
            this.textBoxCaseID.Leave += new System.EventHandler(this.textBoxCaseID_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 23);
            this.label2.Name = "label2";
            this.label2.Text = "案由编号：";
            // 
            // textBoxCaseReasonID
            // 
            this.textBoxCaseReasonID.Location = new System.Drawing.Point(350, 20);
            this.textBoxCaseReasonID.Name = "textBoxCaseReasonID";
            this.textBoxCaseReasonID.Size = new System.Drawing.Size(160, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 63);
            this.label3.Name = "label3";
            this.label3.Text = "文书：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 103);
            this.label4.Name = "label4";
            this.label4.Text = "范文：";
            // 
            // buttonWenShuXianChangBiLu
            // 
            this.buttonWenShuXianChangBiLu.Location = new System.Drawing.Point(70, 57);
            this.buttonWenShuXianChangBiLu.Name = "buttonWenShuXianChangBiLu";
            this.buttonWenShuXianChangBiLu.Size = new System.Drawing.Size(160, 28);
            this.buttonWenShuXianChangBiLu.Tag = "wenShuXianChangBiLu";
            this.buttonWenShuXianChangBiLu.Text = "现场笔录";
            this.buttonWenShuXianChangBiLu.UseVisualStyleBackColor = true;
            this.buttonWenShuXianChangBiLu.Click += new System.EventHandler(this.buttonWenShu_Click);
            // 
            // buttonFanWenXianChangBiLu
            // 
            this.buttonFanWenXianChangBiLu.Location = new System.Drawing.Point(70, 97);
            this.buttonFanWenXianChangBiLu.Name = "buttonFanWenXianChangBiLu";
            this.buttonFanWenXianChangBiLu.Size = new System.Drawing.Size(160, 28);
            this.buttonFanWenXianChangBiLu.Tag = "wenShuXianChangBiLu";
            this.buttonFanWenXianChangBiLu.Text = "现场笔录（范文）";
            this.buttonFanWenXianChangBiLu.UseVisualStyleBackColor = true;
            this.buttonFanWenXianChangBiLu.Click += new System.EventHandler(this.buttonFanWen_Click);
            // 
            // buttonWenShuQiangZhiCuoShiXianChangBiLu
            // 
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.Location = new System.Drawing.Point(240, 57);
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.Name = "buttonWenShuQiangZhiCuoShiXianChangBiLu";
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.Size = new System.Drawing.Size(160, 28);
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.Tag = "wenShuQiangZhiCuoShiXianChangBiLu";
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.Text = "行政强制措施现场笔录";
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.UseVisualStyleBackColor = true;
            this.buttonWenShuQiangZhiCuoShiXianChangBiLu.Click += new System.EventHandler(this.buttonWenShu_Click);
            // 
            // buttonFanWenQiangZhiCuoShiXianChangBiLu
            // 
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.Location = new System.Drawing.Point(240, 97);
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.Name = "buttonFanWenQiangZhiCuoShiXianChangBiLu";
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.Size = new System.Drawing.Size(160, 28);
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.Tag = "wenShuQiangZhiCuoShiXianChangBiLu";
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.Text = "行政强制措施现场笔录（范文）";
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.UseVisualStyleBackColor = true;
            this.buttonFanWenQiangZhiCuoShiXianChangBiLu.Click += new System.EventHandler(this.buttonFanWen_Click);
            // 
            // buttonWenShuTuiHuanCaiWuPingZheng
            // 
            this.buttonWenShuTuiHuanCaiWuPingZheng.Location = new System.Drawing.Point(410, 57);
            this.buttonWenShuTuiHuanCaiWuPingZheng.Name = "buttonWenShuTuiHuanCaiWuPingZheng";
            this.buttonWenShuTuiHuanCaiWuPingZheng.Size = new System.Drawing.Size(160, 28);
            this.buttonWenShuTuiHuanCaiWuPingZheng.Tag = "wenShuTuiHuanCaiWuPingZheng";
            this.buttonWenShuTuiHuanCaiWuPingZheng.Text = "扣押财物退还收据";
            this.buttonWenShuTuiHuanCaiWuPingZheng.UseVisualStyleBackColor = true;
            this.buttonWenShuTuiHuanCaiWuPingZheng.Click += new System.EventHandler(this.buttonWenShu_Click);
            // 
            // buttonFanWenTuiHuanCaiWuPingZheng
            // 
            this.buttonFanWenTuiHuanCaiWuPingZheng.Location = new System.Drawing.Point(410, 97);
            this.buttonFanWenTuiHuanCaiWuPingZheng.Name = "buttonFanWenTuiHuanCaiWuPingZheng";
            this.buttonFanWenTuiHuanCaiWuPingZheng.Size = new System.Drawing.Size(160, 28);
            this.buttonFanWenTuiHuanCaiWuPingZheng.Tag = "wenShuTuiHuanCaiWuPingZheng";
            this.buttonFanWenTuiHuanCaiWuPingZheng.Text = "扣押财物退还收据（范文）";
            this.buttonFanWenTuiHuanCaiWuPingZheng.UseVisualStyleBackColor = true;
            this.buttonFanWenTuiHuanCaiWuPingZheng.Click += new System.EventHandler(this.buttonFanWen_Click);
            // 
            // buttonWenShuChuFaJieAnBaoGao
            // 
            this.buttonWenShuChuFaJieAnBaoGao.Location = new System.Drawing.Point(580, 57);
            this.buttonWenShuChuFaJieAnBaoGao.Name = "buttonWenShuChuFaJieAnBaoGao";
            this.buttonWenShuChuFaJieAnBaoGao.Size = new System.Drawing.Size(160, 28);
            this.buttonWenShuChuFaJieAnBaoGao.Tag = "wenShuChuFaJieAnBaoGao";
            this.buttonWenShuChuFaJieAnBaoGao.Text = "处罚结案报告";
            this.buttonWenShuChuFaJieAnBaoGao.UseVisualStyleBackColor = true;
            this.buttonWenShuChuFaJieAnBaoGao.Click += new System.EventHandler(this.buttonWenShu_Click);
            // 
            // buttonFanWenChuFaJieAnBaoGao
            // 
            this.buttonFanWenChuFaJieAnBaoGao.Location = new System.Drawing.Point(580, 97);
            this.buttonFanWenChuFaJieAnBaoGao.Name = "buttonFanWenChuFaJieAnBaoGao";
            this.buttonFanWenChuFaJieAnBaoGao.Size = new System.Drawing.Size(160, 28);
            this.buttonFanWenChuFaJieAnBaoGao.Tag = "wenShuChuFaJieAnBaoGao";
            this.buttonFanWenChuFaJieAnBaoGao.Text = "处罚结案报告（范文）";
            this.buttonFanWenChuFaJieAnBaoGao.UseVisualStyleBackColor = true;
            this.buttonFanWenChuFaJieAnBaoGao.Click += new System.EventHandler(this.buttonFanWen_Click);
            // 
            // buttonPrintSetting
            // 
            this.buttonPrintSetting.Location = new System.Drawing.Point(560, 17);
            this.buttonPrintSetting.Name = "buttonPrintSetting";
            this.buttonPrintSetting.Size = new System.Drawing.Size(110, 28);
            this.buttonPrintSetting.Text = "打印设置";
            this.buttonPrintSetting.UseVisualStyleBackColor = true;
            this.buttonPrintSetting.Click += new System.EventHandler(this.buttonPrintSetting_Click);
            // 
            // dataGridViewWenShu
            // 
            this.dataGridViewWenShu.Location = new System.Drawing.Point(20, 140);
            this.dataGridViewWenShu.Name = "dataGridViewWenShu";
            this.dataGridViewWenShu.Size = new System.Drawing.Size(720, 300);
            this.dataGridViewWenShu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWenShu_CellDoubleClick);
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCaseID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxCaseReasonID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonWenShuXianChangBiLu);
            this.Controls.Add(this.buttonFanWenXianChangBiLu);
            this.Controls.Add(this.buttonWenShuQiangZhiCuoShiXianChangBiLu);
            this.Controls.Add(this.buttonFanWenQiangZhiCuoShiXianChangBiLu);
            this.Controls.Add(this.buttonWenShuTuiHuanCaiWuPingZheng);
            this.Controls.Add(this.buttonFanWenTuiHuanCaiWuPingZheng);
            this.Controls.Add(this.buttonWenShuChuFaJieAnBaoGao);
            this.Controls.Add(this.buttonFanWenChuFaJieAnBaoGao);
            this.Controls.Add(this.buttonPrintSetting);
            this.Controls.Add(this.dataGridViewWenShu);
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "道路运输行政执法文书";
            this.Load += new System.EventHandler(this.Form_main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWenShu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCaseID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCaseReasonID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonWenShuXianChangBiLu;
        private System.Windows.Forms.Button buttonFanWenXianChangBiLu;
        private System.Windows.Forms.Button buttonWenShuQiangZhiCuoShiXianChangBiLu;
        private System.Windows.Forms.Button buttonFanWenQiangZhiCuoShiXianChangBiLu;
        private System.Windows.Forms.Button buttonWenShuTuiHuanCaiWuPingZheng;
        private System.Windows.Forms.Button buttonFanWenTuiHuanCaiWuPingZheng;
        private System.Windows.Forms.Button buttonWenShuChuFaJieAnBaoGao;
        private System.Windows.Forms.Button buttonFanWenChuFaJieAnBaoGao;
        private System.Windows.Forms.Button buttonPrintSetting;
        private System.Windows.Forms.DataGridView dataGridViewWenShu;
    }
}
