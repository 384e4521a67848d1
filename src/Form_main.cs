/*
 * Main window for picking a case and opening its documents. At load it reads the print offsets. A
 * button's Tag or a grid row's table name chooses which modal document form to open, and after
 * each such form closes the grid is reloaded with the index rows of the typed case number in the
 * current department. New documents need both the case number and the case-reason number, while
 * editing sample texts (范文) needs only the case-reason number and passes isWenShu as false. Every
 * query goes through getDataTable, which binds name/value string pairs and shows failures in a
 * message box.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using enforceLawSystem.WenShu;

namespace enforceLawSystem
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// 打印向右、向下偏移量（毫米），窗体打开时从setting表的printSetting行读取
        /// </summary>
        public static float fPrintSettingLeft;
        /// <summary>
        /// Holds value2 of the printSetting row; both offsets stay 0 when that row is missing or
        /// the query fails.
        /// </summary>
        public static float fPrintSettingRight;

        public Form_main()
        {
            InitializeComponent();
        }

        private void Form_main_Load(object sender, EventArgs e)
        {
            DataTable dt = getDataTable("select value1,value2 from setting where type_name = @type_name", "@type_name", "printSetting");
            if (dt.Rows.Count > 0)
            {
                fPrintSettingLeft = (float)Convert.ToDouble(dt.Rows[0]["value1"]);
                fPrintSettingRight = (float)Convert.ToDouble(dt.Rows[0]["value2"]);
            }
        }

        /// <summary>
        /// 新增文书，按钮的Tag为文书的表名
        /// </summary>
        private void buttonWenShu_Click(object sender, EventArgs e)
        {
            if (ClassFormControler.checkTextIsEmpty(textBoxCaseID, "案件编号不能为空，请输入。")) return;
            if (ClassFormControler.checkTextIsEmpty(textBoxCaseReasonID, "案由编号不能为空，请输入。")) return;
            // The Tag names the document table, true marks a real document rather than a sample,
            // and the empty GUID makes the form create a new record.
            openWenShuForm(createWenShuForm((string)((Button)sender).Tag, true, ""));
        }

        /// <summary>
        /// 编辑案由的范文，按钮的Tag为文书的表名
        /// </summary>
        private void buttonFanWen_Click(object sender, EventArgs e)
        {
            // The case number is not checked here, so the form may receive an empty case ID.
            if (ClassFormControler.checkTextIsEmpty(textBoxCaseReasonID, "案由编号不能为空，请输入。")) return;
            openWenShuForm(createWenShuForm((string)((Button)sender).Tag, false, ""));
        }

        private void buttonPrintSetting_Click(object sender, EventArgs e)
        {
            new Form_printSetting().ShowDialog(this);
        }

        private void textBoxCaseID_Leave(object sender, EventArgs e)
        {
            refreshWenShuIndex();
        }

        /// <summary>
        /// 双击文书列表打开已保存的文书
        /// </summary>
        private void dataGridViewWenShu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a column header opens nothing.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dataGridViewWenShu.Rows[e.RowIndex];
            // The hidden wenShuTableName and wenShuGUID columns filled by refreshWenShuIndex pick
            // the form type and the saved record; rows always open as documents, never as samples.
            openWenShuForm(createWenShuForm(row.Cells["wenShuTableName"].Value.ToString(), true, row.Cells["wenShuGUID"].Value.ToString()));
        }

        /// <summary>
        /// 按文书的表名生成文书窗体；wenShuGUID为空时新增文书
        /// </summary>
        internal Form createWenShuForm(string wenShuTableName, bool isWenShu, string wenShuGUID)
        {
            string strCaseReasonID = textBoxCaseReasonID.Text.Trim();
            string strCaseID = textBoxCaseID.Text.Trim();
            // Any other name falls to the default branch, including wenShuChuFaJieAnBaoGao, whose
            // form receives no GUID, so a grid row of that type opens FormChuFaJieAnBaoGao without
            // its saved GUID.
            switch (wenShuTableName)
            {
                case "wenShuXianChangBiLu":
                    return new FormXianChangBiLu(isWenShu, strCaseReasonID, strCaseID, wenShuGUID, 0);
                case "wenShuQiangZhiCuoShiXianChangBiLu":
                    return new FormQiangZhiCuoShiXianChangBiLu(isWenShu, strCaseReasonID, strCaseID, wenShuGUID, 0);
                case "wenShuTuiHuanCaiWuPingZheng":
                    return new FormTuiHuanCaiWuPingZheng(isWenShu, strCaseReasonID, strCaseID, wenShuGUID, 0);
                default:
                    return new FormChuFaJieAnBaoGao(isWenShu, strCaseReasonID, strCaseID);
            }
        }

        private void openWenShuForm(Form form)
        {
            // ShowDialog blocks until the form closes, and a form shown modally is not disposed on
            // close, hence the explicit Dispose; the refresh then shows rows the form added or
            // changed.
            form.ShowDialog(this);
            form.Dispose();
            refreshWenShuIndex();
        }

        /// <summary>
        /// 显示本单位本案件的文书列表
        /// </summary>
        internal void refreshWenShuIndex()
        {
            // Filters on the current, trimmed case box text and the current department, so an
            // empty box lists only rows whose caseID is empty.
            dataGridViewWenShu.DataSource = getDataTable("select wenShuName,wenShuID,isPrint,wenShuTableName,wenShuGUID from wenShuIndex where caseID = @caseID and departmentID = @departmentID",
                "@caseID", textBoxCaseID.Text.Trim(), "@departmentID", classUser._departmentID);
            ClassDataGridViewHelper.setDataGridviewtoStyleA(dataGridViewWenShu);
            ClassDataGridViewHelper.setDataGridViewColumnHeadWord(dataGridViewWenShu, "wenShuName", "文书名称", 300, true);
            ClassDataGridViewHelper.setDataGridViewColumnHeadWord(dataGridViewWenShu, "wenShuID", "文书编号", 200, true);
            ClassDataGridViewHelper.setDataGridViewColumnHeadWord(dataGridViewWenShu, "isPrint", "已打印", 80, true);
            ClassDataGridViewHelper.setDataGridViewColumnHeadWord(dataGridViewWenShu, "wenShuTableName", "", 100, false);
            ClassDataGridViewHelper.setDataGridViewColumnHeadWord(dataGridViewWenShu, "wenShuGUID", "", 100, false);
        }

        /// <summary>
        /// 执行带参数的查询，参数按名称、值依次给出
        /// </summary>
        private static DataTable getDataTable(string strSql, params string[] parameters)
        {
            ClassDBHelper db = new ClassDBHelper();
            DbCommand cmd = db.GetSqlStringCommond(strSql);
            // parameters alternate name and value: ("@caseID", "A1", "@departmentID", "D2") binds
            // two parameters, and an odd count reads past the array's end.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                db.AddInParameter(cmd, parameters[i], DbType.String, parameters[i + 1]);
            }
            DataTable dt = new DataTable();
            try
            {
                // ExecuteReader needs an open connection, and DataTable.Load reads the reader to
                // its end; the finally block closes the connection even after a failure.
                cmd.Connection.Open();
                dt.Load(cmd.ExecuteReader());
            }
            catch (Exception exc)
            {
                // On failure the empty or partly filled table is still returned, so callers see
                // fewer rows instead of an exception.
                MessageBox.Show("获取数据失败，原因是：" + exc.Message, "提示",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                cmd.Connection.Close();
            }
            return dt;
        }
    }
}
