using System;
using System.Data;
using System.Linq;

namespace enforceLawSystem.DataClass
{
    class ClassOrderNumber
    {
        /// <summary>
        /// Column 0 holds the prefix and column 1 the current number. Each wenShu record of the
        /// department is held in the row whose index is its wenShuID, which must be below 100.
        /// </summary>
        public static string[,] strOrderNumber = new string[100, 2];

        /// <summary>
        /// 根据顺序号名称获得数据库中存储的最后编号
        /// </summary>
        public static string getLastOrderNumber(string orderNumberName)
        {
            string sLastOrderNumber = "select lastOrderNumber from orderNumber where orderNumberName = '" + escapeSqlValue(orderNumberName) +
                "' and departmentID = '" + escapeSqlValue(classUser._departmentID) + "'";
            ClassDBHelper dBHelper = new ClassDBHelper();
            DataTable dtLastOrderNumber = dBHelper.getDataTabelWithSQL(sLastOrderNumber);
            if (dtLastOrderNumber.Rows.Count > 0)
            {
                return dtLastOrderNumber.Rows[0]["lastOrderNumber"].ToString();
            }
            else
            {
                // When no row is found this returns a message instead of a digit string;
                // getUsefulOrderNumberBaseOnLastOrderNumber hands that message back unchanged.
                return "获取顺序号出错";
            }
        }

        public static string getUsefulOrderNumberBaseOnLastOrderNumber(string orderNumberName,
            string tarGetDBTabelName, string targetDBFieldName)
        {
            string strLastOrderNumber = getLastOrderNumber(orderNumberName);
            int iOrderNumber;
            if (!int.TryParse(strLastOrderNumber, out iOrderNumber))
                return strLastOrderNumber;
            string sSQLOrderNumber = "select " + targetDBFieldName + " from " + tarGetDBTabelName + " where " + targetDBFieldName + " = '" +  iOrderNumber +
                    "' and departmentID = '" + escapeSqlValue(classUser._departmentID) + "'";

            aboutDB objAboutDB = new aboutDB();

            // The search counts up from the stored last number until no target row matches. For
            // example, if the last number is 12 and 12 and 13 are taken, it returns 14. If 12 is
            // free, 12 itself is returned.
            while (objAboutDB.checkFiledIsExistWithStrSql(sSQLOrderNumber))
            {
                iOrderNumber ++;
                sSQLOrderNumber = "select " + targetDBFieldName + " from " + tarGetDBTabelName + " where " + targetDBFieldName + " = '" + iOrderNumber +
                    "' and departmentID = '" + escapeSqlValue(classUser._departmentID) + "'";
            }

            return iOrderNumber.ToString();
        }

        /// <summary>
        /// 客户端获得本部门全部文书的前缀编号和顺序编号，
        /// 形成数据矩阵strOrderNumber[100, 2]
        /// </summary>
        public static void getAllOrderNumber()
        {
            string sqlStrOrderNumber = "select wenShuID,frontOrderNumber,orderNumber from wenShu where departmentID = '"
                + escapeSqlValue(classUser._departmentID) + "' order by wenShuID";
            ClassDBHelper dbHelper = new ClassDBHelper();
            DataTable dtOrderNumer = dbHelper.getDataTabelWithSQL(sqlStrOrderNumber);
            // A wenShuID of 100 or more makes the write below throw IndexOutOfRangeException.
            for (int i = 0; i < dtOrderNumer.Rows.Count; i++)
            {
                int iWenShuID = Convert.ToInt32(dtOrderNumer.Rows[i]["wenShuID"]);
                strOrderNumber[iWenShuID, 0] = dtOrderNumer.Rows[i]["frontOrderNumber"].ToString();
                strOrderNumber[iWenShuID, 1] = dtOrderNumer.Rows[i]["orderNumber"].ToString();
            }
        }

        public static bool updateOrderNumber(int iRow, int iValue)
        {
            // The cached value changes even when the update below affects no row.
            strOrderNumber[iRow, 1] = iValue.ToString();

            // iRow is both the array row index and the wenShuID, as getAllOrderNumber fills them.
            string sqlStrOrderNumber = "update wenShu set orderNumber = '" + iValue + "' where wenShuID = "
                + iRow + " and departmentID = '" + escapeSqlValue(classUser._departmentID) + "'";
            ClassDBHelper dbHelper = new ClassDBHelper();
            return dbHelper.executeWithSQL(sqlStrOrderNumber, true);
        }

        private static string escapeSqlValue(string value)
        {
            // Single quotes are doubled so the value stays inside its SQL string literal, for
            // example O'Neil becomes O''Neil. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
