/*
 * Writes one row to the operationNote table by building an INSERT statement and running it through
 * ClassDBHelper.executeWithSQL. One overload takes every column; the other stamps the current time
 * and reads the account and department from classUser. String values pass through escapeSql, so an
 * embedded quote is doubled and stays inside its SQL literal.
 */
using System;

namespace enforceLawSystem.DataClass
{
    class ClassOperationNote
    {
        //增加操作记录
        public static void addOperationNote(string operateType, string operateComment,
            DateTime operateTime, string operatorAccount, string caseID, string departmentID)
        {
            // operateTime.ToString() uses the current culture's date format, so that text is what
            // the database receives.
            string sqlInsert = "insert into operationNote (operateType,operateComment,operateTime,operatorAccount,caseID,departmentID) values ('"
                               + escapeSql(operateType) + "','" + escapeSql(operateComment) + "','" + operateTime.ToString() + "','" + escapeSql(operatorAccount)
                               + "','" + escapeSql(caseID) + "','" + escapeSql(departmentID) + "')";
            ClassDBHelper classDBHelper = new ClassDBHelper();
            classDBHelper.executeWithSQL(sqlInsert, true);
        }
        public static void addOperationNote(string operateType, string operateComment, string caseID)
        {
            string sqlInsert = "insert into operationNote (operateType,operateComment,operateTime,operatorAccount,caseID,departmentID) values ('"
                               + escapeSql(operateType) + "','" + escapeSql(operateComment) + "','" + DateTime.Now.ToString() + "','" + escapeSql(classUser.userAccount)
                               + "','" + escapeSql(caseID) + "','" + escapeSql(classUser._departmentID) + "')";
            ClassDBHelper classDBHelper = new ClassDBHelper();
            classDBHelper.executeWithSQL(sqlInsert, true);
        }

        private static string escapeSql(string value)
        {
            // A null value stays null, and concatenating null adds an empty string, so the column
            // receives ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
