/*
 * Dialog for editing two print offsets in millimetres. Load copies the current values from
 * Form_main's static fields into the two boxes, and the KeyPress handlers limit typing to a signed
 * decimal. The submit button checks that both values are present, numeric and in range. It then
 * writes them to the setting table row whose type_name is printSetting, updates Form_main's fields
 * and sets DialogResult.OK. textBox_printSettingRight holds the downward offset, as its label and
 * error messages show.
 */
using System;
using System.Windows.Forms;

namespace enforceLawSystem
{
    public partial class Form_printSetting : Form
    {
        public Form_printSetting()
        {
            InitializeComponent();
        }

        private void textBox_printSettingLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends Tab. '-' is accepted only at caret 0 when there is no leading '-' yet,
            // and only one '.' is allowed. A space is dropped but still deletes a selection. Any
            // other key must be a digit.
            switch (e.KeyChar)
            {
                case (char)13:
                    SendKeys.Send("{TAB}");//实现回车转到下个控件的功能
                    e.Handled = true;
                    break;
                case (char)45: //'-'
                    if (textBox_printSettingLeft.SelectionStart == 0)
                    {
                        if (textBox_printSettingLeft.Text.Length > 0 && string.Compare(textBox_printSettingLeft.Text.Substring(0, 1), "-") == 0)
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                    break;
                case (char)32: //' '
                    e.KeyChar = '\0';
                    if (textBox_printSettingLeft.SelectionLength > 0) textBox_printSettingLeft.SelectedText = "";
                    break;
                case (char)8: //backspace 
                    break;
                case (char)46: //'.'
                    if (textBox_printSettingLeft.Text.Trim().IndexOf(".") >= 0)
                        e.KeyChar = '\0';
                    break;
                default:
                    if (!Char.IsNumber(e.KeyChar)) e.KeyChar = '\0';
                    break;
            }
        }

        private void Form_printSetting_Load(object sender, EventArgs e)
        {
            textBox_printSettingLeft.Text = Form_main.fPrintSettingLeft.ToString();
            textBox_printSettingRight.Text = Form_main.fPrintSettingRight.ToString();
        }

        /// <summary>
        /// Same rules as the rightward box's filter, applied to the downward box.
        /// </summary>
        private void textBox_printSettingRight_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)13:
                    SendKeys.Send("{TAB}");//实现回车转到下个控件的功能
                    e.Handled = true;
                    break;
                case (char)45: //'-'
                    if (textBox_printSettingRight.SelectionStart == 0)
                    {
                        if (textBox_printSettingRight.Text.Length > 0 && string.Compare(textBox_printSettingRight.Text.Substring(0, 1), "-") == 0)
                            e.KeyChar = '\0';
                    }
                    else
                        e.KeyChar = '\0';
                    break;
                case (char)32: //' '
                    e.KeyChar = '\0';
                    if (textBox_printSettingRight.SelectionLength > 0) textBox_printSettingRight.SelectedText = "";
                    break;
                case (char)8: //backspace 
                    break;
                case (char)46: //'.'
                    if (textBox_printSettingRight.Text.Trim().IndexOf(".") >= 0)
                        e.KeyChar = '\0';
                    break;
                default:
                    if (!Char.IsNumber(e.KeyChar)) e.KeyChar = '\0';
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //先在窗体内判断
            if (textBox_printSettingLeft.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("向右偏移量不能为空，请重新输入!", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_printSettingLeft.Focus();
                return;
            }
            if (textBox_printSettingRight.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("向下偏移量不能为空，请重新输入!", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_printSettingRight.Focus();
                return;
            }

            float fOffsetLeft = 0, fOffsetRight = 0;
            try
            {
                fOffsetLeft = (float)Convert.ToDouble(textBox_printSettingLeft.Text.Trim());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("左偏移量栏中输入的字符为非合法数据！请重新输入。\n"
                    + "错误信息：" + ex.Message, "错误",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_printSettingLeft.Focus();
                return;
            }
            try
            {
                fOffsetRight = (float)Convert.ToDouble(textBox_printSettingRight.Text.Trim());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("下偏移量栏中输入的字符为非合法数据！请重新输入。\n"
                    + "错误信息：" + ex.Message, "错误",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_printSettingRight.Focus();
                return;
            }

            // Allowed ranges: rightward -100 to 150 mm and downward -100 to 200 mm. The else-if
            // chain reports only the first failure and saves nothing. For example, 160 right and
            // 250 down shows only the rightward error.
            if (fOffsetLeft > 150 || fOffsetLeft < -100)//打印机出纸口与A4纸纸张最大长宽差大概是145mm,下方是90mm
            {
                System.Windows.Forms.MessageBox.Show("左偏移量不能大于150或小于-100，请重新输入。", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_printSettingLeft.Focus();
            }
            //让打印机浪费点纸张
            else if (fOffsetRight > 200 || fOffsetRight < -100)
            {
                System.Windows.Forms.MessageBox.Show("下偏移量不能大于200或小于-100，请重新输入。", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_printSettingRight.Focus();
            }
            else
            {
                enforceLawSystem.DataClass.ClassDBHelper db = new DataClass.ClassDBHelper();
                // Saves the trimmed text, with single quotes doubled, rather than the parsed
                // float. The statement updates only an existing printSetting row.
                string execStr = "update setting set value1 = '" + textBox_printSettingLeft.Text.Trim().Replace("'", "''") +
                    "', value2 = '" + textBox_printSettingRight.Text.Trim().Replace("'", "''") + "' where type_name = 'printSetting'";
                db.executeWithSQL(execStr, true);

                // Form_main's in-memory values change only after the database write has been
                // issued.
                Form_main.fPrintSettingLeft = fOffsetLeft;
                Form_main.fPrintSettingRight = fOffsetRight;
                // Setting DialogResult closes a form opened with ShowDialog and tells the caller
                // that the values were saved.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
