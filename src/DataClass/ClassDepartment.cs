/*
 * Loads the current user's department record into static string fields that any code can read.
 * getDepartmentInfomation queries by classUser._departmentID, copies the first matching row's
 * columns into the fields, and reports failures in a message box instead of throwing. Until a call
 * succeeds, the fields stay null.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;

namespace enforceLawSystem.DataClass
{
    class ClassDepartment
    {
        /// <summary>
        /// Shared static state, set only by getDepartmentInfomation; a later call overwrites the
        /// values.
        /// </summary>
        public static string strDepartmentName;
        public static string strDepartmentAddress;
        public static string strDepartmentPhone;
        public static string strDepartmentContactName;
        public static string strBankName;
        public static string strBankAccount;
        public static string strFuYiJiGuan;
        public static string strFrontVehiclePlate;
        public static string strOrderType;
        public static string strPostCode;
        public static string strAddressOfWeiZhangChuLi;

        /// <summary>
        /// 获取单位的信息
        /// </summary>
        public static void getDepartmentInfomation()
        {
            // Prefixing "" turns a null ID into an empty string, and doubling quotes keeps the ID
            // inside the SQL literal, e.g. a'b becomes 'a''b'.
            string strSql = "select * from department where DepartmentID = '" + ("" + classUser._departmentID).Replace("'", "''") + "'";
            ClassDBHelper db = new ClassDBHelper();
            DbDataReader myReader = null;
            try
            {
                myReader = db.getDataReaderWithSQL(strSql);
                if (myReader.HasRows)
                {
                    // Only the first row is read; any further matching rows are ignored.
                    myReader.Read();

                    // Only the name column goes through DESEncrypt.DesDecrypt; the other columns
                    // are taken as stored, trimmed of surrounding spaces.
                    strDepartmentName = DESEncrypt.DesDecrypt(myReader["DepartmentName"].ToString().Trim(), "CHANGEME"); 
                    strDepartmentAddress = myReader["DepartmentAddress"].ToString().Trim();
                    strDepartmentPhone = myReader["DepartmentPhone"].ToString().Trim();
                    strDepartmentContactName = myReader["DepartmentContactName"].ToString().Trim();
                    strBankName = myReader["BankName"].ToString().Trim();
                    strBankAccount = myReader["BankAccount"].ToString().Trim();
                    strFuYiJiGuan = myReader["fuYiJiGuan"].ToString().Trim();
                    strFrontVehiclePlate = myReader["FrontVehiclePlate"].ToString().Trim();
                    strOrderType = myReader["orderType"].ToString().Trim();
                    strPostCode = myReader["postCode"].ToString().Trim();
                    strAddressOfWeiZhangChuLi = myReader["addressOfWeiZhangChuLi"].ToString().Trim();
                }
                else
                {
                    // With no matching row, every field keeps whatever value it held before.
                    MessageBox.Show("系统错误：获取单位信息时出错了，请截图并联系软件开发人员。谢谢！", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);


                }

            }
            catch (Exception ex)
            {
                // Fields assigned before the exception keep their new values, and the rest keep
                // their old ones.
                MessageBox.Show("系统错误：" + ex.ToString(), "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
            finally
            {
                // Closing the reader also closes its connection, on every path.
                if (myReader != null)
                    myReader.Close();
            }
        }

    }
}
