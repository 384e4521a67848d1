/*
 * Edits and prints a receipt for returning seized property, in one of two modes fixed by the
 * constructor: a case document stored under its own GUID, or a template stored with caseID 范文 and
 * keyed by a case-reason ID. The constructor wires handlers, then Load chooses one of three paths:
 * open an existing document read-only, pre-fill a new one from a template and from other records
 * of the same case, or load a template for editing. Save checks the input, inserts or updates
 * through the table wenShuTuiHuanCaiWuPingZheng as boolOprateOfCaseOrCaseReasonIsAdd says, then
 * locks the fields. Modify unlocks them and forces the next save to update. Every SQL statement
 * built here is assembled by string concatenation through escapeSql and carries the current user's
 * departmentID.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using enforceLawSystem.DataClass;

namespace enforceLawSystem.WenShu
{
    public partial class FormTuiHuanCaiWuPingZheng : Form
    {
        #region===========================
        /// <summary>
        /// Row index into ClassOrderNumber.strOrderNumber for the numbering methods: column 0 of
        /// this row gives the number prefix and column 1 the stored counter, while row 0, column 0
        /// gives the part inside the brackets.
        /// </summary>
        int intRowOrderNunber = 10;
        string strWenShuBianHao = "";

        /// <summary>
        /// Case-reason ID from the caller. In template mode it is the wenShuGUID key of the
        /// template row. For a new document it is tried first as a template key before the default
        /// template.
        /// </summary>
        private string strCaseReasonID;
        /// <summary>
        /// Case the document belongs to. It is written to caseID on insert, used to find the
        /// release decision and the seizure list of the same case, and passed to the operation log
        /// and the document index.
        /// </summary>
        private string strCaseID;
        /// <summary>
        /// GUID of the document row. It comes from the caller when editing and is empty for a new
        /// document; insertItem replaces it with a fresh GUID, so later updates, index calls and
        /// print marking all target the row just created.
        /// </summary>
        private string strWenShuGUID;
        /// <summary>
        /// True for a case document, false for a template; set once in the constructor and read by
        /// Load, Save and Modify.
        /// </summary>
        private bool boolOprateIsWenShu;

        /// <summary>
        /// Load sets it from the path it takes, and Modify forces it to false so a document
        /// inserted earlier in this session is updated rather than inserted again.
        /// </summary>
        private bool boolOprateOfCaseOrCaseReasonIsAdd;                //操作案件信息时，判断此操作是添加还是修改
        /// <summary>
        /// Only getWenShuIDWithOrderNumber sets it, to the stored counter plus one, and only
        /// saveWenShuIDWithOrderNumber reads it; until the first runs it stays 0.
        /// </summary>
        private int intOrderNumber;  //记录当前文号
        /// <summary>
        /// Document count supplied by the caller; in 统一 numbering a value above 0 adds a
        /// three-digit suffix of this count plus one.
        /// </summary>
        private int intWenShuNUM; //文书的数量

        #endregion

        /// <summary>
        /// Runs once from the constructor, after InitializeComponent has created every control it
        /// touches; called earlier, each member access would throw NullReferenceException. It sets
        /// two toolbar images by imageList1 index, replaces the designer's CenterParent with
        /// CenterScreen, and attaches the Load, KeyPress and Click handlers. The save button's
        /// image is chosen later in the constructor because it depends on the mode. Handlers are
        /// added with +=, so a second call would attach each one twice.
        /// </summary>
        private void thisFormSetting()
        {
            this.toolStripButton1.Image = this.imageList1.Images[8];
            this.toolStripButton2.Image = this.imageList1.Images[2];
            this.StartPosition = FormStartPosition.CenterScreen;

            this.Load += new EventHandler(this.FormAddBusiness_Load);


            // Only the basis box gets the handler that passes true to keypressEnterCallTAB; every
            // other text box, combo box and date picker below gets the one that passes false.
            this.textBoxTuiHuanYiJu.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressAllowSpecialCharacter);
            this.textBoxTuiHuanDiDian.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxTuiHuanShuoMing.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxDangShiRen.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBaoGuanRen.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);

            this.comboBoxZhiFa1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhiFa2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);

            this.dateTimePicker1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.dateTimePicker2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.dateTimePicker3.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.dateTimePicker4.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxXuHao1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhengJu1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxGuiGe1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxShuLiang1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBeiZhu1.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxXuHao2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhengJu2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxGuiGe2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxShuLiang2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBeiZhu2.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxXuHao3.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhengJu3.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxGuiGe3.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxShuLiang3.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBeiZhu3.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxXuHao4.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhengJu4.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxGuiGe4.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxShuLiang4.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBeiZhu4.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxXuHao5.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhengJu5.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxGuiGe5.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxShuLiang5.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBeiZhu5.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxXuHao6.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxZhengJu6.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.comboBoxGuiGe6.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxShuLiang6.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);
            this.textBoxBeiZhu6.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressNoSpecialCharacter);

            // By the designer's button texts, toolStripButton1 prints (打印), toolStripButton2
            // modifies (修改) and toolStripButton8 saves (保存).
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
        }

        #region===========================数据库
        /// <summary>
        /// Doubles each single quote, so ab'c becomes ab''c inside a quoted SQL literal. Null is
        /// returned as null, and concatenating null into a string adds nothing, so a null ID
        /// becomes '' in the statement. No other character is changed.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new case-document row. The GUID is generated and stored in strWenShuGUID
        /// before the statement is built, so the save handler's index call and any later updateItem
        /// or print marking use the same value. The field list and the value list are parallel: the
        /// nth column takes the nth quoted value, so a new column must be added to both at the same
        /// position. Returns true once executeWithSQL returns; the value carries no outcome.
        /// </summary>
        private bool insertItem()
        {
            enforceLawSystem.DataClass.ClassDBHelper ihelper = new enforceLawSystem.DataClass.ClassDBHelper();

            // Format "B" wraps the GUID in braces, giving 38 characters in the shape
            // {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
            this.strWenShuGUID = System.Guid.NewGuid().ToString("B");
            string strFields = "wenShuGUID,caseID,tuiHuanYiJu,dateOfTuiHuan,tuiHuanDiDian,tuiHuanShuoMing,zhiFa1,zhiFa2,baoGuanRen,partyName,dateOfZhiFaQianMing,dateOfBaoGuanRenQianMing,dateOfDangShiRenQianMing,xuHao1,zhengJu1,guiGe1,shuLiang1,beiZhu1,xuHao2,zhengJu2,guiGe2,shuLiang2,beiZhu2,xuHao3,zhengJu3,guiGe3,shuLiang3,beiZhu3,xuHao4,zhengJu4,guiGe4,shuLiang4,beiZhu4,xuHao5,zhengJu5,guiGe5,shuLiang5,beiZhu5,xuHao6,zhengJu6,guiGe6,shuLiang6,beiZhu6,laseEditTime,departmentID";
            // Text is trimmed before escaping, so leading and trailing spaces are never stored.
            // Dates go in as DateTime.ToString() in the current culture. partyName takes the
            // signer box textBoxDangShiRen, not the disabled party-name box. The three signature
            // dates map picker2 to the officers, picker3 to the custodian and picker4 to the
            // party, matching where each picker sits on the form.
            string strValues = "'" + this.strWenShuGUID + "','" + escapeSql(this.strCaseID) + 
                "','" + escapeSql(this.textBoxTuiHuanYiJu.Text.Trim()) +
                "','" + this.dateTimePicker1.Value.ToString () +
                "','" + escapeSql(this.textBoxTuiHuanDiDian.Text.Trim()) +
                "','" + escapeSql(this.textBoxTuiHuanShuoMing.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhiFa1.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhiFa2.Text.Trim()) +
                "','" + escapeSql(this.textBoxBaoGuanRen.Text.Trim()) +
                "','" + escapeSql(this.textBoxDangShiRen.Text.Trim()) +
                "','" + this.dateTimePicker2.Value.ToString () +
                "','" + this.dateTimePicker3.Value.ToString () +
                "','" + this.dateTimePicker4.Value.ToString () +
                "','" + escapeSql(this.textBoxXuHao1.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu1.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe1.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang1.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu1.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao2.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu2.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe2.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang2.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu2.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao3.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu3.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe3.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang3.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu3.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao4.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu4.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe4.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang4.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu4.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao5.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu5.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe5.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang5.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu5.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao6.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu6.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe6.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang6.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu6.Text.Trim()) +
                "','" + System.DateTime.Now.ToString() +
                "','" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
               "'";

            // Every value, dates and times included, goes in as a quoted string, giving INSERT
            // INTO table (f1,…,fn) VALUES ('v1',…,'vn').
            string strSql = "INSERT INTO wenShuTuiHuanCaiWuPingZheng (" + strFields + ") VALUES (" + strValues + ")";
            // The helper is created fresh for this one statement and not kept.
            ihelper.executeWithSQL(strSql, true);
            return true;
        }
        /// <summary>
        /// Rewrites every editable column of the row whose wenShuGUID equals strWenShuGUID in the
        /// user's department; caseID, wenShuGUID and departmentID are left as they are. If no row
        /// matches, the statement changes nothing and the method still returns true. laseEditTime
        /// is set to the current time on each call.
        /// </summary>
        private bool updateItem()
        {
            // The mapping of columns to controls must match insertItem and getValueFromDB; a
            // column missing from one of the three would be saved but not reloaded, or reloaded
            // but never saved.
            string sqlText = "update wenShuTuiHuanCaiWuPingZheng set " + 
                "tuiHuanYiJu = '" + escapeSql(this.textBoxTuiHuanYiJu.Text.Trim()) + 
                "', dateOfTuiHuan = '" + this.dateTimePicker1.Value.ToString() + 
                "', tuiHuanDiDian = '" + escapeSql(this.textBoxTuiHuanDiDian.Text.Trim()) +
                "', tuiHuanShuoMing = '" + escapeSql(this.textBoxTuiHuanShuoMing.Text.Trim()) +
                "', zhiFa1 = '" + escapeSql(this.comboBoxZhiFa1.Text.Trim()) +
                "', zhiFa2 = '" + escapeSql(this.comboBoxZhiFa2.Text.Trim()) +
                "', baoGuanRen = '" + escapeSql(this.textBoxBaoGuanRen.Text.Trim()) +
                "', partyName = '" + escapeSql(this.textBoxDangShiRen.Text.Trim()) +
                "', dateOfZhiFaQianMing = '" + this.dateTimePicker2.Value.ToString() +
                "', dateOfBaoGuanRenQianMing = '" + this.dateTimePicker3.Value.ToString() +
                "', dateOfDangShiRenQianMing = '" + this.dateTimePicker4.Value.ToString() +
                "', xuHao1 = '" + escapeSql(this.textBoxXuHao1.Text.Trim()) +
                "', zhengJu1 = '" + escapeSql(this.comboBoxZhengJu1.Text.Trim()) +
                "', guiGe1 = '" + escapeSql(this.comboBoxGuiGe1.Text.Trim()) +
                "', shuLiang1 = '" + escapeSql(this.textBoxShuLiang1.Text.Trim()) +
                "', beiZhu1 = '" + escapeSql(this.textBoxBeiZhu1.Text.Trim()) +
                "', xuHao2 = '" + escapeSql(this.textBoxXuHao2.Text.Trim()) +
                "', zhengJu2 = '" + escapeSql(this.comboBoxZhengJu2.Text.Trim()) +
                "', guiGe2 = '" + escapeSql(this.comboBoxGuiGe2.Text.Trim()) +
                "', shuLiang2 = '" + escapeSql(this.textBoxShuLiang2.Text.Trim()) +
                "', beiZhu2 = '" + escapeSql(this.textBoxBeiZhu2.Text.Trim()) +
                "', xuHao3 = '" + escapeSql(this.textBoxXuHao3.Text.Trim()) +
                "', zhengJu3 = '" + escapeSql(this.comboBoxZhengJu3.Text.Trim()) +
                "', guiGe3 = '" + escapeSql(this.comboBoxGuiGe3.Text.Trim()) +
                "', shuLiang3 = '" + escapeSql(this.textBoxShuLiang3.Text.Trim()) +
                "', beiZhu3 = '" + escapeSql(this.textBoxBeiZhu3.Text.Trim()) +
                "', xuHao4 = '" + escapeSql(this.textBoxXuHao4.Text.Trim()) +
                "', zhengJu4 = '" + escapeSql(this.comboBoxZhengJu4.Text.Trim()) +
                "', guiGe4 = '" + escapeSql(this.comboBoxGuiGe4.Text.Trim()) +
                "', shuLiang4 = '" + escapeSql(this.textBoxShuLiang4.Text.Trim()) +
                "', beiZhu4 = '" + escapeSql(this.textBoxBeiZhu4.Text.Trim()) +
                "', xuHao5 = '" + escapeSql(this.textBoxXuHao5.Text.Trim()) +
                "', zhengJu5 = '" + escapeSql(this.comboBoxZhengJu5.Text.Trim()) +
                "', guiGe5 = '" + escapeSql(this.comboBoxGuiGe5.Text.Trim()) +
                "', shuLiang5 = '" + escapeSql(this.textBoxShuLiang5.Text.Trim()) +
                "', beiZhu5 = '" + escapeSql(this.textBoxBeiZhu5.Text.Trim()) +
                "', xuHao6 = '" + escapeSql(this.textBoxXuHao6.Text.Trim()) +
                "', zhengJu6 = '" + escapeSql(this.comboBoxZhengJu6.Text.Trim()) +
                "', guiGe6 = '" + escapeSql(this.comboBoxGuiGe6.Text.Trim()) +
                "', shuLiang6 = '" + escapeSql(this.textBoxShuLiang6.Text.Trim()) +
                "', beiZhu6 = '" + escapeSql(this.textBoxBeiZhu6.Text.Trim()) +
                "', laseEditTime = '" + System.DateTime.Now.ToString() +
                "'  where wenShuGUID = '" + escapeSql(this.strWenShuGUID) +
                "' and departmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
                "'";

            enforceLawSystem.DataClass.ClassDBHelper ihelper = new enforceLawSystem.DataClass.ClassDBHelper();
            ihelper.executeWithSQL(sqlText, true);
            return true;
        }

        /// <summary>
        /// Inserts a template row. wenShuGUID takes the case-reason ID and caseID the literal 范文,
        /// and getValueFromDB finds the row again through that key. Only place, description,
        /// custodian and the six item rows are stored; basis, officers, party signer and the four
        /// dates are not, so they come back empty when the template is loaded.
        /// </summary>
        private bool insertSapleItem()
        {
            enforceLawSystem.DataClass.ClassDBHelper ihelper = new enforceLawSystem.DataClass.ClassDBHelper();

            string strFields = "wenShuGUID,caseID,tuiHuanDiDian,tuiHuanShuoMing,baoGuanRen,xuHao1,zhengJu1,guiGe1,shuLiang1,beiZhu1,xuHao2,zhengJu2,guiGe2,shuLiang2,beiZhu2,xuHao3,zhengJu3,guiGe3,shuLiang3,beiZhu3,xuHao4,zhengJu4,guiGe4,shuLiang4,beiZhu4,xuHao5,zhengJu5,guiGe5,shuLiang5,beiZhu5,xuHao6,zhengJu6,guiGe6,shuLiang6,beiZhu6,laseEditTime,departmentID";
            // The first two values are the case-reason ID and the text 范文, in the order of
            // wenShuGUID,caseID at the head of the field list.
            string strValues = "'" + escapeSql(this.strCaseReasonID) + "','范文','" + 
                escapeSql(this.textBoxTuiHuanDiDian.Text.Trim()) + 
                "','" + escapeSql(this.textBoxTuiHuanShuoMing.Text.Trim()) +
                "','" + escapeSql(this.textBoxBaoGuanRen.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao1.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu1.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe1.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang1.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu1.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao2.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu2.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe2.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang2.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu2.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao3.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu3.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe3.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang3.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu3.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao4.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu4.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe4.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang4.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu4.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao5.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu5.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe5.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang5.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu5.Text.Trim()) +
                "','" + escapeSql(this.textBoxXuHao6.Text.Trim()) +
                "','" + escapeSql(this.comboBoxZhengJu6.Text.Trim()) +
                "','" + escapeSql(this.comboBoxGuiGe6.Text.Trim()) +
                "','" + escapeSql(this.textBoxShuLiang6.Text.Trim()) +
                "','" + escapeSql(this.textBoxBeiZhu6.Text.Trim()) +
                "','" + System.DateTime.Now.ToString() +
                "','" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
               "'";

            // The same statement shape as insertItem, into the same table that holds case
            // documents.
            string strSql = "INSERT INTO wenShuTuiHuanCaiWuPingZheng (" + strFields + ") VALUES (" + strValues + ")";
            ihelper.executeWithSQL(strSql, true);
            return true;
        }
        /// <summary>
        /// Updates the template whose wenShuGUID equals strCaseReasonID, changing the columns
        /// insertSapleItem writes plus laseEditTime. If strCaseReasonID is the default-template
        /// key, this edits the shared default template.
        /// </summary>
        private bool updateSampleItem()
        {
            string sqlText = "update wenShuTuiHuanCaiWuPingZheng set tuiHuanDiDian = '" + 
                escapeSql(this.textBoxTuiHuanDiDian.Text.Trim()) + 
                "', tuiHuanShuoMing = '" + escapeSql(this.textBoxTuiHuanShuoMing.Text.Trim()) +
                "', baoGuanRen = '" + escapeSql(this.textBoxBaoGuanRen.Text.Trim()) +
                "', xuHao1 = '" + escapeSql(this.textBoxXuHao1.Text.Trim()) +
                "', zhengJu1 = '" + escapeSql(this.comboBoxZhengJu1.Text.Trim()) +
                "', guiGe1 = '" + escapeSql(this.comboBoxGuiGe1.Text.Trim()) +
                "', shuLiang1 = '" + escapeSql(this.textBoxShuLiang1.Text.Trim()) +
                "', beiZhu1 = '" + escapeSql(this.textBoxBeiZhu1.Text.Trim()) +
                "', xuHao2 = '" + escapeSql(this.textBoxXuHao2.Text.Trim()) +
                "', zhengJu2 = '" + escapeSql(this.comboBoxZhengJu2.Text.Trim()) +
                "', guiGe2 = '" + escapeSql(this.comboBoxGuiGe2.Text.Trim()) +
                "', shuLiang2 = '" + escapeSql(this.textBoxShuLiang2.Text.Trim()) +
                "', beiZhu2 = '" + escapeSql(this.textBoxBeiZhu2.Text.Trim()) +
                "', xuHao3 = '" + escapeSql(this.textBoxXuHao3.Text.Trim()) +
                "', zhengJu3 = '" + escapeSql(this.comboBoxZhengJu3.Text.Trim()) +
                "', guiGe3 = '" + escapeSql(this.comboBoxGuiGe3.Text.Trim()) +
                "', shuLiang3 = '" + escapeSql(this.textBoxShuLiang3.Text.Trim()) +
                "', beiZhu3 = '" + escapeSql(this.textBoxBeiZhu3.Text.Trim()) +
                "', xuHao4 = '" + escapeSql(this.textBoxXuHao4.Text.Trim()) +
                "', zhengJu4 = '" + escapeSql(this.comboBoxZhengJu4.Text.Trim()) +
                "', guiGe4 = '" + escapeSql(this.comboBoxGuiGe4.Text.Trim()) +
                "', shuLiang4 = '" + escapeSql(this.textBoxShuLiang4.Text.Trim()) +
                "', beiZhu4 = '" + escapeSql(this.textBoxBeiZhu4.Text.Trim()) +
                "', xuHao5 = '" + escapeSql(this.textBoxXuHao5.Text.Trim()) +
                "', zhengJu5 = '" + escapeSql(this.comboBoxZhengJu5.Text.Trim()) +
                "', guiGe5 = '" + escapeSql(this.comboBoxGuiGe5.Text.Trim()) +
                "', shuLiang5 = '" + escapeSql(this.textBoxShuLiang5.Text.Trim()) +
                "', beiZhu5 = '" + escapeSql(this.textBoxBeiZhu5.Text.Trim()) +
                "', xuHao6 = '" + escapeSql(this.textBoxXuHao6.Text.Trim()) +
                "', zhengJu6 = '" + escapeSql(this.comboBoxZhengJu6.Text.Trim()) +
                "', guiGe6 = '" + escapeSql(this.comboBoxGuiGe6.Text.Trim()) +
                "', shuLiang6 = '" + escapeSql(this.textBoxShuLiang6.Text.Trim()) +
                "', beiZhu6 = '" + escapeSql(this.textBoxBeiZhu6.Text.Trim()) +
                "', laseEditTime = '" + System.DateTime.Now.ToString() +
                "'  where wenShuGUID = '" + escapeSql(this.strCaseReasonID) +
                "' and departmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
                "'";


            enforceLawSystem.DataClass.ClassDBHelper ihelper = new enforceLawSystem.DataClass.ClassDBHelper();
            ihelper.executeWithSQL(sqlText, true);
            return true;
        }

        /// <summary>
        /// Copies the first matching row of the user's department into the editable controls and
        /// returns true; with no match it changes nothing and returns false. Documents and
        /// templates share the table, so the key can be a document GUID, a case-reason ID or the
        /// default-template key. The party detail boxes are not stored and are filled by
        /// setPartyInfo instead.
        /// </summary>
        private bool getValueFromDB(string wenShuGUIDOrCaseReasonID)
        {
            string strSQl = "select * from wenShuTuiHuanCaiWuPingZheng where wenShuGUID = '" +
                escapeSql(wenShuGUIDOrCaseReasonID) + 
                "' and departmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
                "'";
            enforceLawSystem.DataClass.ClassDBHelper ihelper = new enforceLawSystem.DataClass.ClassDBHelper();
            DataTable dataTable1 = ihelper.getDataTabelWithSQL(strSQl);

            // Only row 0 is read; if more rows share a key, the rest are ignored.
            if (dataTable1.Rows.Count > 0)
            {
                this.textBoxTuiHuanYiJu.Text = dataTable1.Rows[0]["tuiHuanYiJu"].ToString();
                // A NULL column reads as "" through ToString(), so a template row, which has no
                // dates, leaves each picker at its current value (the creation time on a freshly
                // opened form). A non-empty value is parsed by Convert.ToDateTime, which throws on
                // text that is not a date.
                if (dataTable1.Rows[0]["dateOfTuiHuan"].ToString() != "")
                    this.dateTimePicker1.Value = Convert.ToDateTime(dataTable1.Rows[0]["dateOfTuiHuan"]);

                this.textBoxTuiHuanDiDian.Text = dataTable1.Rows[0]["tuiHuanDiDian"].ToString();
                this.textBoxTuiHuanShuoMing.Text = dataTable1.Rows[0]["tuiHuanShuoMing"].ToString();

                // partyName goes back into the signer box, mirroring insertItem.
                this.textBoxDangShiRen.Text = dataTable1.Rows[0]["partyName"].ToString();

                this.comboBoxZhiFa1.Text = dataTable1.Rows[0]["zhiFa1"].ToString();
                this.comboBoxZhiFa2.Text = dataTable1.Rows[0]["zhiFa2"].ToString();
                this.textBoxBaoGuanRen.Text = dataTable1.Rows[0]["baoGuanRen"].ToString();

                if (dataTable1.Rows[0]["dateOfZhiFaQianMing"].ToString() != "")
                    this.dateTimePicker2.Value = Convert.ToDateTime(dataTable1.Rows[0]["dateOfZhiFaQianMing"]);

                if (dataTable1.Rows[0]["dateOfBaoGuanRenQianMing"].ToString() != "")
                    this.dateTimePicker3.Value = Convert.ToDateTime(dataTable1.Rows[0]["dateOfBaoGuanRenQianMing"]);

                if (dataTable1.Rows[0]["dateOfDangShiRenQianMing"].ToString() != "")
                    this.dateTimePicker4.Value = Convert.ToDateTime(dataTable1.Rows[0]["dateOfDangShiRenQianMing"]);


                // Item rows come back exactly as saved, including any "\" marks the save handler
                // wrote into rows left blank.
                this.textBoxXuHao1.Text = dataTable1.Rows[0]["xuHao1"].ToString();
                this.comboBoxZhengJu1.Text = dataTable1.Rows[0]["zhengJu1"].ToString();
                this.comboBoxGuiGe1.Text = dataTable1.Rows[0]["guiGe1"].ToString();
                this.textBoxShuLiang1.Text = dataTable1.Rows[0]["shuLiang1"].ToString();
                this.textBoxBeiZhu1.Text = dataTable1.Rows[0]["beiZhu1"].ToString();
                this.textBoxXuHao2.Text = dataTable1.Rows[0]["xuHao2"].ToString();
                this.comboBoxZhengJu2.Text = dataTable1.Rows[0]["zhengJu2"].ToString();
                this.comboBoxGuiGe2.Text = dataTable1.Rows[0]["guiGe2"].ToString();
                this.textBoxShuLiang2.Text = dataTable1.Rows[0]["shuLiang2"].ToString();
                this.textBoxBeiZhu2.Text = dataTable1.Rows[0]["beiZhu2"].ToString();
                this.textBoxXuHao3.Text = dataTable1.Rows[0]["xuHao3"].ToString();
                this.comboBoxZhengJu3.Text = dataTable1.Rows[0]["zhengJu3"].ToString();
                this.comboBoxGuiGe3.Text = dataTable1.Rows[0]["guiGe3"].ToString();
                this.textBoxShuLiang3.Text = dataTable1.Rows[0]["shuLiang3"].ToString();
                this.textBoxBeiZhu3.Text = dataTable1.Rows[0]["beiZhu3"].ToString();
                this.textBoxXuHao4.Text = dataTable1.Rows[0]["xuHao4"].ToString();
                this.comboBoxZhengJu4.Text = dataTable1.Rows[0]["zhengJu4"].ToString();
                this.comboBoxGuiGe4.Text = dataTable1.Rows[0]["guiGe4"].ToString();
                this.textBoxShuLiang4.Text = dataTable1.Rows[0]["shuLiang4"].ToString();
                this.textBoxBeiZhu4.Text = dataTable1.Rows[0]["beiZhu4"].ToString();
                this.textBoxXuHao5.Text = dataTable1.Rows[0]["xuHao5"].ToString();
                this.comboBoxZhengJu5.Text = dataTable1.Rows[0]["zhengJu5"].ToString();
                this.comboBoxGuiGe5.Text = dataTable1.Rows[0]["guiGe5"].ToString();
                this.textBoxShuLiang5.Text = dataTable1.Rows[0]["shuLiang5"].ToString();
                this.textBoxBeiZhu5.Text = dataTable1.Rows[0]["beiZhu5"].ToString();
                this.textBoxXuHao6.Text = dataTable1.Rows[0]["xuHao6"].ToString();
                this.comboBoxZhengJu6.Text = dataTable1.Rows[0]["zhengJu6"].ToString();
                this.comboBoxGuiGe6.Text = dataTable1.Rows[0]["guiGe6"].ToString();
                this.textBoxShuLiang6.Text = dataTable1.Rows[0]["shuLiang6"].ToString();
                this.textBoxBeiZhu6.Text = dataTable1.Rows[0]["beiZhu6"].ToString();

                // The return value lets callers fall back to the default template when no row
                // exists for the key.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the read-only party boxes from column 1 of
        /// ClassCustomParameter.strCustomParameter. When row 3 equals 公民, the individual boxes
        /// (name, address, phone, ID number, sex) take rows 4, 5, 6, 9 and 7 and the organisation
        /// boxes get "\". Otherwise the organisation boxes (name2, address2, phone2, leader) take
        /// rows 4, 5, 6 and 11 and the individual boxes get "\". Either way, one set holds the case
        /// values and the other shows the backslash mark.
        /// </summary>
        private void setPartyInfo()
        {
            if (enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[3, 1] == "公民")
            {
                this.textBoxPartyName.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[4, 1];
                // In C# "\\" is a single backslash character, used throughout this form to mark a
                // field that does not apply.
                this.textBoxPartyName2.Text = "\\";

                this.textBoxPartyAddress.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[5, 1];
                this.textBoxPartyAddress2.Text = "\\";

                this.textBoxPartyPhone.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[6, 1];
                this.textBoxPartyPhone2.Text = "\\";

                this.textBoxPartyLeader.Text = "\\";
                this.textBoxpartyIDNumber.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[9, 1];
                this.textBoxPartySex.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[7, 1];
            }
            else
            {
                this.textBoxPartyName2.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[4, 1];
                this.textBoxPartyName.Text = "\\";

                this.textBoxPartyAddress2.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[5, 1];
                this.textBoxPartyAddress.Text = "\\";

                this.textBoxPartyPhone.Text = "\\";
                this.textBoxPartyPhone2.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[6, 1];

                this.textBoxPartyLeader.Text = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[11, 1];
                this.textBoxpartyIDNumber.Text = "\\";
                this.textBoxPartySex.Text = "\\";
            }


        }

        /// <summary>
        /// Loads the shared template stored under the key defaultCaseReasonSample. If that row does
        /// not exist, getValueFromDB returns false, which is ignored, and the controls keep their
        /// contents.
        /// </summary>
        private void setDefaultAnYou()
        {
            this.getValueFromDB("defaultCaseReasonSample");
        }

        #endregion

        /// <summary>
        /// Locks every editable field. The party boxes are already disabled in the designer and are
        /// not changed here. Called after each save, when an existing document or a template is
        /// opened.
        /// </summary>
        private void setContrIsNotEnable()
        {
            this.textBoxTuiHuanYiJu.Enabled = false;
            this.textBoxTuiHuanDiDian.Enabled = false;
            this.textBoxTuiHuanShuoMing.Enabled = false;
 
            this.textBoxDangShiRen.Enabled = false;

            this.textBoxBaoGuanRen.Enabled = false;

            this.comboBoxZhiFa1.Enabled = false;
            this.comboBoxZhiFa2.Enabled = false;

            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker2.Enabled = false; 
            this.dateTimePicker3.Enabled = false; 
            this.dateTimePicker4.Enabled = false;
            this.textBoxXuHao1.Enabled = false;
            this.comboBoxZhengJu1.Enabled = false;
            this.comboBoxGuiGe1.Enabled = false;
            this.textBoxShuLiang1.Enabled = false;
            this.textBoxBeiZhu1.Enabled = false;
            this.textBoxXuHao2.Enabled = false;
            this.comboBoxZhengJu2.Enabled = false;
            this.comboBoxGuiGe2.Enabled = false;
            this.textBoxShuLiang2.Enabled = false;
            this.textBoxBeiZhu2.Enabled = false;
            this.textBoxXuHao3.Enabled = false;
            this.comboBoxZhengJu3.Enabled = false;
            this.comboBoxGuiGe3.Enabled = false;
            this.textBoxShuLiang3.Enabled = false;
            this.textBoxBeiZhu3.Enabled = false;
            this.textBoxXuHao4.Enabled = false;
            this.comboBoxZhengJu4.Enabled = false;
            this.comboBoxGuiGe4.Enabled = false;
            this.textBoxShuLiang4.Enabled = false;
            this.textBoxBeiZhu4.Enabled = false;
            this.textBoxXuHao5.Enabled = false;
            this.comboBoxZhengJu5.Enabled = false;
            this.comboBoxGuiGe5.Enabled = false;
            this.textBoxShuLiang5.Enabled = false;
            this.textBoxBeiZhu5.Enabled = false;
            this.textBoxXuHao6.Enabled = false;
            this.comboBoxZhengJu6.Enabled = false;
            this.comboBoxGuiGe6.Enabled = false;
            this.textBoxShuLiang6.Enabled = false;
            this.textBoxBeiZhu6.Enabled = false;
        }
        /// <summary>
        /// Unlocks every field that setContrIsNotEnable locks; used by Modify in document mode.
        /// </summary>
        private void setContrIsEnableWithWenShu()
        {
            this.textBoxTuiHuanYiJu.Enabled = true;
            this.textBoxTuiHuanDiDian.Enabled = true;
            this.textBoxTuiHuanShuoMing.Enabled = true;
            this.textBoxDangShiRen.Enabled = true;
            this.textBoxBaoGuanRen.Enabled = true;

            this.comboBoxZhiFa1.Enabled = true;
            this.comboBoxZhiFa2.Enabled = true;

            this.dateTimePicker1.Enabled = true;
             this.dateTimePicker2.Enabled = true; 
             this.dateTimePicker3.Enabled = true; 
             this.dateTimePicker4.Enabled = true;
            this.textBoxXuHao1.Enabled = true;
            this.comboBoxZhengJu1.Enabled = true;
            this.comboBoxGuiGe1.Enabled = true;
            this.textBoxShuLiang1.Enabled = true;
            this.textBoxBeiZhu1.Enabled = true;
            this.textBoxXuHao2.Enabled = true;
            this.comboBoxZhengJu2.Enabled = true;
            this.comboBoxGuiGe2.Enabled = true;
            this.textBoxShuLiang2.Enabled = true;
            this.textBoxBeiZhu2.Enabled = true;
            this.textBoxXuHao3.Enabled = true;
            this.comboBoxZhengJu3.Enabled = true;
            this.comboBoxGuiGe3.Enabled = true;
            this.textBoxShuLiang3.Enabled = true;
            this.textBoxBeiZhu3.Enabled = true;
            this.textBoxXuHao4.Enabled = true;
            this.comboBoxZhengJu4.Enabled = true;
            this.comboBoxGuiGe4.Enabled = true;
            this.textBoxShuLiang4.Enabled = true;
            this.textBoxBeiZhu4.Enabled = true;
            this.textBoxXuHao5.Enabled = true;
            this.comboBoxZhengJu5.Enabled = true;
            this.comboBoxGuiGe5.Enabled = true;
            this.textBoxShuLiang5.Enabled = true;
            this.textBoxBeiZhu5.Enabled = true;
            this.textBoxXuHao6.Enabled = true;
            this.comboBoxZhengJu6.Enabled = true;
            this.comboBoxGuiGe6.Enabled = true;
            this.textBoxShuLiang6.Enabled = true;
            this.textBoxBeiZhu6.Enabled = true;
        }
        /// <summary>
        /// Template mode unlocks only these three, so basis, officers, signer, dates and item rows
        /// cannot be edited there. insertSapleItem and updateSampleItem still write the item rows
        /// from whatever the locked boxes hold, which is what the loaded template put in them.
        /// </summary>
        private void setContrIsEnableWithFanWen()
        {
            this.textBoxTuiHuanDiDian.Enabled = true;
            this.textBoxTuiHuanShuoMing.Enabled = true;
            this.textBoxBaoGuanRen.Enabled = true;

        }

        /// <summary>
        /// Builds a number as prefix〔X〕NNNNN号, where prefix is column 0 of row intRowOrderNunber
        /// and X is strOrderNumber[0, 0]. In "统一" mode the serial is parameter an_jian_shun_xu_hao padded
        /// to five digits. When documents already exist it gets a three-digit suffix of
        /// intWenShuNUM + 1, so "12" with intWenShuNUM 2 gives "00012-003". Otherwise the stored
        /// counter in column 1 is incremented: "41" gives intOrderNumber 42 and "00042".
        /// </summary>
        private string getWenShuIDWithOrderNumber()
        {
            string strOrderNumber;
            string strWenShuID;

            // The numbering mode is read from ClassDepartment.strOrderType; any value other than
            // 统一 takes the counter branch.
            if (enforceLawSystem.DataClass.ClassDepartment.strOrderType == "统一")
            {
                // Casting the enum member to int selects the parameter row. In this branch nothing
                // is incremented and intOrderNumber is left unchanged.
                strOrderNumber = enforceLawSystem.DataClass.ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.an_jian_shun_xu_hao, 1].PadLeft(5, '0');
                if (intWenShuNUM > 0)
                    strWenShuID = enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[this.intRowOrderNunber, 0] + "〔" + enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[0, 0] + "〕" + strOrderNumber + "-" + (this.intWenShuNUM + 1).ToString().PadLeft(3, '0') + "号";
                else
                    strWenShuID = enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[this.intRowOrderNunber, 0] + "〔" + enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[0, 0] + "〕" + strOrderNumber + "号";
            }
            else
            {
                // Convert.ToInt32 throws FormatException when the stored counter is not an integer
                // and returns 0 for null, so a null counter gives 1 and "00001". The incremented
                // value waits in intOrderNumber until saveWenShuIDWithOrderNumber stores it.
                this.intOrderNumber = Convert.ToInt32(enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[this.intRowOrderNunber, 1]) + 1;//如果以前的值是数字则+1
                strOrderNumber = this.intOrderNumber.ToString().PadLeft(5, '0');
                strWenShuID = enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[this.intRowOrderNunber, 0] + "〔" + enforceLawSystem.DataClass.ClassOrderNumber.strOrderNumber[0, 0] + "〕" + strOrderNumber + "号";
            }
            return strWenShuID;
        }

        /// <summary>
        /// Stores the counter only outside 统一 mode, and writes whatever intOrderNumber holds. It
        /// must follow getWenShuIDWithOrderNumber on the same instance, otherwise intOrderNumber is
        /// still 0 and 0 is written. With a stored counter of "41", the get call yields 42 and this
        /// writes 42.
        /// </summary>
        private void saveWenShuIDWithOrderNumber()
        {
            if (enforceLawSystem.DataClass.ClassDepartment.strOrderType == "统一")
            {
            }
            else
            {
                enforceLawSystem.DataClass.ClassOrderNumber.updateOrderNumber(this.intRowOrderNunber, this.intOrderNumber);
            }
        }

        /// <summary>
        /// _oprateIsWenShu picks document (true) or template (false) mode. The three IDs give the
        /// case, the case-reason template key and, when editing, the existing document GUID.
        /// _intWenShuNUM feeds the numbering. Nothing is read from the database here; that waits
        /// for the Load event.
        /// </summary>
        public FormTuiHuanCaiWuPingZheng(bool _oprateIsWenShu, string _strCaseReasonID, string _strCaseID, string _strWenShuGUID,int _intWenShuNUM)
        {
            InitializeComponent();
            this.boolOprateIsWenShu = _oprateIsWenShu;
            this.strCaseReasonID = _strCaseReasonID;
            this.strCaseID = _strCaseID;
            this.strWenShuGUID = _strWenShuGUID;
            this.intWenShuNUM = _intWenShuNUM;
            // Must follow the field assignments above and InitializeComponent, since it attaches
            // handlers to the controls that the designer code creates.
            this.thisFormSetting();
            if (!this.boolOprateIsWenShu)  //处理一份文书要显示的内容，知道什么时间传过来
            {
                // Template mode uses save icon 0 and appends （范文） to the heading.
                this.toolStripButton8.Image = this.imageList1.Images[0];
                this.labelTitle.Text = this.labelTitle.Text + "（范文）";
            }
            else
            {
                // Document mode uses save icon 7.
                this.toolStripButton8.Image = this.imageList1.Images[7];
            }


        }

        /// <summary>
        /// Prepares the form for one of its modes. Template mode builds the paste menu and loads
        /// the template or the default one. Document mode fills the officer lists, then either
        /// opens an existing document read-only or pre-fills a new one. Toolbar states end up as
        /// Save only for new documents and templates, and Modify plus Print for an opened document.
        /// </summary>
        private void FormAddBusiness_Load(object sender, EventArgs e)
        {
            // Replaces the designer's FixedSingle border and makes sure the window opens at normal
            // size.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.WindowState = FormWindowState.Normal;

            enforceLawSystem.DataClass.aboutDB classAboutDB = new enforceLawSystem.DataClass.aboutDB();
            enforceLawSystem.DataClass.ClassDBHelper iDb = new enforceLawSystem.DataClass.ClassDBHelper();
            if (!this.boolOprateIsWenShu)
            {
                // One menu item per entry of strDisplayCustomParameter, named tllStripMenu0,
                // tllStripMenu1 and so on, all sharing contextMenuStrip1_ItemClick, which pastes
                // the item's text.
                for (int i = 0; i < enforceLawSystem.DataClass.ClassCustomParameter.strDisplayCustomParameter.Length; i++)
                {
                    ToolStripMenuItem tStrpM = new ToolStripMenuItem();
                    tStrpM.Text = enforceLawSystem.DataClass.ClassCustomParameter.strDisplayCustomParameter[i];
                    tStrpM.Name = "tllStripMenu" + i;
                    tStrpM.Click += new EventHandler(this.contextMenuStrip1_ItemClick);
                    this.contextMenuStrip1.Items.Add(tStrpM);
                }
            }
            else
            {
                // Officers of the user's department, sorted by orderNumber. Both combo boxes are
                // filled from this one table with name as the displayed text and licenceID as the
                // value.
                DataTable dtb = iDb.getDataTabelWithSQL("SELECT name,licenceID FROM zhiFaRenYuan WHERE DepartmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) + "' ORDER BY orderNumber");

                classAboutDB.writeComboBox(this.comboBoxZhiFa1, dtb, "name", "licenceID", false);
                this.comboBoxZhiFa1.SelectedValue = "";

                classAboutDB.writeComboBox(this.comboBoxZhiFa2, dtb, "name", "licenceID", false);
                this.comboBoxZhiFa2.SelectedValue = "";
                
            }

            #region ==============打开程序，先显示添加文书还是修改文书，或是添加范文还是编辑范文
            if (this.boolOprateIsWenShu)//从文书索引点击过来
            {
                // A non-empty GUID means an existing document; a null GUID also passes this test,
                // because null differs from "".
                if (this.strWenShuGUID != "" && strWenShuGUID != string.Empty)//编辑文书
                {
                    this.boolOprateOfCaseOrCaseReasonIsAdd = false;//不是添加案件信息，案件原因一定属于编辑操作
                    //读取文书表，把内容写入到对应的控件里 
                    this.getValueFromDB(this.strWenShuGUID);
                    // Party boxes are filled after loading because getValueFromDB never touches
                    // them; they show the current case parameters, not values from the stored row.
                    this.setPartyInfo();

                    // An opened document starts read-only until Modify is clicked.
                    this.setContrIsNotEnable();

                    this.toolStripButton8.Enabled = false;
                    this.toolStripButton2.Enabled = true;
                    this.toolStripButton1.Enabled = true;
                }
                else//新增文书
                {
                    // New document: party info first, then the template for this case reason, or
                    // else the default template. The steps below overwrite parts of whichever
                    // template was loaded.
                    this.boolOprateOfCaseOrCaseReasonIsAdd = true;

                    this.setPartyInfo();
                    // The default template is tried only when no template exists for
                    // strCaseReasonID.
                    if (!this.getValueFromDB(this.strCaseReasonID))
                        this.setDefaultAnYou();

                    // These overwrite the template's party and officer names with the case values.
                    this.textBoxDangShiRen.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.XingMing, 1];
                    this.comboBoxZhiFa1.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.zhi_fa_zhe_you, 1];
                    this.comboBoxZhiFa2.Text = ClassCustomParameter.strCustomParameter[(int)ClassCustomParameter.ParameterOrder.xie_zheng_zhi_fa_zhe_you, 1];

                    #region ===============添加依据
                    // Both branches below set the basis text, so a template's basis never reaches
                    // a new document.
                    string sqlIF;
                    sqlIF = "select WenShuID from wenShuJieChuXingZhengQiangZhiCuoShiJueDingShu where caseID = '" +
                        escapeSql(this.strCaseID) +
                        "' and departmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
                        "'";
                    enforceLawSystem.DataClass.ClassDBHelper iDb2 = new enforceLawSystem.DataClass.ClassDBHelper();
                    DataTable dtb2 = iDb2.getDataTabelWithSQL(sqlIF);

                    // Only the first matching decision's WenShuID is used. When the case has none,
                    // the same wording is kept with blank space where the number goes, for the
                    // user to complete.
                    if (dtb2.Rows.Count > 0)
                    {
                        this.textBoxTuiHuanYiJu.Text = "《解除行政强制措施决定书》（文号：" + dtb2.Rows[0]["WenShuID"].ToString() + "）";
                    }
                    else
                    {
                        this.textBoxTuiHuanYiJu.Text = "《解除行政强制措施决定书》（文号：        ）";
                    }
                    #endregion

                    #region  ===========添加扣押财物
                    // Items are copied from the case's seizure list in the same department.
                    sqlIF = "select * from wenShuQiangZhiCuoShiKouYaQingDan where caseID = '" +
                        escapeSql(this.strCaseID) +
                        "' and departmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
                        "'";
                    enforceLawSystem.DataClass.ClassDBHelper iDb3 = new enforceLawSystem.DataClass.ClassDBHelper();
                    DataTable dtb3 = iDb3.getDataTabelWithSQL(sqlIF);

                    // The template's item rows are replaced only when a seizure list exists;
                    // otherwise they stay. All six rows are copied as a block, so an empty row in
                    // the list also empties the matching template row.
                    if (dtb3.Rows.Count > 0)
                    {
                        this.textBoxXuHao1.Text = dtb3.Rows[0]["xuHao1"].ToString();
                        this.comboBoxZhengJu1.Text = dtb3.Rows[0]["zhengJu1"].ToString();
                        this.comboBoxGuiGe1.Text = dtb3.Rows[0]["guiGe1"].ToString();
                        this.textBoxShuLiang1.Text = dtb3.Rows[0]["shuLiang1"].ToString();
                        this.textBoxBeiZhu1.Text = dtb3.Rows[0]["beiZhu1"].ToString();

                        this.textBoxXuHao2.Text = dtb3.Rows[0]["xuHao2"].ToString();
                        this.comboBoxZhengJu2.Text = dtb3.Rows[0]["zhengJu2"].ToString();
                        this.comboBoxGuiGe2.Text = dtb3.Rows[0]["guiGe2"].ToString();
                        this.textBoxShuLiang2.Text = dtb3.Rows[0]["shuLiang2"].ToString();
                        this.textBoxBeiZhu2.Text = dtb3.Rows[0]["beiZhu2"].ToString();

                        this.textBoxXuHao3.Text = dtb3.Rows[0]["xuHao3"].ToString();
                        this.comboBoxZhengJu3.Text = dtb3.Rows[0]["zhengJu3"].ToString();
                        this.comboBoxGuiGe3.Text = dtb3.Rows[0]["guiGe3"].ToString();
                        this.textBoxShuLiang3.Text = dtb3.Rows[0]["shuLiang3"].ToString();
                        this.textBoxBeiZhu3.Text = dtb3.Rows[0]["beiZhu3"].ToString();

                        this.textBoxXuHao4.Text = dtb3.Rows[0]["xuHao4"].ToString();
                        this.comboBoxZhengJu4.Text = dtb3.Rows[0]["zhengJu4"].ToString();
                        this.comboBoxGuiGe4.Text = dtb3.Rows[0]["guiGe4"].ToString();
                        this.textBoxShuLiang4.Text = dtb3.Rows[0]["shuLiang4"].ToString();
                        this.textBoxBeiZhu4.Text = dtb3.Rows[0]["beiZhu4"].ToString();

                        this.textBoxXuHao5.Text = dtb3.Rows[0]["xuHao5"].ToString();
                        this.comboBoxZhengJu5.Text = dtb3.Rows[0]["zhengJu5"].ToString();
                        this.comboBoxGuiGe5.Text = dtb3.Rows[0]["guiGe5"].ToString();
                        this.textBoxShuLiang5.Text = dtb3.Rows[0]["shuLiang5"].ToString();
                        this.textBoxBeiZhu5.Text = dtb3.Rows[0]["beiZhu5"].ToString();

                        this.textBoxXuHao6.Text = dtb3.Rows[0]["xuHao6"].ToString();
                        this.comboBoxZhengJu6.Text = dtb3.Rows[0]["zhengJu6"].ToString();
                        this.comboBoxGuiGe6.Text = dtb3.Rows[0]["guiGe6"].ToString();
                        this.textBoxShuLiang6.Text = dtb3.Rows[0]["shuLiang6"].ToString();
                        this.textBoxBeiZhu6.Text = dtb3.Rows[0]["beiZhu6"].ToString(); 
                    }

                    #endregion

                    // A new document has no saved row yet, so Modify and Print start disabled.
                    this.toolStripButton8.Enabled = true;
                    this.toolStripButton2.Enabled = false;
                    this.toolStripButton1.Enabled = false;
                }
            }
            else//范文
            {
                // An existing template leads to an update on save. With none, the default template
                // is shown as a starting point and saving inserts a new row under strCaseReasonID,
                // leaving the default row unchanged.
                if (this.getValueFromDB(this.strCaseReasonID))
                {
                    this.boolOprateOfCaseOrCaseReasonIsAdd = false;
                }
                else
                {
                    this.boolOprateOfCaseOrCaseReasonIsAdd = true;
                    this.setDefaultAnYou();
                }
                // Order matters: everything is locked first, then the three template fields are
                // unlocked, because the second call only enables.
                this.setContrIsNotEnable();
                this.setContrIsEnableWithFanWen();

                this.toolStripButton8.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// Save. In document mode it first rejects an empty basis, an empty place, or a list with
        /// no item names, then writes "\" into blank item cells. It then inserts or updates the
        /// document (with a log entry and an index entry) or the template, switches the buttons or
        /// closes the dialog, and finally locks the fields.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (this.boolOprateIsWenShu)
            {
                #region============选择文书后要有一些检查
                // checkTextIsEmpty returning true stops the save; its second argument is the
                // message shown.
                if (enforceLawSystem.DataClass.ClassFormControler.checkTextIsEmpty(this.textBoxTuiHuanYiJu, "退还财物的依据不能为空，请输入。")) return;
                if (enforceLawSystem.DataClass.ClassFormControler.checkTextIsEmpty(this.textBoxTuiHuanDiDian, "取回财物的地点称不能为空，请输入。")) return;

                // The nested tests reach the message only when all six item-name boxes are blank
                // after trimming; one filled row in any position lets the save continue. Focus
                // then returns to the first row.
                if (this.comboBoxZhengJu1.Text.Trim() == "" || this.comboBoxZhengJu1.Text.Trim() == string.Empty)
                    if (this.comboBoxZhengJu2.Text.Trim() == "" || this.comboBoxZhengJu2.Text.Trim() == string.Empty)
                        if (this.comboBoxZhengJu3.Text.Trim() == "" || this.comboBoxZhengJu3.Text.Trim() == string.Empty)
                            if (this.comboBoxZhengJu4.Text.Trim() == "" || this.comboBoxZhengJu4.Text.Trim() == string.Empty)
                                if (this.comboBoxZhengJu5.Text.Trim() == "" || this.comboBoxZhengJu5.Text.Trim() == string.Empty)
                                    if (this.comboBoxZhengJu6.Text.Trim() == "" || this.comboBoxZhengJu6.Text.Trim() == string.Empty)
                                    {
                                        MessageBox.Show("您尚未输入退还财物信息，请输入。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.comboBoxZhengJu1.Focus();
                                        return;
                                    }
                #endregion
            }
            else
            {
            }
            #region======================如果不附录，则把对应的内容清空

            // Only sequence, name, spec and quantity get the mark; remarks stay empty. Sequences
            // are prefilled 1 to 6 by the designer, so a sequence is blank here only after its
            // Leave handler cleared it. Example: a row 4 emptied by its Leave handler saves "\" in
            // xuHao4, zhengJu4, guiGe4 and shuLiang4, and "" in beiZhu4. The marks are put into
            // the controls, so they stay visible and are also what printing receives.
            if (boolOprateIsWenShu)
            {
                if (this.textBoxXuHao1.Text.Trim() == "") this.textBoxXuHao1.Text = "\\";
                if (this.comboBoxZhengJu1.Text.Trim() == "") this.comboBoxZhengJu1.Text = "\\";
                if (this.comboBoxGuiGe1.Text.Trim() == "") this.comboBoxGuiGe1.Text = "\\";
                if (this.textBoxShuLiang1.Text.Trim() == "") this.textBoxShuLiang1.Text = "\\";
                if (this.textBoxXuHao2.Text.Trim() == "") this.textBoxXuHao2.Text = "\\";
                if (this.comboBoxZhengJu2.Text.Trim() == "") this.comboBoxZhengJu2.Text = "\\";
                if (this.comboBoxGuiGe2.Text.Trim() == "") this.comboBoxGuiGe2.Text = "\\";
                if (this.textBoxShuLiang2.Text.Trim() == "") this.textBoxShuLiang2.Text = "\\";
                if (this.textBoxXuHao3.Text.Trim() == "") this.textBoxXuHao3.Text = "\\";
                if (this.comboBoxZhengJu3.Text.Trim() == "") this.comboBoxZhengJu3.Text = "\\";
                if (this.comboBoxGuiGe3.Text.Trim() == "") this.comboBoxGuiGe3.Text = "\\";
                if (this.textBoxShuLiang3.Text.Trim() == "") this.textBoxShuLiang3.Text = "\\";
                if (this.textBoxXuHao4.Text.Trim() == "") this.textBoxXuHao4.Text = "\\";
                if (this.comboBoxZhengJu4.Text.Trim() == "") this.comboBoxZhengJu4.Text = "\\";
                if (this.comboBoxGuiGe4.Text.Trim() == "") this.comboBoxGuiGe4.Text = "\\";
                if (this.textBoxShuLiang4.Text.Trim() == "") this.textBoxShuLiang4.Text = "\\";
                if (this.textBoxXuHao5.Text.Trim() == "") this.textBoxXuHao5.Text = "\\";
                if (this.comboBoxZhengJu5.Text.Trim() == "") this.comboBoxZhengJu5.Text = "\\";
                if (this.comboBoxGuiGe5.Text.Trim() == "") this.comboBoxGuiGe5.Text = "\\";
                if (this.textBoxShuLiang5.Text.Trim() == "") this.textBoxShuLiang5.Text = "\\";
                if (this.textBoxXuHao6.Text.Trim() == "") this.textBoxXuHao6.Text = "\\";
                if (this.comboBoxZhengJu6.Text.Trim() == "") this.comboBoxZhengJu6.Text = "\\";
                if (this.comboBoxGuiGe6.Text.Trim() == "") this.comboBoxGuiGe6.Text = "\\";
                if (this.textBoxShuLiang6.Text.Trim() == "") this.textBoxShuLiang6.Text = "\\";
            }
            #endregion
            if (this.boolOprateIsWenShu)
            {
                // insertItem must run before the index call because it sets strWenShuGUID, which
                // that call passes on. The update path logs a different note and updates the
                // existing index entry instead of adding one.
                if (this.boolOprateOfCaseOrCaseReasonIsAdd)
                {
                    this.insertItem();
                    ClassOperationNote.addOperationNote("新增扣押财物退还收据（退还财物凭证）", "生成文书", this.strCaseID);
                    
                    enforceLawSystem.DataClass.ClassWenShuIndex.addWenShuIndex(strCaseID, "wenShuTuiHuanCaiWuPingZheng",
                    this.strWenShuGUID, "", "扣押财物退还收据（退还财物凭证）", false);
                }
                else
                {
                    this.updateItem();
                    ClassOperationNote.addOperationNote("修改扣押财物退还收据（退还财物凭证）", "修改文书内容", this.strCaseID);
                    enforceLawSystem.DataClass.ClassWenShuIndex.updateWenShuIndex(this.strCaseID, "wenShuTuiHuanCaiWuPingZheng",
                    this.strWenShuGUID, "");
                }
            }
            else
            {
                // Saving a template writes no operation note and no index entry.
                if (this.boolOprateOfCaseOrCaseReasonIsAdd)
                {
                    this.insertSapleItem();
                }
                else
                {
                    this.updateSampleItem();
                }
            }

            // A saved document leaves Modify and Print enabled and Save disabled.
            if (this.boolOprateIsWenShu)
            {
                this.toolStripButton8.Enabled = false;
                this.toolStripButton2.Enabled = true;
                this.toolStripButton1.Enabled = true;
            }
            else
            {
                // Setting DialogResult closes a form that was opened with ShowDialog and reports
                // OK to the caller.
                this.DialogResult = DialogResult.OK;
            }

            // The fields are locked after saving in both modes.
            this.setContrIsNotEnable();
        }

        /// <summary>
        /// Prints the receipt through ClassWordHelper, unless ThisProClass.ProClass1.isShiYongBan()
        /// returns true, in which case it returns without printing. Values come from the controls,
        /// not from the database. Print is enabled only after a save or when an opened document is
        /// still unmodified, and in both cases the controls hold what is stored.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (ThisProClass.ProClass1.isShiYongBan())
                return;


            ClassWordHelper classWordHelper1 = new ClassWordHelper();
            // Both party field sets are passed, and the set that does not apply carries the
            // backslash mark from setPartyInfo. The return date goes in as a DateTime, the rest as
            // trimmed text. The index entry is marked printed only when the print routine returns
            // true.
            if (classWordHelper1.printWordTuiHuanCaiWuPingZheng(


                this.textBoxPartyName.Text.Trim(),
                this.textBoxpartyIDNumber.Text.Trim(),
                this.textBoxPartyAddress.Text.Trim(),
                this.textBoxPartyPhone.Text.Trim(),
                this.textBoxPartySex.Text.Trim(),

                this.textBoxPartyName2.Text.Trim(),
                this.textBoxPartyAddress2.Text.Trim(),
                this.textBoxPartyPhone2.Text.Trim(),
                this.textBoxPartyLeader.Text.Trim(),

                this.textBoxTuiHuanYiJu.Text.Trim(), 
                this.dateTimePicker1.Value, 
                this.textBoxTuiHuanDiDian.Text.Trim(), 
                this.textBoxTuiHuanShuoMing.Text.Trim(),
                this.textBoxXuHao1.Text.Trim(), 
                this.comboBoxZhengJu1.Text.Trim(),
                this.comboBoxGuiGe1.Text.Trim(),

                this.textBoxShuLiang1.Text.Trim(),
                this.textBoxBeiZhu1.Text.Trim(),
                this.textBoxXuHao2.Text.Trim(),
                this.comboBoxZhengJu2.Text.Trim(),
                this.comboBoxGuiGe2.Text.Trim(),
                this.textBoxShuLiang2.Text.Trim(),

                this.textBoxBeiZhu2.Text.Trim(),
                this.textBoxXuHao3.Text.Trim(),
                this.comboBoxZhengJu3.Text.Trim(),
                this.comboBoxGuiGe3.Text.Trim(),
                this.textBoxShuLiang3.Text.Trim(),
                this.textBoxBeiZhu3.Text.Trim(),
                this.textBoxXuHao4.Text.Trim(),

                this.comboBoxZhengJu4.Text.Trim(),
                this.comboBoxGuiGe4.Text.Trim(),
                this.textBoxShuLiang4.Text.Trim(),
                this.textBoxBeiZhu4.Text.Trim(),
                this.textBoxXuHao5.Text.Trim(),
                this.comboBoxZhengJu5.Text.Trim(),
                this.comboBoxGuiGe5.Text.Trim(),

                this.textBoxShuLiang5.Text.Trim(),
                this.textBoxBeiZhu5.Text.Trim(),
                this.textBoxXuHao6.Text.Trim(),
                this.comboBoxZhengJu6.Text.Trim(),
                this.comboBoxGuiGe6.Text.Trim(),
                this.textBoxShuLiang6.Text.Trim(),
                this.textBoxBeiZhu6.Text.Trim()
                ))
            {
                //更新文书列表的以打印属性
                enforceLawSystem.DataClass.ClassWenShuIndex.updateWenShuIndexIsPrint(this.strCaseID, "wenShuTuiHuanCaiWuPingZheng", this.strWenShuGUID, true);
            }
        }
        /// <summary>
        /// 修改文书内容，把保存按钮和修改按钮的状态调换下,修改文书时运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Forces the next save to update. After a first save in the same session, insertItem
            // has already set strWenShuGUID, so updateItem then changes that row instead of
            // inserting a second one.
            this.boolOprateOfCaseOrCaseReasonIsAdd = false;
            // Both modes leave only Save enabled. Document mode unlocks every field; template mode
            // unlocks only the three template fields.
            if (this.boolOprateIsWenShu)
            {
                this.toolStripButton8.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;
                this.setContrIsEnableWithWenShu();
            }
            else
            {
                this.toolStripButton8.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton1.Enabled = false;
                this.setContrIsEnableWithFanWen();
            }
        }

        /// <summary>
        /// Copies the clicked item's text to the clipboard, replacing what the clipboard held, and
        /// sends Ctrl+V so it is pasted into whichever control has focus. Any exception is
        /// swallowed, so a failed copy or paste just does nothing.
        /// </summary>
        private void contextMenuStrip1_ItemClick(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem tStrp = (ToolStripItem)sender;
                Clipboard.SetText(tStrp.Text);
                SendKeys.Send("^v");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both KeyPress handlers forward to ClassFormControler.keypressEnterCallTAB and differ
        /// only in the boolean: false here, for every field except the basis box.
        /// </summary>
        private void TextBox_KeyPressNoSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            enforceLawSystem.DataClass.ClassFormControler.keypressEnterCallTAB(e, false);
        }
        /// <summary>
        /// Passes true; attached only to textBoxTuiHuanYiJu.
        /// </summary>
        private void TextBox_KeyPressAllowSpecialCharacter(object sender, KeyPressEventArgs e)
        {
            enforceLawSystem.DataClass.ClassFormControler.keypressEnterCallTAB(e, true);
        }

        /// <summary>
        /// Refills a combo box with the documents indexed for this case in the user's department.
        /// The list is cleared first, so repeated calls do not pile up entries, and a case with no
        /// documents leaves it empty.
        /// </summary>
        private void writeComboBoxWenShuNameWillBeSend(ComboBox combox)
        {
            enforceLawSystem.DataClass.ClassDBHelper classDBHelper1 = new enforceLawSystem.DataClass.ClassDBHelper();
            combox.Items.Clear();
            string strSql = "select wenShuName,wenShuID from wenShuIndex where caseID = '" +
                escapeSql(this.strCaseID) +
                "' and departmentID = '" + escapeSql(enforceLawSystem.DataClass.classUser._departmentID) +
                "'";
            DataTable dataTable1 = classDBHelper1.getDataTabelWithSQL(strSql);
            if (dataTable1.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable1.Rows.Count; i++)
                {
                    // Rows with an empty wenShuName are skipped. ToString() on a NULL column gives
                    // "", so the null comparison never decides anything.
                    if (dataTable1.Rows[i]["wenShuName"].ToString() != "" && dataTable1.Rows[i]["wenShuName"].ToString() != null)
                    {
                        if (dataTable1.Rows[i]["wenShuID"].ToString() != "" && dataTable1.Rows[i]["wenShuID"].ToString() != null)
                        {
                            // With a document ID the entry reads "name，ID", joined by a full-width
                            // comma: name A and ID B give "A，B". Without an ID only the name is
                            // listed.
                            combox.Items.Add(dataTable1.Rows[i]["wenShuName"].ToString() +
                                "，" +
                                dataTable1.Rows[i]["wenShuID"].ToString());
                        }
                        else
                        {
                            combox.Items.Add(dataTable1.Rows[i]["wenShuName"].ToString());
                        }
                    }
                }
            }
            else
            {
            }
        }


        /// <summary>
        /// The six Leave handlers follow one pattern and differ only in the row. Emptying the name
        /// clears the whole row. Otherwise the sequence is reset to the row number, a blank or "\"
        /// quantity becomes 1 unless the name itself is "\", and a "\" spec is cleared. Example:
        /// typing 手机 into row 1 with no quantity gives sequence 1 and quantity 1.
        /// </summary>
        private void comboBoxZhengJu1_Leave(object sender, EventArgs e)
        {
            if (this.comboBoxZhengJu1.Text.Trim() == "")
            {
                this.textBoxXuHao1.Text = "";
                this.textBoxShuLiang1.Text = "";
                this.comboBoxGuiGe1.Text = "";
                this.textBoxBeiZhu1.Text = "";
            }
            else
            {
                // The sequence is rewritten on every leave, so a hand-edited sequence in a filled
                // row goes back to 1.
                this.textBoxXuHao1.Text = "1";
                // A name of "\" is a row the save handler marked as unused, so its quantity keeps
                // the mark rather than becoming 1.
                if ((this.textBoxShuLiang1.Text.Trim() == "" || this.textBoxShuLiang1.Text.Trim() == "\\") && this.comboBoxZhengJu1.Text.Trim() != "\\")
                {
                    this.textBoxShuLiang1.Text = "1";
                }
                // Covers a reopened row whose blank spec was saved as "\", so the user sees an
                // empty spec box again.
                if (this.comboBoxGuiGe1.Text.Trim() == "\\") this.comboBoxGuiGe1.Text = "";
            }
        }

        /// <summary>
        /// Row 2 version of comboBoxZhengJu1_Leave; a filled name resets the sequence to 2.
        /// </summary>
        private void comboBoxZhengJu2_Leave(object sender, EventArgs e)
        {
            if (this.comboBoxZhengJu2.Text.Trim() == "")
            {
                this.textBoxXuHao2.Text = "";
                this.textBoxShuLiang2.Text = "";
                this.comboBoxGuiGe2.Text = "";
                this.textBoxBeiZhu2.Text = "";
            }
            else
            {
                this.textBoxXuHao2.Text = "2";
                // With quantity "\" and a real name such as 钥匙, the quantity becomes 1; with name
                // "\" it stays "\".
                if ((this.textBoxShuLiang2.Text.Trim() == "" || this.textBoxShuLiang2.Text.Trim() == "\\") && this.comboBoxZhengJu2.Text.Trim() != "\\")
                {
                    this.textBoxShuLiang2.Text = "1";
                }
                if (this.comboBoxGuiGe2.Text.Trim() == "\\") this.comboBoxGuiGe2.Text = "";
            }
        }

        /// <summary>
        /// Row 3 version; a filled name resets the sequence to 3 and an empty one clears sequence,
        /// quantity, spec and remarks.
        /// </summary>
        private void comboBoxZhengJu3_Leave(object sender, EventArgs e)
        {
            if (this.comboBoxZhengJu3.Text.Trim() == "")
            {
                this.textBoxXuHao3.Text = "";
                this.textBoxShuLiang3.Text = "";
                this.comboBoxGuiGe3.Text = "";
                this.textBoxBeiZhu3.Text = "";
            }
            else
            {
                this.textBoxXuHao3.Text = "3";
                if ((this.textBoxShuLiang3.Text.Trim() == "" || this.textBoxShuLiang3.Text.Trim() == "\\") && this.comboBoxZhengJu3.Text.Trim() != "\\")
                {
                    this.textBoxShuLiang3.Text = "1";
                }
                if (this.comboBoxGuiGe3.Text.Trim() == "\\") this.comboBoxGuiGe3.Text = "";
            }
        }

        /// <summary>
        /// Row 4 version; a filled name resets the sequence to 4.
        /// </summary>
        private void comboBoxZhengJu4_Leave(object sender, EventArgs e)
        {
            if (this.comboBoxZhengJu4.Text.Trim() == "")
            {
                this.textBoxXuHao4.Text = "";
                this.textBoxShuLiang4.Text = "";
                this.comboBoxGuiGe4.Text = "";
                this.textBoxBeiZhu4.Text = "";
            }
            else
            {
                this.textBoxXuHao4.Text = "4";
                if ((this.textBoxShuLiang4.Text.Trim() == "" || this.textBoxShuLiang4.Text.Trim() == "\\") && this.comboBoxZhengJu4.Text.Trim() != "\\")
                {
                    this.textBoxShuLiang4.Text = "1";
                }
                if (this.comboBoxGuiGe4.Text.Trim() == "\\") this.comboBoxGuiGe4.Text = "";
            }
        }

        /// <summary>
        /// Row 5 version; a filled name resets the sequence to 5.
        /// </summary>
        private void comboBoxZhengJu5_Leave(object sender, EventArgs e)
        {
            if (this.comboBoxZhengJu5.Text.Trim() == "")
            {
                this.textBoxXuHao5.Text = "";
                this.textBoxShuLiang5.Text = "";
                this.comboBoxGuiGe5.Text = "";
                this.textBoxBeiZhu5.Text = "";
            }
            else
            {
                this.textBoxXuHao5.Text = "5";
                if ((this.textBoxShuLiang5.Text.Trim() == "" || this.textBoxShuLiang5.Text.Trim() == "\\") && this.comboBoxZhengJu5.Text.Trim() != "\\")
                {
                    this.textBoxShuLiang5.Text = "1";
                }
                if (this.comboBoxGuiGe5.Text.Trim() == "\\") this.comboBoxGuiGe5.Text = "";
            }
        }

        /// <summary>
        /// Row 6 version; a filled name resets the sequence to 6. As with the other rows, it runs
        /// only when focus leaves the name box, so a name cleared by code alone does not empty the
        /// row.
        /// </summary>
        private void comboBoxZhengJu6_Leave(object sender, EventArgs e)
        {
            if (this.comboBoxZhengJu6.Text.Trim() == "")
            {
                this.textBoxXuHao6.Text = "";
                this.textBoxShuLiang6.Text = "";
                this.comboBoxGuiGe6.Text = "";
                this.textBoxBeiZhu6.Text = "";
            }
            else
            {
                this.textBoxXuHao6.Text = "6";
                if ((this.textBoxShuLiang6.Text.Trim() == "" || this.textBoxShuLiang6.Text.Trim() == "\\") && this.comboBoxZhengJu6.Text.Trim() != "\\")
                {
                    this.textBoxShuLiang6.Text = "1";
                }
                if (this.comboBoxGuiGe6.Text.Trim() == "\\") this.comboBoxGuiGe6.Text = "";
            }
        }

    }
}
