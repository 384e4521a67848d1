/*
 * Runs SQL through a shared ClassDBHelper and turns the results into filled WinForms controls or
 * simple answers. Every method sends its query through the myDBHelper field, getting back a
 * DataSet, a DataTable or a forward-only DbDataReader. The ComboBox fillers take one of two
 * routes. Some add strings straight to Items; others copy the wanted columns into a new string
 * DataTable and bind that table as DataSource. Most fillers skip rows whose display text is empty.
 * The lookup methods reduce a query to a bool, a row count or one trimmed value.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace enforceLawSystem.DataClass
{
    class aboutDB
    {
        /// <summary>
        /// The one helper that every query in this class goes through; a constructor sets it.
        /// </summary>
        ClassDBHelper myDBHelper;


        /// <summary>
        /// 建構子1，取得DBHelper
        /// </summary>
        public aboutDB( ClassDBHelper dbHelper )
        {
            // Uses the caller's helper, so this object's queries go through the same instance the
            // caller uses.
            myDBHelper = dbHelper;
        }
        /// <summary>
        /// 建構子2
        /// </summary>
        public aboutDB()
        {
            // Without an argument, the object gets its own new helper.
            myDBHelper = new ClassDBHelper();            
        }

        /// <summary>
        /// 設定datagridview的datasource
        /// </summary>
        public void setDataGridViewSource( DataGridView DGV1, string strSQL )
        {
            // Names the result table "table_name", but only the first table of the DataSet is
            // bound.
            DataSet CDS1 = myDBHelper.getDataSetWithSQL( strSQL, "table_name" );
            DGV1.DataSource = CDS1.Tables[0];
            DGV1.AutoGenerateColumns = true;
        }

        /// <summary>
        /// 設定DataGridView和BindingNavigator的Binding
        /// </summary>
        public void setDataGridViewAndBindingNavigatorSource( DataGridView DGV1, BindingNavigator BNT1, string strSql)
        {
            // Looks the table up by the same name, "temp", that it was filled under.
            DataTable DT1 = myDBHelper.getDataSetWithSQL( strSql, "temp" ).Tables["temp"];

            // The grid and the navigator share one BindingSource, so moving with the navigator's
            // buttons moves the grid's current row as well.
            BindingSource b = new BindingSource();
            b.DataSource = DT1;
            BNT1.BindingSource = b;
            DGV1.DataSource = b;
        }

        /// <summary>
        /// 檢查某欄位的某值是否存在
        /// </summary>
        public bool checkFiledIsExist(string strValue, string tabelName, string FiledName)
        {
            //利用該data reader讀取該table，若找到該value則return true,找不到則return false
            System.Data.Common.DbDataReader myReader = myDBHelper.getDataReaderWithSQL("select * from " + tabelName);
            // Scans every row of the table and returns at the first match. Only after reading
            // every row with no match does it return false.
            if (myReader.HasRows == true)
            {
                while (myReader.Read())
                {
                    // The stored value is trimmed and upper-cased, but strValue is only
                    // upper-cased. A stored " abc " matches "ABC", yet a caller passing "abc "
                    // gets no match.
                    if (myReader[FiledName].ToString().Trim().ToUpper() == strValue.ToUpper())
                    {
                        myReader.Close();
                        return true;
                    }
                }
            }            
            myReader.Close();
            return false;
        }


        /// <summary>
        /// 查詢該SQL是否有回傳值，若有則回傳true
        /// </summary>
        public bool checkFiledIsExistWithStrSql(string strSqlT)
        {
            // getSelectNumber gives -1 when no table came back, so a failed query and an empty
            // result both give false here.
            if (this.getSelectNumber(strSqlT) > 0)
                return true;
            else
                return false;            
        }

        /// <summary>
        /// 回傳該SQL所Select的數量
        /// </summary>
        public int getSelectNumber(string strSql)
        {
            System.Data.DataTable myTabel = myDBHelper.getDataTabelWithSQL(strSql);
            // Returns -1, not 0, so callers can tell a missing table from a query that matched no
            // rows.
            if (myTabel == null)
                return -1;

            return myTabel.Rows.Count;
        }





        /// <summary>
        /// 設置combox的item
        /// </summary>
        public bool writeComboBox(ComboBox combox, string strSQL)
        {
            // Items is cleared before the query runs, so an empty result leaves the box empty and
            // the method returns false.
            combox.Items.Clear();
            System.Data.DataTable myT = myDBHelper.getDataTabelWithSQL(strSQL);
            if (myT.Rows.Count > 0)
            {
                for (int i = 0; i < myT.Rows.Count; i++)
                {
                    // Only the first column is read. Rows whose first-column text is empty are
                    // skipped, but the method still returns true.
                    if (myT.Rows[i][0].ToString() != "" && myT.Rows[i][0].ToString() != null)
                    {
                        combox.Items.Add(myT.Rows[i][0].ToString());
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 填充ComboBox，其中displayMenberField為顯示欄位，valueMenberField為值欄位
        /// </summary>
        public void writeComboBox(ComboBox combox, string strSQL, string displayMenberField, string valueMenberField, bool openAutoComplete)
        {
            // A list set as DataSource by an earlier call must be let go before Items can change.
            combox.DataSource = null;
            combox.Items.Clear();
            System.Data.DataTable myT = myDBHelper.getDataTabelWithSQL(strSQL);
            // The copy keeps only the two named columns, both added without a type and so held as
            // strings. Other query columns never reach the box, and SelectedValue comes back as
            // text even when the source column is numeric.
            System.Data.DataTable dtb1 = new System.Data.DataTable();
            dtb1.Columns.Add(displayMenberField);
            dtb1.Columns.Add(valueMenberField);

            for (int i = 0; i < myT.Rows.Count; i++)
            {
                // A row with empty display text is dropped along with its value, so that value
                // can't be chosen.
                if (myT.Rows[i][displayMenberField].ToString() != "" && myT.Rows[i][displayMenberField].ToString() != null)
                {
                    dtb1.Rows.Add(new String[] { myT.Rows[i][displayMenberField].ToString(), myT.Rows[i][valueMenberField].ToString() });
                }
            }

            combox.DataSource = dtb1;
            combox.DisplayMember = displayMenberField;
            combox.ValueMember = valueMenberField;
            // A false flag leaves the autocomplete settings exactly as an earlier call set them;
            // it does not turn them off.
            if (openAutoComplete)
            {
                combox.AutoCompleteSource = AutoCompleteSource.ListItems;
                combox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
                                
        }





        /// <summary>
        /// 填充ComboBox，其中displayMenberField為顯示欄位
        /// </summary>
        public void writeComboBox(ComboBox combox, string strSQL, string displayMenberField,bool openAutoComplete)
        {
            // Works like the two-column overload above, except that no ValueMember is set.
            // SelectedValue therefore follows the whole bound row rather than one column.
            combox.DataSource = null;
            combox.Items.Clear();
            // Only the display column is copied, so the source rows' other columns are lost here.
            System.Data.DataTable myT = myDBHelper.getDataTabelWithSQL(strSQL);
            System.Data.DataTable dtb1 = new System.Data.DataTable();
            dtb1.Columns.Add(displayMenberField);

            for (int i = 0; i < myT.Rows.Count; i++)
            {
                if (myT.Rows[i][displayMenberField].ToString() != "" && myT.Rows[i][displayMenberField].ToString() != null)
                {
                    dtb1.Rows.Add(new String[] { myT.Rows[i][displayMenberField].ToString() });
                }
            }

            combox.DataSource = dtb1;
            combox.DisplayMember = displayMenberField;
            if (openAutoComplete)
            {
                combox.AutoCompleteSource = AutoCompleteSource.ListItems;
                combox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }



        /// <summary>
        /// 使用既存的DataTable為combox設定資料，其中displayMenberField為顯示欄位，valueMenberField為value欄位
        /// </summary>
        public void writeComboBox(ComboBox combox, DataTable DataTable1, string displayMenberField, string valueMenberField, bool openAutoComplete)
        {
            // The caller's table is not bound. Its named columns are copied into a new string
            // table with the same empty-text filter, so changes to DataTable1 after this call
            // don't show in the box.
            combox.DataSource = null;
            combox.Items.Clear();
            System.Data.DataTable dtb1 = new System.Data.DataTable();
            dtb1.Columns.Add(displayMenberField);
            dtb1.Columns.Add(valueMenberField);

            for (int i = 0; i < DataTable1.Rows.Count; i++)
            {
                if (DataTable1.Rows[i][displayMenberField].ToString() != "" && DataTable1.Rows[i][displayMenberField].ToString() != null)
                {
                    dtb1.Rows.Add(new String[] { DataTable1.Rows[i][displayMenberField].ToString(), DataTable1.Rows[i][valueMenberField].ToString() });
                }
            }

            combox.DataSource = dtb1;
            combox.DisplayMember = displayMenberField;
            combox.ValueMember = valueMenberField;
            if (openAutoComplete)
            {
                combox.AutoCompleteSource = AutoCompleteSource.ListItems;
                combox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }


        /// <summary>
        /// 使用既存的DataTable設定combox資料，其中displayMenberField為顯示欄位
        /// </summary>
        public void writeComboBox(ComboBox combox, DataTable DataTabel1, string displayMenberField,bool openAutoComplete)
        {
            // Same copy-and-filter path, with one display column and no ValueMember.
            combox.DataSource = null;
            combox.Items.Clear();
            System.Data.DataTable dtb1 = new System.Data.DataTable();
            dtb1.Columns.Add(displayMenberField);

            for (int i = 0; i < DataTabel1.Rows.Count; i++)
            {
                if (DataTabel1.Rows[i][displayMenberField].ToString() != "" && DataTabel1.Rows[i][displayMenberField].ToString() != null)
                {
                    dtb1.Rows.Add(new String[] { DataTabel1.Rows[i][displayMenberField].ToString()});
                }
            }

            combox.DataSource = dtb1;
            combox.DisplayMember = displayMenberField;
            if (openAutoComplete)
            {
                combox.AutoCompleteSource = AutoCompleteSource.ListItems;
                combox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }


        /// <summary>
        /// 設置combox的item
        /// </summary>
        public void writeComboBox(ComboBox combox, string tableName, string filedName, string orderBy_FiledName)
        {
            // Builds "select * from tableName order by orderBy_FiledName", so the items appear in
            // the database's sort order for that field.
            combox.Items.Clear();
            System.Data.Common.DbDataReader myReader = myDBHelper.getDataReaderWithSQL("select * from " + tableName + " order by " + orderBy_FiledName);
            if (myReader.HasRows == true)
            {
                while (myReader.Read())
                {
                    // Empty values are skipped; the other values are added as plain strings, with
                    // no separate value.
                    if (myReader[filedName].ToString() != "" && myReader[filedName].ToString() != null)
                    combox.Items.Add(myReader[filedName].ToString());
                }                
            }
            myReader.Close();
        }

        /// <summary>
        /// 設置combox的item，with value menberfield
        /// </summary>
        public void writeComboBox2(ComboBox combox, string strSQL, string displayMenberField, string valueMenberField, bool openAutoComplete)
        {
            // Binds the query's table directly. Nothing is copied, empty rows are kept, and
            // SelectedValue keeps the column's own type.
            System.Data.DataTable myT = myDBHelper.getDataTabelWithSQL(strSQL);

            combox.DataSource = myT;
            combox.DisplayMember = displayMenberField;
            combox.ValueMember = valueMenberField;
            if (openAutoComplete)
            {
                combox.AutoCompleteSource = AutoCompleteSource.ListItems;
                combox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }



        /// <summary>
        /// 取得strSQL的value
        /// </summary>
        public string getFiledValueWithSQL(string strSQL)
        {
            // Reads only the first column of the first row and trims it. For example, a cell
            // holding "  12 " gives "12".
            System.Data.Common.DbDataReader myR = myDBHelper.getDataReaderWithSQL(strSQL);

            try
            {
                // With no rows, the result is "". A missing row and an empty cell look the same to
                // the caller.
                if (myR.HasRows == true)
                {
                    myR.Read();
                    string strResult = myR[0].ToString().Trim();
                    myR.Close();
                    return strResult;
                }
                else
                {
                    myR.Close();
                    return "";
                }
            }catch(Exception){
                // Any exception while reading also gives "", after the reader is closed.
                myR.Close();
                return "";
            }

        }

    }
}
