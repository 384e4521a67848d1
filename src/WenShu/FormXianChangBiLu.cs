using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using enforceLawSystem.ThisProClass;

namespace enforceLawSystem.WenShu
{
    public class FormXianChangBiLu : Form
    {
        #region 窗体感应
        private Panel panel1;
        private Label labelTitle;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator5;
        private Panel panel2;
        /// <summary>
        /// Public, so code outside the form can reach it; the constructor and thisFormSetting pick
        /// toolbar icons from it by index (0, 2, 7, 8), so reordering the designer images changes
        /// which icon each button shows.
        /// </summary>
        public ImageList imageList1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// The textBoxVehicle* party fields are filled only by setPartyInfo and are created
        /// disabled in InitializeComponent. None of the SQL methods stores them; only print reads
        /// them back.
        /// </summary>
        private TextBox textBoxVehicleDriverSexes;
        private TextBox textBoxVehicleDriverRalationship;
        private TextBox textBoxVehicleDriverIDNumber;
        private TextBox textBoxVehicleDriverAddress;
        private TextBox textBoxVehicleDriver;
        /// <summary>
        /// End time, stored as endTimeOfZhiFa; it shows only hours and minutes, and in a new
        /// document it starts 30 minutes after dateTimePicker1.
        /// </summary>
        private DateTimePicker dateTimePicker2;
        private TextBox textBoxVehicleDriverCompany;
        /// <summary>
        /// Stored as dateOfXianChangRenYuan.
        /// </summary>
        private DateTimePicker dateTimePicker3;
        private TextBox textBoxXianCangRenYuan;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label7;
        /// <summary>
        /// labelZhiFa1 and labelZhiFa2 echo the names in comboBoxZhiFa1 and comboBoxZhiFa2; they
        /// are written only in the add-document branch of Load and by the two SelectedValueChanged
        /// handlers.
        /// </summary>
        private Label labelZhiFa2;
        private Label labelZhiFa1;
        private TextBox textBoxZhiFaID1;
        /// <summary>
        /// In document mode the three combos are filled from zhiFaRenYuan. comboBoxZhiFa3 is saved
        /// as jiLuRen and, unlike the other two, has no SelectedValueChanged handler.
        /// </summary>
        private ComboBox comboBoxZhiFa1;
        /// <summary>
        /// Stored as dateOfZhiFaQianMing.
        /// </summary>
        private DateTimePicker dateTimePicker4;
        /// <summary>
        /// Start time, stored as beginTimeOfZhiFa.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private ComboBox comboBoxZhiFa3;
        private TextBox textBoxZhiFaID2;
        private ComboBox comboBoxZhiFa2;
        private TextBox textBoxZhiFaDiDian;
        /// <summary>
        /// Main content. It is the only field the sample methods keep, the only one enabled in
        /// sample mode, and the only one given the context menu of parameter names.
        /// </summary>
        private RichTextBox richTextBoxZhuYaoNeiRong;
        private TextBox textBoxVehicleType;
        private TextBox textBoxVehicleID;
        private TextBox textBoxVehicleDriverPhone;
        private TextBox textBoxWenShuComment;
        private Label label5;
        /// <summary>
        /// Filled at Load with one item per entry of
        /// ClassCustomParameter.strDisplayCustomParameter, and only in sample mode.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// 设置窗体
        /// </summary>
        private void thisFormSetting()
        {
            // Must run after InitializeComponent, because every control referenced here is created
            // there; the constructor calls it right after.
            toolStripButton1.Image = imageList1.Images[8];
            toolStripButton2.Image = imageList1.Images[2];
            // Overrides the designer's CenterParent.
            this.StartPosition = FormStartPosition.CenterScreen;
            // Load does the mode-dependent setup; the constructor has stored the mode flags and
            // IDs before this handler can fire.
            this.Load += new EventHandler(FormAddBusiness_Load);
            // The main-content box passes true to keypressEnterCallTAB, while every other field
            // listed here passes false.
            richTextBoxZhuYaoNeiRong.KeyPress += TextBox_KeyPressAllowSpecialCharacter;
            textBoxXianCangRenYuan.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            comboBoxZhiFa1.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            comboBoxZhiFa2.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            comboBoxZhiFa3.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            textBoxZhiFaID1.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            textBoxZhiFaID2.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            dateTimePicker1.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            dateTimePicker2.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            dateTimePicker3.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            dateTimePicker4.KeyPress += TextBox_KeyPressNoSpecialCharacter;
            // Toolbar clicks are wired here rather than in the designer, and each handler is
            // attached once per form instance.
            toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. it's
            // becomes it''s. Null comes back as null, which string concatenation then treats as
            // empty text.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 插入条目
        /// </summary>
        /// <returns></returns>
        private bool insertItem()
        {
            ClassDBHelper helper = new ClassDBHelper();
            // A fresh GUID in brace format ("B") replaces strWenShuGUID. The save handler reads
            // this field right after to write the wenShuIndex entry, and updateItem and print
            // later use it as the key, so insertItem must run before those.
            strWenShuGUID = Guid.NewGuid().ToString("B");

            // Column order must match strValues position by position: comboBoxZhiFa3 goes to
            // jiLuRen, DateTime.Now to laseEditTime and the user's department to departmentID.
            string strFields = "wenShuGUID,caseID,zhiFaDiDian,beginTimeOfZhiFa,endTimeOfZhiFa,zhiFa1,zhiFaID1,zhiFa2,zhiFaID2,jiLuRen,zhuYaoNeiRong,xianChangRenYuan,dateOfXianChangRenYuan,dateOfZhiFaQianMing,wenShuComment,laseEditTime,departmentID";
            // Dates are written with DateTime.ToString(), so their text follows the current
            // culture; getValueFromDB reads them back with Convert.ToDateTime, which parses them
            // under the current culture.
            string strValues = "'" + escapeSqlText(strWenShuGUID) + "','" + escapeSqlText(strCaseID) + "','" + escapeSqlText(textBoxZhiFaDiDian.Text.Trim()) + "','" + dateTimePicker1.Value.ToString() + "','" + dateTimePicker2.Value.ToString() + "','" + escapeSqlText(comboBoxZhiFa1.Text.Trim()) + "','" + escapeSqlText(textBoxZhiFaID1.Text.Trim()) + "','" + escapeSqlText(comboBoxZhiFa2.Text.Trim()) + "','" + escapeSqlText(textBoxZhiFaID2.Text.Trim()) + "','" + escapeSqlText(comboBoxZhiFa3.Text.Trim()) + "','" + escapeSqlText(richTextBoxZhuYaoNeiRong.Text) + "','" + escapeSqlText(textBoxXianCangRenYuan.Text.Trim()) + "','" + dateTimePicker3.Value.ToString() + "','" + dateTimePicker4.Value.ToString() + "','" + escapeSqlText(textBoxWenShuComment.Text.Trim()) + "','" + DateTime.Now.ToString() + "','" + classUser._departmentID + "'";
            string strSql = "INSERT INTO wenShuXianChangBiLu (" + strFields + ") VALUES (" + strValues + ")";
            // The result of executeWithSQL is not checked; insertItem returns true in every case,
            // and the save handler ignores the return value.
            helper.executeWithSQL(strSql, true);

            return true;
        }

        /// <summary>
        /// 更新条目
        /// </summary>
        /// <returns></returns>
        private bool updateItem()
        {
            // Rewrites every stored field except wenShuGUID, caseID and departmentID. The row is
            // matched by strWenShuGUID plus the current department, so a row of another department
            // is left unchanged.
            string strSql = "update wenShuXianChangBiLu set zhiFaDiDian = '" + escapeSqlText(textBoxZhiFaDiDian.Text.Trim()) +
                            "', beginTimeOfZhiFa = '" + dateTimePicker1.Value.ToString() +
                            "', endTimeOfZhiFa = '" + dateTimePicker2.Value.ToString() +
                            "', zhiFa1 = '" + escapeSqlText(comboBoxZhiFa1.Text.Trim()) +
                            "', zhiFaID1 = '" + escapeSqlText(textBoxZhiFaID1.Text.Trim()) +
                            "', zhiFa2 = '" + escapeSqlText(comboBoxZhiFa2.Text.Trim()) +
                            "', zhiFaID2 = '" + escapeSqlText(textBoxZhiFaID2.Text.Trim()) +
                            "', jiLuRen = '" + escapeSqlText(comboBoxZhiFa3.Text.Trim()) +
                            "', zhuYaoNeiRong = '" + escapeSqlText(richTextBoxZhuYaoNeiRong.Text) +
                            "', xianChangRenYuan = '" + escapeSqlText(textBoxXianCangRenYuan.Text.Trim()) +
                            "', dateOfXianChangRenYuan = '" + dateTimePicker3.Value.ToString() +
                            "', dateOfZhiFaQianMing = '" + dateTimePicker4.Value.ToString() +
                            "', wenShuComment = '" + escapeSqlText(textBoxWenShuComment.Text.Trim()) +
                            "', laseEditTime = '" + DateTime.Now.ToString() +
                            "'  where wenShuGUID = '" + escapeSqlText(strWenShuGUID) + "' and departmentID = '" + classUser._departmentID + "'";
            ClassDBHelper helper = new ClassDBHelper();
            helper.executeWithSQL(strSql, true);
            return true;
        }

        /// <summary>
        /// 插入范例
        /// </summary>
        /// <returns></returns>
        private bool insertSapleItem()
        {
            ClassDBHelper helper = new ClassDBHelper();
            // A sample row reuses the document table: the case-reason ID goes into wenShuGUID and
            // the literal 范文 into caseID, and only main content, edit time and department are
            // filled. That is why getValueFromDB(strCaseReasonID) finds the sample.
            string strFields = "wenShuGUID,caseID,zhuYaoNeiRong,laseEditTime,departmentID";
            string strValues = "'" + escapeSqlText(strCaseReasonID) + "','范文','" + escapeSqlText(richTextBoxZhuYaoNeiRong.Text) + "','" + DateTime.Now.ToString() + "','" + classUser._departmentID + "'";
            string strSql = "INSERT INTO wenShuXianChangBiLu (" + strFields + ") VALUES (" + strValues + ")";
            helper.executeWithSQL(strSql, true);
            return true;
        }

        /// <summary>
        /// 更新范例
        /// </summary>
        /// <returns></returns>
        private bool updateSampleItem()
        {
            // Matches the sample by strCaseReasonID in wenShuGUID plus the department, and
            // rewrites only the main content and edit time.
            string strSql = "update wenShuXianChangBiLu set zhuYaoNeiRong = '" + escapeSqlText(richTextBoxZhuYaoNeiRong.Text) +
                            "', laseEditTime = '" + DateTime.Now.ToString() +
                            "'  where wenShuGUID = '" + escapeSqlText(strCaseReasonID) + "' and departmentID = '" + classUser._departmentID + "'";
            ClassDBHelper helper = new ClassDBHelper();
            helper.executeWithSQL(strSql, true);
            return true;
        }

        /// <summary>
        /// 从数据库获得值
        /// </summary>
        /// <param name="wenShuGUIDOrCaseReasonID"></param>
        /// <returns></returns>
        private bool getValueFromDB(string wenShuGUIDOrCaseReasonID)
        {
            // The key is compared with wenShuGUID, so this one method serves three lookups: a
            // document by its GUID, a sample by case-reason ID, and the default sample by the
            // literal key used in setDefaultAnYou.
            string strSql = "select * from wenShuXianChangBiLu where wenShuGUID = '" + escapeSqlText(wenShuGUIDOrCaseReasonID) + "' and departmentID = '" + classUser._departmentID + "'";
            ClassDBHelper helper = new ClassDBHelper();
            DataTable dataTable = helper.getDataTabelWithSQL(strSql);
            //如果查到这条记录，则填充各个控件******************************
            if (dataTable.Rows.Count > 0)
            {
                // Only the first row is read. Party fields are not touched here; setPartyInfo
                // fills them separately.
                textBoxZhiFaDiDian.Text = dataTable.Rows[0]["zhiFaDiDian"].ToString();
                // A DBNull column gives an empty string from ToString(), so an empty date leaves
                // the picker at its current value instead of passing it to Convert.ToDateTime.
                if (dataTable.Rows[0]["beginTimeOfZhiFa"].ToString() != "") dateTimePicker1.Value = Convert.ToDateTime(dataTable.Rows[0]["beginTimeOfZhiFa"]);
                if (dataTable.Rows[0]["endTimeOfZhiFa"].ToString() != "") dateTimePicker2.Value = Convert.ToDateTime(dataTable.Rows[0]["endTimeOfZhiFa"]);
                comboBoxZhiFa1.Text = dataTable.Rows[0]["zhiFa1"].ToString();
                textBoxZhiFaID1.Text = dataTable.Rows[0]["zhiFaID1"].ToString();
                comboBoxZhiFa2.Text = dataTable.Rows[0]["zhiFa2"].ToString();
                textBoxZhiFaID2.Text = dataTable.Rows[0]["zhiFaID2"].ToString();
                comboBoxZhiFa3.Text = dataTable.Rows[0]["jiLuRen"].ToString();
                richTextBoxZhuYaoNeiRong.Text = dataTable.Rows[0]["zhuYaoNeiRong"].ToString();
                textBoxXianCangRenYuan.Text = dataTable.Rows[0]["xianChangRenYuan"].ToString();
                if (dataTable.Rows[0]["dateOfXianChangRenYuan"].ToString() != "") dateTimePicker3.Value = Convert.ToDateTime(dataTable.Rows[0]["dateOfXianChangRenYuan"]);
                if (dataTable.Rows[0]["dateOfZhiFaQianMing"].ToString() != "") dateTimePicker4.Value = Convert.ToDateTime(dataTable.Rows[0]["dateOfZhiFaQianMing"]);
                textBoxWenShuComment.Text = dataTable.Rows[0]["wenShuComment"].ToString();
                return true;
            }
            else
            {
                // When nothing matches, the controls keep whatever they held, which lets callers
                // fall back to another source such as setDefaultAnYou.
                return false;
            }
        }

        /// <summary>
        /// 设置当事人
        /// </summary>
        private void setPartyInfo()
        {
            // Each value is column 1 of the strCustomParameter row chosen by a ParameterOrder
            // member; these are the only writes to the party fields.
            textBoxVehicleDriver.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.XingMing, 1];
            textBoxVehicleDriverSexes.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.WeiFaXingWeiRenXingBie, 1];
            textBoxVehicleDriverIDNumber.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.ZhengJianHaoMa, 1];
            textBoxVehicleDriverRalationship.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.WeiFaXingWeiRenYuWeiFaXingWeiRenZhiJianDeGuanXi, 1];
            textBoxVehicleDriverCompany.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.GongSiMingCheng, 1];
            textBoxVehicleDriverPhone.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.LianXiDianHua, 1];
            textBoxVehicleDriverAddress.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.LianXiDiZhi, 1];
            textBoxVehicleID.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.che_pai_hao_ma, 1];
            textBoxVehicleType.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.che_liang_lei_xing, 1];
        }

        /// <summary>
        /// 设置默认案由
        /// </summary>
        private void setDefaultAnYou()
        {
            // Loads the sample row keyed by the literal defaultCaseReasonSample. Its boolean
            // result is dropped, so if that row is missing the form stays as it was.
            getValueFromDB("defaultCaseReasonSample");
        }

        /// <summary>
        /// 设置选项卡不可用
        /// </summary>
        private void setContrIsNotEnable()
        {
            // Disables the same 13 editable controls that setContrIsEnableWithWenShu enables; the
            // toolbar buttons are handled by the callers.
            textBoxZhiFaDiDian.Enabled = false;
            textBoxXianCangRenYuan.Enabled = false;
            comboBoxZhiFa1.Enabled = false;
            comboBoxZhiFa2.Enabled = false;
            comboBoxZhiFa3.Enabled = false;
            textBoxZhiFaID1.Enabled = false;
            textBoxZhiFaID2.Enabled = false;
            textBoxWenShuComment.Enabled = false;
            richTextBoxZhuYaoNeiRong.Enabled = false;
            dateTimePicker1.Enabled = false;
            dateTimePicker2.Enabled = false;
            dateTimePicker3.Enabled = false;
            dateTimePicker4.Enabled = false;
        }

        /// <summary>
        /// 设置选项卡可用
        /// </summary>
        private void setContrIsEnableWithWenShu()
        {
            // Used by the modify button in document mode; the party fields stay disabled because
            // they are not in this list.
            textBoxZhiFaDiDian.Enabled = true;
            textBoxXianCangRenYuan.Enabled = true;
            comboBoxZhiFa1.Enabled = true;
            comboBoxZhiFa2.Enabled = true;
            comboBoxZhiFa3.Enabled = true;
            textBoxZhiFaID1.Enabled = true;
            textBoxZhiFaID2.Enabled = true;
            textBoxWenShuComment.Enabled = true;
            richTextBoxZhuYaoNeiRong.Enabled = true;
            dateTimePicker1.Enabled = true;
            dateTimePicker2.Enabled = true;
            dateTimePicker3.Enabled = true;
            dateTimePicker4.Enabled = true;
        }

        /// <summary>
        /// 使范例可修改
        /// </summary>
        private void setContrIsEnableWithFanWen()
        {
            // Sample mode edits only the main content, which matches what insertSapleItem and
            // updateSampleItem store.
            richTextBoxZhuYaoNeiRong.Enabled = true;
        }

        /// <summary>
        /// 按照自动生成序号生成的获得序号
        /// </summary>
        /// <returns></returns>
        private string getWenShuIDWithOrderNumber()
        {
            string returnStr;

            // The result has the form prefix〔value〕NNNNN号: the prefix is column 0 of row
            // intRowOrderNunber, and the bracketed value is column 0 of row 0 of
            // ClassOrderNumber.strOrderNumber. The 统一 order type decides where NNNNN comes from.
            if (ClassDepartment.strOrderType == "统一")
            {
                // Under unified numbering the number comes from parameter an_jian_shun_xu_hao padded
                // to 5 digits, e.g. "37" gives "00037". When intWenShuNUM is above zero, a 3-digit
                // suffix of intWenShuNUM+1 is added, e.g. 2 gives "00037-003号".
                string tmpOrderNumberStr = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.an_jian_shun_xu_hao, 1].PadLeft(5, '0');
                if (intWenShuNUM > 0)
                {
                    returnStr = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0] + "〔" + ClassOrderNumber.strOrderNumber[0, 0] + "〕" + tmpOrderNumberStr + "-" + (intWenShuNUM + 1).ToString().PadLeft(3, '0') + "号";
                }
                else
                {
                    returnStr = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0] + "〔" + ClassOrderNumber.strOrderNumber[0, 0] + "〕" + tmpOrderNumberStr + "号";
                }
            }
            else
            {
                // Per-row numbering: column 1 holds the last used number, so "41" yields
                // intOrderNumber 42 and the text 00042. The new number is only kept in
                // intOrderNumber until saveWenShuIDWithOrderNumber stores it, so that call must
                // come afterwards.
                intOrderNumber = Convert.ToInt32(ClassOrderNumber.strOrderNumber[intRowOrderNunber, 1]) + 1;//当前序号+1
                string tmpOrderNumberStr = intOrderNumber.ToString().PadLeft(5, '0');//把自增的序号填充到固定长度的0字符串后面
                returnStr = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0] + "〔" + ClassOrderNumber.strOrderNumber[0, 0] + "〕" + tmpOrderNumberStr + "号";
            }
            return returnStr;
        }

        /// <summary>
        /// 保存按照自动生成序号生成的获得序号
        /// </summary>
        /// <returns></returns>
        private void saveWenShuIDWithOrderNumber()
        {
            // Under 统一 nothing is stored, because getWenShuIDWithOrderNumber takes that number
            // from a parameter and never advances intOrderNumber.
            if (ClassDepartment.strOrderType == "统一")
            {
            }
            else
            {
                //保存更新后的序号
                ClassOrderNumber.updateOrderNumber(intRowOrderNunber, intOrderNumber);
            }
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_ItemClick(object sender, EventArgs e)
        {
            // Any exception from the clipboard or SendKeys is swallowed by the empty catch, so a
            // failed insert leaves the text unchanged and shows no message.
            try
            {
                // The clicked item's text is a parameter name. Putting it on the clipboard and
                // sending Ctrl+V inserts it at the caret of the focused control, which is the
                // main-content box when its context menu was used. The user's clipboard contents
                // are replaced.
                ToolStripItem menu = (ToolStripItem)sender;
                Clipboard.SetText(menu.Text);//读取buffer，写进rtf的textbox
                SendKeys.Send("^v");//粘贴
            }
            catch { }
        }

        /// <summary>
        /// Row index into ClassOrderNumber.strOrderNumber for the numbering methods; it starts at
        /// -1.
        /// </summary>
        int intRowOrderNunber = -1;
        string strWenShuBianHao = "";
        /// <summary>
        /// False while Load fills the combos, so the SelectedValueChanged handlers do not copy IDs
        /// or names during filling. It is set to true afterwards, and only in document mode.
        /// </summary>
        bool boolCombobox = false;//判断combobox的changevalue事件是禁用的还是启用的
        /// <summary>
        /// True for a case document, false for a sample; set by the constructor.
        /// </summary>
        bool boolOprateIsWenShu;
        /// <summary>
        /// Chooses insert (true) or update (false) on save. Load sets it from whether a record
        /// exists, and the modify button forces it to false.
        /// </summary>
        bool boolOprateOfCaseOrCaseReasonIsAdd;
        /// <summary>
        /// Key of the sample row for this case reason, and the first source of text for a new
        /// document.
        /// </summary>
        string strCaseReasonID;
        string strCaseID;
        /// <summary>
        /// Key of the document row: empty on entry for a new document and filled by insertItem.
        /// </summary>
        string strWenShuGUID;
        /// <summary>
        /// Next number, computed by getWenShuIDWithOrderNumber and stored by
        /// saveWenShuIDWithOrderNumber.
        /// </summary>
        int intOrderNumber;
        /// <summary>
        /// Count passed by the caller; when it is above zero, unified numbers get a 3-digit suffix.
        /// </summary>
        int intWenShuNUM;

        /// <summary>
        /// 将一类文书或文书的人员写入combox
        /// </summary>
        /// <param name="combox"></param>
        private void writeComboBoxWenShuNameWillBeSend(ComboBox combox)
        {
            // Lists the documents already indexed for strCaseID in the current department. The
            // combo is cleared first, so repeated calls do not duplicate items.
            ClassDBHelper helper = new ClassDBHelper();
            combox.Items.Clear();
            string strSql = "select wenShuName,wenShuID from wenShuIndex where caseID = '" + escapeSqlText(strCaseID) + "' and departmentID = '" + classUser._departmentID + "'";
            DataTable dataTable = helper.getDataTabelWithSQL(strSql);
            if (dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Rows with an empty name are skipped. An entry reads name，id when the id is
                    // present, otherwise just the name. With no rows the combo stays empty.
                    if (dataTable.Rows[i]["wenShuName"].ToString() != "" && dataTable.Rows[i]["wenShuName"].ToString() != null)
                    {
                        if (dataTable.Rows[i]["wenShuID"].ToString() != "" && dataTable.Rows[i]["wenShuID"].ToString() != null)
                        {
                            combox.Items.Add(dataTable.Rows[i]["wenShuName"].ToString() + "，" + dataTable.Rows[i]["wenShuID"].ToString());
                        }
                        else
                        {
                            combox.Items.Add(dataTable.Rows[i]["wenShuName"].ToString());
                        }
                    }
                }
            }
            else
            {
            }
        }
        #endregion
        private System.ComponentModel.IContainer components = null;   
        #region 初始化
        public FormXianChangBiLu(bool _oprateIsWenShu, string _strCaseReasonID, string _strCaseID, string _strWenShuGUID, int _intWenShuNUM)
        {
            // InitializeComponent must run first so that thisFormSetting finds the controls. The
            // mode fields are set before Load can fire.
            InitializeComponent();
            boolOprateIsWenShu = _oprateIsWenShu;
            strCaseReasonID = _strCaseReasonID;
            strCaseID = _strCaseID;
            strWenShuGUID = _strWenShuGUID;
            intWenShuNUM = _intWenShuNUM;
            thisFormSetting();
            // Sample mode puts image 0 on the save button and appends （范文） to the title; document
            // mode uses image 7.
            if (!boolOprateIsWenShu)
            {
                toolStripButton8.Image = imageList1.Images[0];
                labelTitle.Text = labelTitle.Text + "（范文）";
            }
            else
            {
                toolStripButton8.Image = imageList1.Images[7];
            }
        }

        void FormAddBusiness_Load(object sender, EventArgs e)
        {
            // Replaces the designer's FixedSingle border and undoes any maximized or minimized
            // state.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            this.WindowState = FormWindowState.Normal;

            //添加下拉菜单
            if (!boolOprateIsWenShu)
            {
                // Sample mode only: one context-menu item is added per display parameter, each
                // routed to contextMenuStrip1_ItemClick, and the menu is then attached to the
                // main-content box.
                for (int i = 0; i < ClassCustomParameter.strDisplayCustomParameter.Length; i++)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = ClassCustomParameter.strDisplayCustomParameter[i];
                    item.Name = "tllStripMenu" + i;
                    item.Click += new EventHandler(this.contextMenuStrip1_ItemClick);
                    contextMenuStrip1.Items.Add(item);
                }
                this.richTextBoxZhuYaoNeiRong.ContextMenuStrip = contextMenuStrip1;
            }
            else
            {
                aboutDB aboutDb = new aboutDB();
                // boolCombobox brackets the fills so the change handlers stay quiet. Afterwards
                // SelectedValue and the ID boxes are cleared, so no person is preselected.
                boolCombobox = false;
                // Each combo shows name and carries licenceID as its value, read from this
                // department's zhiFaRenYuan rows ordered by orderNumber. The same query runs three
                // times, once per combo.
                aboutDb.writeComboBox(comboBoxZhiFa1, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + classUser._departmentID + "' order by orderNumber", "name", "licenceID",false);
                comboBoxZhiFa1.SelectedValue = "";
                textBoxZhiFaID1.Text = "";
                aboutDb.writeComboBox(comboBoxZhiFa2, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + classUser._departmentID + "' order by orderNumber", "name", "licenceID", false);
                comboBoxZhiFa2.SelectedValue = "";
                textBoxZhiFaID2.Text = "";
                aboutDb.writeComboBox(comboBoxZhiFa3, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + classUser._departmentID + "' order by orderNumber", "name", "licenceID", false);
                comboBoxZhiFa3.SelectedValue = "";
                boolCombobox = true;
            }

            if (boolOprateIsWenShu)
            {
                //如果是点击选项卡进来的……
                if (strWenShuGUID != "" && strWenShuGUID != String.Empty)
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = false;//根据案件进入该窗体为修改，根据案由进入该窗体为新增
                    // The result is ignored: if no row matches, the fields keep their designer
                    // defaults while the form still treats the document as existing.
                    getValueFromDB(strWenShuGUID);
                    setPartyInfo();//当事人不可用
                    setContrIsNotEnable();//文书不可用不能修改
                    toolStripButton8.Enabled = false;
                    toolStripButton2.Enabled = true;
                    toolStripButton1.Enabled = true;
                }
                //如果是点击文书新增进来的……
                else
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = true;
                    setPartyInfo();//当事人不可用
                    // New document: the text comes from the case-reason sample, or else from the
                    // default sample. It then passes through ClassCustomParameter.replaceParameter
                    // before the remaining fields are set from parameters.
                    if (!getValueFromDB(strCaseReasonID)) setDefaultAnYou();//如果案由有此文书，则根据案由，否则调用默认案由
                    this.richTextBoxZhuYaoNeiRong.Text = ClassCustomParameter.replaceParameter(this.richTextBoxZhuYaoNeiRong.Text);
                    // Start is now and end is 30 minutes later, e.g. 14:05 gives 14:35. At 23:50
                    // the end falls on the next day, though dateTimePicker2 shows only HH时mm分.
                    dateTimePicker1.Value = DateTime.Now;
                    dateTimePicker2.Value = dateTimePicker1.Value.AddMinutes(30);
                    textBoxZhiFaDiDian.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_di_dian, 1];
                    // Combos 1 and 3 both start from zhi_fa_zhe_you. The ID boxes are set after
                    // the names, so these parameter values replace anything the change handlers
                    // wrote.
                    comboBoxZhiFa1.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_zhe_you, 1];
                    comboBoxZhiFa2.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.xie_zheng_zhi_fa_zhe_you, 1];
                    comboBoxZhiFa3.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_zhe_you, 1];
                    textBoxZhiFaID1.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zheng_zhi_fa_zheng_jian_hao, 1];
                    textBoxZhiFaID2.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.xie_zheng_zhi_fa_zheng_jian_hao, 1];
                    // The labels mirror the preset names.
                    labelZhiFa1.Text = comboBoxZhiFa1.Text;
                    labelZhiFa2.Text = comboBoxZhiFa2.Text;
                    textBoxXianCangRenYuan.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.XingMing, 1];
                    // Print and modify stay off until the first save, since no strWenShuGUID or
                    // index entry exists yet.
                    toolStripButton8.Enabled = true;
                    toolStripButton2.Enabled = false;
                    toolStripButton1.Enabled = false;
                }
            }
            else
            {
                //如果是点击选项卡进来的……
                if (getValueFromDB(strCaseReasonID))
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = false;
                }
                else
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = true;
                    setDefaultAnYou();
                }
                // All fields are disabled, then the main content alone is re-enabled.
                setContrIsNotEnable();
                setContrIsEnableWithFanWen();
                toolStripButton8.Enabled = true;
                toolStripButton2.Enabled = false;
                toolStripButton1.Enabled = false;
            }
        }
        #endregion
        #region 窗体按钮
        #region 保存按钮
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            //未避免发生莫名错误，必须加控件值不能为空的判断
            if (boolOprateIsWenShu)
            {
                // A true result from checkTextIsEmpty stops the save. Documents need the place,
                // comboBoxZhiFa1, comboBoxZhiFa2 and main content; samples need only the main
                // content. comboBoxZhiFa3 and the ID boxes are not checked.
                if (ClassFormControler.checkTextIsEmpty(this.textBoxZhiFaDiDian, "执法地点不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(comboBoxZhiFa1, "执法人员1不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(comboBoxZhiFa2, "执法人员2不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(this.richTextBoxZhuYaoNeiRong, "主要内容不能为空，请输入。")) return;
            }
            else
            {
                if (ClassFormControler.checkTextIsEmpty(this.richTextBoxZhuYaoNeiRong, "主要内容不能为空，请输入。")) return;
            }
            ///窗体是作为文书使用还是范文使用，写入不同的数据库
            if (boolOprateIsWenShu)
            {
                ///判断是插入数据库还是更新数据库，插入要自动生成wenShuGUID并记录文书操作，更新无需要
                if (boolOprateOfCaseOrCaseReasonIsAdd)
                {
                    // insertItem must come before addWenShuIndex, because it creates the
                    // strWenShuGUID that the index entry stores.
                    insertItem();
                    ClassOperationNote.addOperationNote("新增现场笔录", "生成文书", strCaseID);
                    ClassWenShuIndex.addWenShuIndex(strCaseID, "wenShuXianChangBiLu", strWenShuGUID, "", "现场笔录", false);
                }
                else
                {
                    // Update path: the row and its index entry are found by the existing
                    // strWenShuGUID.
                    updateItem();
                    ClassOperationNote.addOperationNote("修改现场笔录", "修改文书内容", strCaseID);
                    ClassWenShuIndex.updateWenShuIndex(strCaseID, "wenShuXianChangBiLu", strWenShuGUID, "");
                }
            }
            else
            {
                ///判断是插入数据库还是更新数据库
                if (boolOprateOfCaseOrCaseReasonIsAdd)
                {
                    // Sample saves write no operation note and no index entry.
                    insertSapleItem();                    
                }
                else
                {
                    updateSampleItem();
                }
            }
            ///判断是作文书使用还是范本使用，决定弹窗形式
            if (boolOprateIsWenShu)
            {
                // Document mode stays open, read-only, with modify and print enabled. Sample mode
                // sets DialogResult OK, which closes the form when it was shown with ShowDialog.
                toolStripButton8.Enabled = false;
                toolStripButton2.Enabled = true;
                toolStripButton1.Enabled = true;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            // Runs in both modes, so a document stays read-only until modify is clicked.
            setContrIsNotEnable();
        }
        #endregion
        #region 打印按钮
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Returns without printing when ProClass1.isShiYongBan() is true.
            if (ProClass1.isShiYongBan()) return;
            ClassExcelHelper helper = new ClassExcelHelper();
            // Passes 19 values in the order printExcelXianChangBiLu expects; dateTimePicker3,
            // dateTimePicker4 and textBoxXianCangRenYuan are not among them. Only a true result
            // marks strWenShuGUID's index entry as printed.
            if (helper.printExcelXianChangBiLu(
                textBoxZhiFaDiDian.Text.Trim(),
                dateTimePicker1.Value,
                dateTimePicker2.Value,
                comboBoxZhiFa1.Text.Trim(),
                textBoxZhiFaID1.Text.Trim(),
                comboBoxZhiFa2.Text.Trim(),
                textBoxZhiFaID2.Text.Trim(),
                comboBoxZhiFa3.Text.Trim(),
                richTextBoxZhuYaoNeiRong.Text,
                textBoxWenShuComment.Text.Trim(),
                textBoxVehicleDriver.Text.Trim(),
                textBoxVehicleDriverSexes.Text.Trim(),
                textBoxVehicleDriverIDNumber.Text.Trim(),
                textBoxVehicleDriverRalationship.Text.Trim(),
                textBoxVehicleDriverCompany.Text.Trim(),
                textBoxVehicleDriverPhone.Text.Trim(),
                textBoxVehicleDriverAddress.Text.Trim(),
                textBoxVehicleID.Text.Trim(),
                textBoxVehicleType.Text.Trim()
                ))
                ClassWenShuIndex.updateWenShuIndexIsPrint(strCaseID, "wenShuXianChangBiLu", strWenShuGUID, true);
            
        }
        #endregion
        #region 修改按钮
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Forces the next save to update, so a document inserted earlier in this session is
            // not inserted a second time.
            boolOprateOfCaseOrCaseReasonIsAdd = false;
            ///判断是作文书使用还是范本使用，决定弹窗形式
            if (boolOprateIsWenShu)
            {
                toolStripButton8.Enabled = true;
                toolStripButton2.Enabled = false;
                toolStripButton1.Enabled = false;
                setContrIsEnableWithWenShu();
            }
            else
            {
                toolStripButton8.Enabled = true;
                toolStripButton2.Enabled = false;
                toolStripButton1.Enabled = false;
                setContrIsEnableWithFanWen();
            }
        }
        #endregion
        #endregion
        #region TextBox_KeyPress
        private void TextBox_KeyPressNoSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            // Both handlers delegate to ClassFormControler.keypressEnterCallTAB and differ only in
            // the flag they pass.
            ClassFormControler.keypressEnterCallTAB(e, false);
        }
        private void TextBox_KeyPressAllowSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            ClassFormControler.keypressEnterCallTAB(e, true);
        }
        #endregion
        #region comboBoxZhiFa1_SelectedValueChanged
        private void comboBoxZhiFa1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Does nothing while boolCombobox is false or no item is selected; otherwise it copies
            // the selected licenceID into the ID box and the name into the label.
            if (boolCombobox && comboBoxZhiFa1.SelectedValue != null)
            {
                textBoxZhiFaID1.Text = comboBoxZhiFa1.SelectedValue.ToString().Trim();
                labelZhiFa1.Text = comboBoxZhiFa1.Text.Trim();
            }
        }
        #endregion
        #region comboBoxZhiFa2_SelectedValueChanged
        private void comboBoxZhiFa2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same as the comboBoxZhiFa1 handler, for the second person.
            if (boolCombobox && comboBoxZhiFa2.SelectedValue != null)
            {
                textBoxZhiFaID2.Text = comboBoxZhiFa2.SelectedValue.ToString().Trim();
                labelZhiFa2.Text = comboBoxZhiFa2.Text.Trim();
            }
        }
        #endregion
        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns imageList1 and contextMenuStrip1, and
            // then the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates all controls, disables the party boxes, and sets date formats
        /// and field lengths (5000 for main content, 200 for the comment). It hooks only the
        /// SelectedValueChanged events of comboBoxZhiFa1 and comboBoxZhiFa2; other events are wired
        /// in thisFormSetting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormXianChangBiLu));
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
            this.labelTitle.Location = new System.Drawing.Point(275, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(92, 27);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "现场笔录";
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
            this.richTextBoxZhuYaoNeiRong.Location = new System.Drawing.Point(87, 269);
            this.richTextBoxZhuYaoNeiRong.MaxLength = 5000;
            this.richTextBoxZhuYaoNeiRong.Name = "richTextBoxZhuYaoNeiRong";
            this.richTextBoxZhuYaoNeiRong.Size = new System.Drawing.Size(580, 148);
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
            // FormXianChangBiLu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 687);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormXianChangBiLu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "现场笔录";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
