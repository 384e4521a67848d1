/*
 * Lets a user view, edit, save and print an on-site record of an administrative compulsory
 * measure, stored as rows of table wenShuQiangZhiCuoShiXianChangBiLu. A constructor flag picks one
 * of two modes. Document mode edits every field of one record, keyed by a new GUID. Sample (范文)
 * mode edits only the main content of a template row, keyed by the case reason ID. The constructor
 * calls thisFormSetting to attach the Load and toolbar handlers; Load fills the combo boxes, loads
 * or prefills values, and sets boolOprateOfCaseOrCaseReasonIsAdd, which the Save handler later
 * reads to choose between INSERT and UPDATE.
 */
using enforceLawSystem.DataClass;
using enforceLawSystem.ThisProClass;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace enforceLawSystem.WenShu
{
    public partial class FormQiangZhiCuoShiXianChangBiLu : Form
    {
        #region 变量定义区

        /// <summary>
        /// In sample mode this value is stored in the wenShuGUID column as the template's key; in
        /// document mode it is used to load that template and prefill a new record.
        /// </summary>
        private string strCaseReasonID;
        /// <summary>
        /// Written to the caseID column and passed to the operation log and the document index.
        /// </summary>
        private string strCaseID;
        /// <summary>
        /// Empty means a new document; insertItem replaces it with a fresh GUID, which the index
        /// calls and later updates then use.
        /// </summary>
        private string strWenShuGUID;//文书附件中文书GUID

        /// <summary>
        /// True for document mode, false for sample mode; it decides the validation, which SQL runs
        /// on save and what happens after saving.
        /// </summary>
        bool boolOprateIsWenShu;
        /// <summary>
        /// True sends the next save down the insert path, false down the update path; Load sets it,
        /// and the Modify button clears it.
        /// </summary>
        bool boolOprateOfCaseOrCaseReasonIsAdd;//此变量为真时表示本案件本案由下的该类型信纸尚未创建
        /// <summary>
        /// Set only in the non-统一 branch of getWenShuIDWithOrderNumber, and written back by
        /// saveWenShuIDWithOrderNumber, so the two must be called in that order.
        /// </summary>
        private int intOrderNumber;//变量用来保存下次生成文书字号的编号
        /// <summary>
        /// Row index into ClassOrderNumber.strOrderNumber for the numbering methods; column 0 of
        /// that row gives the prefix and column 1 the last number used.
        /// </summary>
        private int intRowOrderNunber = -1;//用来保存当前处理文书的字号（单位或份文件）对应的编号
        /// <summary>
        /// A value above zero makes the 统一 numbering append a three-digit repeat suffix of this
        /// value plus one.
        /// </summary>
        private int intWenShuNUM;//表示ｘｘｘｘ办案中重复生成的文书数量
        string strWenShuBianHao = "";//表示本文书的“XXXX办【202X】XXXX号”
        #endregion

        #region 事件响应区

        /// <summary>
        /// 构造函数只用在luruanjian页面中添加文书的时候
        /// </summary>
        public FormQiangZhiCuoShiXianChangBiLu(bool _oprateIsWenShu, string _strCaseReasonID, string _strCaseID, string _strWenShuGUID,int _intWenShuNUM)
        {
            // InitializeComponent must run first, because thisFormSetting and the image
            // assignments below use the controls and imageList1 it creates.
            InitializeComponent();

            boolOprateIsWenShu = _oprateIsWenShu;//为真是文档，为假时范文

            strCaseReasonID = _strCaseReasonID;
            strCaseID = _strCaseID;
            strWenShuGUID = _strWenShuGUID;
            intWenShuNUM = _intWenShuNUM;
            // Attaches the Load handler and the toolbar Click handlers, so it must run here,
            // before the form is shown.
            thisFormSetting();

            // Sample mode gives the Save button image 0 and adds a suffix to the title; document
            // mode uses image 7.
            if (!boolOprateIsWenShu)
            {
                this.toolStripButton8.Image = this.imageList1.Images[0];
                labelTitle.Text = labelTitle.Text + "（范文）";
            }
            else
            {
                toolStripButton8.Image = this.imageList1.Images[7];
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FormAddBusiness_Load(object sender, EventArgs e)
        {
            // Replaces the designer's FixedSingle border with FixedDialog and forces the normal
            // window state.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;

            // In sample mode, the right-click menu gets one item per display parameter, named
            // "tllStripMenu"+i; clicking an item pastes its text into the main content.
            if (!boolOprateIsWenShu)
            {
                for (int i = 0; i < ClassCustomParameter.strDisplayCustomParameter.Length; i++)
                {
                    ToolStripMenuItem tlsDPMenu = new ToolStripMenuItem();
                    tlsDPMenu.Text = ClassCustomParameter.strDisplayCustomParameter[i];
                    tlsDPMenu.Name = "tllStripMenu" + i;
                    tlsDPMenu.Click += new EventHandler(contextMenuStrip1_ItemClick);

                    contextMenuStrip1.Items.Add(tlsDPMenu);
                }

                // The menu is attached only to the main content box, the one field that sample
                // mode edits.
                richTextBoxZhuYaoNeiRong.ContextMenuStrip = contextMenuStrip1;
            }

            else
            {
                // Document mode fills all three officer combo boxes with the department's
                // officers, sorted by orderNumber, showing name and holding licenceID as the
                // value.
                enforceLawSystem.DataClass.aboutDB adb = new DataClass.aboutDB();
                // The flag is kept false while the lists are bound, so the SelectedValueChanged
                // handlers do not overwrite the ID boxes or signature labels; it becomes true
                // again after the third box is filled.
                boolCombobox = false;
                adb.writeComboBox(comboBoxZhiFa1, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + toSqlText(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                // After binding, the selection is reset and the matching ID box is cleared
                // explicitly.
                comboBoxZhiFa1.SelectedValue = "";
                this.textBoxZhiFaID1.Text = "";

                adb.writeComboBox(comboBoxZhiFa2, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + toSqlText(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                comboBoxZhiFa2.SelectedValue = "";
                this.textBoxZhiFaID2.Text = "";

                adb.writeComboBox(comboBoxZhiFa3, "select name,licenceID from zhiFaRenYuan where DepartmentID = '" + toSqlText(classUser._departmentID) + "' order by orderNumber", "name", "licenceID", false);
                comboBoxZhiFa3.SelectedValue = "";
                boolCombobox = true;
            }

            if (boolOprateIsWenShu)
            {
                // A non-empty GUID opens an existing record: it is loaded, shown read-only, and
                // only Modify and Print are enabled.
                if (strWenShuGUID != "" && strWenShuGUID != string.Empty)//修改案由中的文书
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = false;
                    // Only the record's own fields come from the table; setPartyInfo fills the
                    // party boxes from the custom parameters instead.
                    getValueFromDB(strWenShuGUID);
                    setPartyInfo();//设置当事人
                    setContrIsNotEnable();

                    toolStripButton8.Enabled = false;
                    toolStripButton2.Enabled = true;
                    toolStripButton1.Enabled = true;
                }
                else//增加文书
                {
                    // A new record is prefilled from the template stored under this case reason
                    // ID, or, if there is none, from the row keyed 'defaultCaseReasonSample'.
                    boolOprateOfCaseOrCaseReasonIsAdd = true;
                    setPartyInfo();//设置当事人
                    if (!getValueFromDB(strCaseReasonID))
                        setDefaultAnYou();

                    // Placeholder parameters in the template's content are replaced with their
                    // current values.
                    richTextBoxZhuYaoNeiRong.Text = ClassCustomParameter.replaceParameter(richTextBoxZhuYaoNeiRong.Text);//字符串中含有通用变量则使用该功能

                    // These assignments override any times loaded from the template: if now is
                    // 14:10, the start is 14:10 and the end 14:40.
                    dateTimePicker1.Value = DateTime.Now;
                    dateTimePicker2.Value = this.dateTimePicker1.Value.AddMinutes(30);

                    // Location and officer values come from the custom parameters and override the
                    // template's values. The ID boxes are set after the combo boxes, so if setting
                    // Text matches a list item and the handler writes an ID, the parameter values
                    // replace it.
                    textBoxZhiFaDiDian.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_di_dian, 1];
                    comboBoxZhiFa1.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_zhe_you, 1];
                    comboBoxZhiFa2.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.xie_zheng_zhi_fa_zhe_you, 1];
                    // The recorder defaults to the same person as officer 1, parameter zhi_fa_zhe_you.
                    comboBoxZhiFa3.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_zhe_you, 1];
                    textBoxZhiFaID1.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zheng_zhi_fa_zheng_jian_hao, 1];
                    textBoxZhiFaID2.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.xie_zheng_zhi_fa_zheng_jian_hao, 1];

                    // The signature-area labels repeat the two officer names.
                    labelZhiFa1.Text = comboBoxZhiFa1.Text;
                    labelZhiFa2.Text = comboBoxZhiFa2.Text;

                    // The witness defaults to parameter XingMing, the same value setPartyInfo puts in
                    // the party name box.
                    this.textBoxXianCangRenYuan.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.XingMing, 1];

                    // Until the first save, only Save is enabled.
                    toolStripButton8.Enabled = true;
                    toolStripButton2.Enabled = false;
                    toolStripButton1.Enabled = false;
                }
            }
            else//第一次进入
            {
                // In sample mode, an existing template for this case reason is updated on save;
                // otherwise the default template is loaded and saved as a new row.
                if (getValueFromDB(this.strCaseReasonID))
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = false;
                }
                else
                {
                    boolOprateOfCaseOrCaseReasonIsAdd = true;
                    setDefaultAnYou();
                }
                // Every field is disabled, then the main content is enabled again, so it is the
                // only field editable here.
                setContrIsNotEnable();
                setContrIsEnableWithFanWen();
                toolStripButton8.Enabled = true;
                toolStripButton2.Enabled = false;
                toolStripButton1.Enabled = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Document mode requires location, officers 1 and 2 and the content; sample mode
            // requires only the content. A true result from checkTextIsEmpty stops the save.
            if (boolOprateIsWenShu)
            {
                //输入有效性判断
                if (ClassFormControler.checkTextIsEmpty(this.textBoxZhiFaDiDian, "执法地点不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(this.comboBoxZhiFa1, "执法人员1不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(this.comboBoxZhiFa2, "执法人员2不能为空，请输入。")) return;
                if (ClassFormControler.checkTextIsEmpty(this.richTextBoxZhuYaoNeiRong, "主要内容不能为空，请输入。")) return;
            }
            else
            {
                if (ClassFormControler.checkTextIsEmpty(this.richTextBoxZhuYaoNeiRong, "主要内容不能为空，请输入。")) return;
            }
            
            if (boolOprateIsWenShu)
            {
                // insertItem must run before the index call, because it assigns the strWenShuGUID
                // that the index stores.
                if (boolOprateOfCaseOrCaseReasonIsAdd)
                {
                    // The flag stays true after this insert; the Modify button sets it to false,
                    // so the next save updates this row instead of inserting a second one.
                    this.insertItem();
                    ClassOperationNote.addOperationNote("新增行政措施现场笔录", "生成文书", strCaseID);//操作日志
                    ClassWenShuIndex.addWenShuIndex(strCaseID, "wenShuQiangZhiCuoShiXianChangBiLu", strWenShuGUID, "", "行政措施现场笔录", false);//形成文书索引
                }
                else
                {
                    // The update keeps the existing GUID and caseID and rewrites the editable
                    // columns.
                    this.updateItem();
                    ClassOperationNote.addOperationNote("修改行政措施现场笔录", "修改文书内容", strCaseID);//操作日志
                    ClassWenShuIndex.updateWenShuIndex(strCaseID, "wenShuQiangZhiCuoShiXianChangBiLu", strWenShuGUID, "");//修改文书索引
                }
            }
            else
            {
                if (boolOprateOfCaseOrCaseReasonIsAdd)
                {
                    // Sample rows are saved without a log entry or an index entry.
                    this.insertSapleItem();
                }
                else
                {
                    this.updateSampleItem();
                }
            }

            // In document mode the form stays open with Modify and Print enabled; in sample mode,
            // setting DialogResult closes a modal form with OK.
            if (boolOprateIsWenShu)
            {
                toolStripButton8.Enabled = false;
                toolStripButton2.Enabled = true;
                toolStripButton1.Enabled = true;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            // The fields are locked again after every save, until Modify is pressed.
            setContrIsNotEnable();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //试用版判断
            if (ProClass1.isShiYongBan()) return;

            // The values shown, including the read-only party boxes, go to the Excel helper; only
            // the main content is passed untrimmed.
            enforceLawSystem.DataClass.ClassExcelHelper ceh = new enforceLawSystem.DataClass.ClassExcelHelper();
            // The record is marked as printed in the index only when the print helper returns
            // true.
            if (ceh.printExcelQiangZhiCuoShiXianChangBiLu(this.textBoxZhiFaDiDian.Text.Trim(), this.dateTimePicker1.Value, this.dateTimePicker2.Value,
                this.comboBoxZhiFa1.Text.Trim(), this.textBoxZhiFaID1.Text.Trim(),
                this.comboBoxZhiFa2.Text.Trim(), this.textBoxZhiFaID2.Text.Trim(),
                this.comboBoxZhiFa3.Text.Trim(),
                this.richTextBoxZhuYaoNeiRong.Text, this.textBoxWenShuComment.Text.Trim(),
                this.textBoxVehicleDriver.Text.Trim(), this.textBoxVehicleDriverSexes.Text.Trim(), this.textBoxVehicleDriverIDNumber.Text.Trim(), this.textBoxVehicleDriverRalationship.Text.Trim(), this.textBoxVehicleDriverCompany.Text.Trim(), this.textBoxVehicleDriverPhone.Text.Trim(),
                this.textBoxVehicleDriverAddress.Text.Trim(), this.textBoxVehicleID.Text.Trim(), this.textBoxVehicleType.Text.Trim()))
                ClassWenShuIndex.updateWenShuIndexIsPrint(strCaseID, "wenShuQiangZhiCuoShiXianChangBiLu", strWenShuGUID, true);//修改文书索引
        }

        /// <summary>
        /// 添加文书时选择添加或修改
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // After Modify, any later save takes the update path.
            boolOprateOfCaseOrCaseReasonIsAdd = false;
            // Document mode re-enables every editable field; sample mode re-enables only the main
            // content.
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
        #region 用户自定义函数
        /// <summary>
        /// 窗体设置
        /// </summary>
        private void thisFormSetting()
        {
            //设置工具栏图标
            toolStripButton1.Image = this.imageList1.Images[8];
            // Print uses image 8 and Modify image 2; Save's image is chosen in the constructor by
            // mode.
            toolStripButton2.Image = this.imageList1.Images[2];
            // Replaces the designer's CenterParent start position.
            this.StartPosition = FormStartPosition.CenterScreen;

            //设置事件
            this.Load += new EventHandler(FormAddBusiness_Load);

            //设置TECTBOX可输入删除、剪切命令(Ctrl+V),而其多余的控制部响应回车键操作
            richTextBoxZhuYaoNeiRong.KeyPress += new KeyPressEventHandler(TextBox_KeyPressAllowSpecialCharacter);

            // Enter handling: only the main content box passes true to keypressEnterCallTAB; these
            // single-line fields and the pickers pass false.
            textBoxXianCangRenYuan.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            comboBoxZhiFa1.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            comboBoxZhiFa2.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            comboBoxZhiFa3.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            textBoxZhiFaID1.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            textBoxZhiFaID2.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            dateTimePicker1.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            dateTimePicker2.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            dateTimePicker3.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);
            dateTimePicker4.KeyPress += new KeyPressEventHandler(TextBox_KeyPressNoSpecialCharacter);

            //设置工具栏菜单响应
            toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // The toolbar Click handlers are attached here, so the designer must not attach them
            // too, or each click would run twice.
            toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string toSqlText(string value)
        {
            // Null passes through unchanged; otherwise each single quote is doubled, so "a'b"
            // becomes "a''b".
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 窗体查询时插入数据库
        /// </summary>
        private bool insertItem()
        {
            // Creates a new document row from the current field values.
            enforceLawSystem.DataClass.ClassDBHelper db = new enforceLawSystem.DataClass.ClassDBHelper();

            // Format "B" gives the GUID in braces, e.g. {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx};
            // the value is kept in the field for the later updates and index calls.
            strWenShuGUID = System.Guid.NewGuid().ToString("B");

            // The 17 column names must stay in the same order as the values built on the next
            // line; jiLuRen takes the third combo box, the recorder.
            string insertKey = "wenShuGUID,caseID,zhiFaDiDian,beginTimeOfZhiFa,endTimeOfZhiFa,zhiFa1,zhiFaID1,zhiFa2,zhiFaID2,jiLuRen,zhuYaoNeiRong,xianChangRenYuan,dateOfXianChangRenYuan,dateOfZhiFaQianMing,wenShuComment,laseEditTime,departmentID";
            // Dates are written with DateTime.ToString() in the current culture's format and read
            // back by Convert.ToDateTime in getValueFromDB.
            String insertValue = "'" + toSqlText(strWenShuGUID) + "','" + toSqlText(this.strCaseID) + "','" + toSqlText(this.textBoxZhiFaDiDian.Text.Trim()) + "','" + this.dateTimePicker1.Value.ToString() + "','" + this.dateTimePicker2.Value.ToString() + "','" + toSqlText(comboBoxZhiFa1.Text.Trim()) + "','" + toSqlText(textBoxZhiFaID1.Text.Trim()) + "','" + toSqlText(comboBoxZhiFa2.Text.Trim()) + "','" + toSqlText(textBoxZhiFaID2.Text.Trim()) + "','" + toSqlText(comboBoxZhiFa3.Text.Trim()) + "','" + toSqlText(richTextBoxZhuYaoNeiRong.Text) + "','" + toSqlText(textBoxXianCangRenYuan.Text.Trim()) + "','" + dateTimePicker3.Value.ToString() + "','" + dateTimePicker4.Value.ToString() + "','" + toSqlText(textBoxWenShuComment.Text.Trim()) + "','" + System.DateTime.Now.ToString() + "','" + toSqlText(classUser._departmentID) + "'";
            string insertString = "INSERT INTO wenShuQiangZhiCuoShiXianChangBiLu (" + insertKey + ") VALUES (" + insertValue + ")";

            // The method returns true whenever executeWithSQL returns without throwing.
            db.executeWithSQL(insertString, true);
            return true;
        }

        /// <summary>
        /// 窗体修改时插入数据库
        /// </summary>
        private bool updateItem()
        {
            // Same column mapping as insertItem, matched by both GUID and department; wenShuGUID,
            // caseID and departmentID stay unchanged.
            string updateString = "update wenShuQiangZhiCuoShiXianChangBiLu set zhiFaDiDian = '" + toSqlText(this.textBoxZhiFaDiDian.Text.Trim()) + "', beginTimeOfZhiFa = '" + this.dateTimePicker1.Value.ToString() + "', endTimeOfZhiFa = '" + this.dateTimePicker2.Value.ToString() + "', zhiFa1 = '" + toSqlText(comboBoxZhiFa1.Text.Trim()) + "', zhiFaID1 = '" + toSqlText(textBoxZhiFaID1.Text.Trim()) + "', zhiFa2 = '" + toSqlText(comboBoxZhiFa2.Text.Trim()) + "', zhiFaID2 = '" + toSqlText(textBoxZhiFaID2.Text.Trim()) + "', jiLuRen = '" + toSqlText(comboBoxZhiFa3.Text.Trim()) + "', zhuYaoNeiRong = '" + toSqlText(richTextBoxZhuYaoNeiRong.Text) + "', xianChangRenYuan = '" + toSqlText(textBoxXianCangRenYuan.Text.Trim()) + "', dateOfXianChangRenYuan = '" + dateTimePicker3.Value.ToString() + "', dateOfZhiFaQianMing = '" + dateTimePicker4.Value.ToString() + "', wenShuComment = '" + toSqlText(textBoxWenShuComment.Text.Trim()) + "', laseEditTime = '" + System.DateTime.Now.ToString() + "'  where wenShuGUID = '" + toSqlText(this.strWenShuGUID) + "' and departmentID = '" + toSqlText(classUser._departmentID) + "'";
            enforceLawSystem.DataClass.ClassDBHelper db = new enforceLawSystem.DataClass.ClassDBHelper();
            db.executeWithSQL(updateString, true);

            return true;
        }

        /// <summary>
        /// 插入范文
        /// </summary>
        private bool insertSapleItem()
        {
            enforceLawSystem.DataClass.ClassDBHelper db = new enforceLawSystem.DataClass.ClassDBHelper();
            // A template row stores the case reason ID in the wenShuGUID column and the literal
            // '范文' as caseID, with only the content, edit time and department filled.
            string insertKey = "wenShuGUID,caseID,zhuYaoNeiRong,laseEditTime,departmentID";
            String insertValue = "'" + toSqlText(strCaseReasonID) + "','范文','" + toSqlText(this.richTextBoxZhuYaoNeiRong.Text) + "','" + System.DateTime.Now.ToString() + "','" + toSqlText(classUser._departmentID) + "'";
            string insertString = "INSERT INTO wenShuQiangZhiCuoShiXianChangBiLu (" + insertKey + ") VALUES (" + insertValue + ")";

            db.executeWithSQL(insertString, true);
            return true;
        }

        /// <summary>
        /// 修改范文
        /// </summary>
        private bool updateSampleItem()
        {
            // Changes only the content and edit time of the template keyed by the case reason ID.
            string updateString = "update wenShuQiangZhiCuoShiXianChangBiLu set zhuYaoNeiRong = '" + toSqlText(this.richTextBoxZhuYaoNeiRong.Text) + "', laseEditTime = '" + System.DateTime.Now.ToString() + "'  where wenShuGUID = '" + toSqlText(this.strCaseReasonID) + "' and departmentID = '" + toSqlText(classUser._departmentID) + "'";
            enforceLawSystem.DataClass.ClassDBHelper db = new enforceLawSystem.DataClass.ClassDBHelper();
            db.executeWithSQL(updateString, true);

            return true;
        }

        /// <summary>
        /// 窗体查询时从数据库获取数据
        /// </summary>
        private bool getValueFromDB(string wenShuGUIDOrCaseReasonID)
        {
            // One key column serves three lookups: document GUIDs, case reason IDs of template
            // rows, and 'defaultCaseReasonSample'.
            string selectString = "select * from wenShuQiangZhiCuoShiXianChangBiLu where wenShuGUID = '" + toSqlText(wenShuGUIDOrCaseReasonID) + "' and departmentID = '" + toSqlText(classUser._departmentID) + "'";
            enforceLawSystem.DataClass.ClassDBHelper db = new enforceLawSystem.DataClass.ClassDBHelper();
            DataTable dt = db.getDataTabelWithSQL(selectString);
            // Only the first matching row is used; with no match the method returns false and
            // leaves every control unchanged.
            if (dt.Rows.Count > 0)
            {
                textBoxZhiFaDiDian.Text = dt.Rows[0]["zhiFaDiDian"].ToString();
                // A date picker is set only when its column is non-empty; DBNull.ToString() gives
                // "", so a missing date keeps the picker's current value.
                if (dt.Rows[0]["beginTimeOfZhiFa"].ToString() != "")
                    this.dateTimePicker1.Value = System.Convert.ToDateTime(dt.Rows[0]["beginTimeOfZhiFa"]);
                if (dt.Rows[0]["endTimeOfZhiFa"].ToString() != "")
                    this.dateTimePicker2.Value = System.Convert.ToDateTime(dt.Rows[0]["endTimeOfZhiFa"]);
                comboBoxZhiFa1.Text = dt.Rows[0]["zhiFa1"].ToString();
                textBoxZhiFaID1.Text = dt.Rows[0]["zhiFaID1"].ToString();
                comboBoxZhiFa2.Text = dt.Rows[0]["zhiFa2"].ToString();
                textBoxZhiFaID2.Text = dt.Rows[0]["zhiFaID2"].ToString();
                comboBoxZhiFa3.Text = dt.Rows[0]["jiLuRen"].ToString();
                richTextBoxZhuYaoNeiRong.Text = dt.Rows[0]["zhuYaoNeiRong"].ToString();
                textBoxXianCangRenYuan.Text = dt.Rows[0]["xianChangRenYuan"].ToString();
                if (dt.Rows[0]["dateOfXianChangRenYuan"].ToString() != "")
                    this.dateTimePicker3.Value = System.Convert.ToDateTime(dt.Rows[0]["dateOfXianChangRenYuan"]);
                if (dt.Rows[0]["dateOfZhiFaQianMing"].ToString() != "")
                    this.dateTimePicker4.Value = System.Convert.ToDateTime(dt.Rows[0]["dateOfZhiFaQianMing"]);
                textBoxWenShuComment.Text = dt.Rows[0]["wenShuComment"].ToString();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 设置当事人
        /// </summary>
        private void setPartyInfo()
        {
            // Party and vehicle boxes, disabled in the designer, take column 1 of the custom
            // parameters; they are not saved to the table but are sent to the printer.
            textBoxVehicleDriver.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.XingMing, 1];
            textBoxVehicleDriverSexes.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.WeiFaXingWeiRenXingBie, 1];
            textBoxVehicleDriverIDNumber.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.ZhengJianHaoMa, 1];
            textBoxVehicleDriverRalationship.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.WeiFaXingWeiRenYuWeiFaXingWeiRenZhiJianDeGuanXi, 1];
            textBoxVehicleDriverCompany.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.GongSiMingCheng, 1];
            textBoxVehicleDriverPhone.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.LianXiDianHua, 1];
            textBoxVehicleDriverAddress.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.LianXiDiZhi, 1];
            textBoxVehicleID.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.che_pai_hao_ma, 1];
            textBoxVehicleType.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.che_liang_lei_xing, 1];
        }

        /// <summary>
        /// 获取与案由无关的样本
        /// </summary>
        private void setDefaultAnYou()
        {
            // The return value is ignored, so if no default row exists the fields keep whatever
            // they held before.
            getValueFromDB("defaultCaseReasonSample");
        }

        /// <summary>
        /// 设置控件不可用
        /// </summary>
        private void setContrIsNotEnable()
        {
            // The party boxes are left alone, because the designer already disables them
            // permanently.
            this.textBoxZhiFaDiDian.Enabled = false;
            this.textBoxXianCangRenYuan.Enabled = false;
            this.comboBoxZhiFa1.Enabled = false;
            this.comboBoxZhiFa2.Enabled = false;
            this.comboBoxZhiFa3.Enabled = false;
            this.textBoxZhiFaID1.Enabled = false;
            this.textBoxZhiFaID2.Enabled = false;
            
            this.textBoxWenShuComment.Enabled = false;

            this.richTextBoxZhuYaoNeiRong.Enabled = false;

            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker3.Enabled = false;
            this.dateTimePicker4.Enabled = false;
        }

        /// <summary>
        /// 设置控件可用（响应修改按钮）
        /// </summary>
        private void setContrIsEnableWithWenShu()
        {
            // The same set of controls that setContrIsNotEnable locks is unlocked here, for
            // document mode.
            this.textBoxZhiFaDiDian.Enabled = true;
            this.textBoxXianCangRenYuan.Enabled = true;
            this.comboBoxZhiFa1.Enabled = true;
            this.comboBoxZhiFa2.Enabled = true;
            this.comboBoxZhiFa3.Enabled = true;
            this.textBoxZhiFaID1.Enabled = true;
            this.textBoxZhiFaID2.Enabled = true;
            
            this.textBoxWenShuComment.Enabled = true;

            this.richTextBoxZhuYaoNeiRong.Enabled = true;

            this.dateTimePicker1.Enabled = true;
            this.dateTimePicker2.Enabled = true;
            this.dateTimePicker3.Enabled = true;
            this.dateTimePicker4.Enabled = true;
        }

        /// <summary>
        /// 范文激活控件
        /// </summary>
        private void setContrIsEnableWithFanWen()
        {
            // In sample mode only the main content is ever editable.
            this.richTextBoxZhuYaoNeiRong.Enabled = true;
        }

        /// <summary>
        /// 通过文书编号生成文书字号
        /// </summary>
        /// <returns></returns>
        private string getWenShuIDWithOrderNumber()
        {
            // Builds the document number. In 统一 mode, with prefix P in the row, Y in row 0 column
            // 0 and parameter an_jian_shun_xu_hao = "42", the result is "P〔Y〕00042号". With
            // intWenShuNUM = 2 it is "P〔Y〕00042-003号". intRowOrderNunber must point at a valid row before this is
            // called.
            string orderNumber;
            // In the non-统一 branch the next number is the stored value plus one: stored "41" gives
            // intOrderNumber 42 and couNumber "00042". PadLeft never truncates, so 123456 keeps
            // all six digits.
            string couNumber;
            // The string "统一" must match the department setting exactly; any other value uses the
            // per-row counter.
            if (ClassDepartment.strOrderType == "统一")
            {
                couNumber = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.an_jian_shun_xu_hao, 1].PadLeft(5, '0');
                if ((intWenShuNUM) > 0)
                {
                    orderNumber = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0] + "〔"
                        + ClassOrderNumber.strOrderNumber[0, 0] + "〕"
                        + couNumber + "-" + (intWenShuNUM + 1).ToString().PadLeft(3, '0') + "号";
                }
                else
                {
                    orderNumber = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0]
                                                                        + "〔"
                                                                        + ClassOrderNumber.strOrderNumber[0, 0]
                                                                        + "〕"
                                                                        + couNumber + "号";
                }
            }
            else
            {
                intOrderNumber = Convert.ToInt32(ClassOrderNumber.strOrderNumber[intRowOrderNunber, 1]) + 1;
                couNumber = intOrderNumber.ToString().PadLeft(5, '0');
                orderNumber = ClassOrderNumber.strOrderNumber[intRowOrderNunber, 0]
                                                                        + "〔"
                                                                        + ClassOrderNumber.strOrderNumber[0, 0]
                                                                        + "〕"
                                                                        + couNumber + "号";
            }
            return orderNumber;
        }

        /// <summary>
        /// 保存当前字号的编号
        /// </summary>
        private void saveWenShuIDWithOrderNumber()
        {
            // In 统一 mode nothing is written back, because the number comes from a parameter and
            // not from the counter row.
            if (ClassDepartment.strOrderType == "统一")
            { }
            else
            {
                // Writes back the number most recently computed by getWenShuIDWithOrderNumber.
                ClassOrderNumber.updateOrderNumber(intRowOrderNunber, intOrderNumber);
            }
        }

        /// <summary>
        /// 左键单击、此方法分享菜单栏双击事件
        /// </summary>
        private void contextMenuStrip1_ItemClick(object sender, EventArgs e)
        {
            try
            {
                // The menu item's text is put on the clipboard, replacing its contents, and Ctrl+V
                // pastes it into the focused control, normally the content box that opened the
                // menu; any exception is swallowed.
                ToolStripItem tlsMenu = (ToolStripItem)sender;
                Clipboard.SetText(tlsMenu.Text);
                SendKeys.Send("^v");
            }
            catch { }
        }

        /// <summary>
        /// 写文书字号
        /// </summary>
        private void writeComboBoxWenShuNameWillBeSend(ComboBox combox)
        {
            enforceLawSystem.DataClass.ClassDBHelper cdb = new enforceLawSystem.DataClass.ClassDBHelper();

            // The list is cleared first, so each call rebuilds it from the index rows for this
            // case and department.
            combox.Items.Clear();
            string sqlStr = "select wenShuName,wenShuID from wenShuIndex where caseID = '" + toSqlText(strCaseID) + "' and departmentID = '" + toSqlText(classUser._departmentID) + "'";
            DataTable dt = cdb.getDataTabelWithSQL(sqlStr);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows with an empty name are skipped; an entry reads "name，ID" with a
                    // full-width comma, or just the name if the ID is empty.
                    if (dt.Rows[i]["wenShuName"].ToString() != "" && dt.Rows[i]["wenShuName"].ToString() != null)
                    {
                        if (dt.Rows[i]["wenShuID"].ToString() != "" && dt.Rows[i]["wenShuID"].ToString() != null)
                        {
                            combox.Items.Add(dt.Rows[i]["wenShuName"].ToString() + "，" + dt.Rows[i]["wenShuID"].ToString());
                        }
                        else
                        {
                            combox.Items.Add(dt.Rows[i]["wenShuName"].ToString());
                        }
                    }
                }
            }
            else
            {
            }
        }

        #endregion
        /// <summary>
        /// Starts false, so the SelectedValueChanged handlers do nothing while the designer and
        /// Load bind the combo boxes; Load sets it to true once binding is done.
        /// </summary>
        private bool boolCombobox = false;

        private void TextBox_KeyPressNoSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            // Used by the single-line fields and the pickers.
            ClassFormControler.keypressEnterCallTAB(e, false);
        }

        private void TextBox_KeyPressAllowSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            // Used only by the multi-line main content box.
            ClassFormControler.keypressEnterCallTAB(e, true);
        }

        private void comboBoxZhiFa1_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, as when typed text matches no list item, leaves the ID box and
            // the label holding their previous values.
            if (boolCombobox && comboBoxZhiFa1.SelectedValue != null)
            {
                // The licence number of the chosen officer becomes the ID, and the signature label
                // follows the chosen name.
                textBoxZhiFaID1.Text = comboBoxZhiFa1.SelectedValue.ToString().Trim();
                labelZhiFa1.Text = comboBoxZhiFa1.Text.Trim();
            }
        }

        /// <summary>
        /// Same logic for officer 2; the recorder box has no handler and no ID box.
        /// </summary>
        private void comboBoxZhiFa2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (boolCombobox && comboBoxZhiFa2.SelectedValue != null)
            {
                this.textBoxZhiFaID2.Text = comboBoxZhiFa2.SelectedValue.ToString().Trim();
                labelZhiFa2.Text = comboBoxZhiFa2.Text.Trim();
            }
        }
    }
}
