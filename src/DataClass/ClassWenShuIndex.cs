/*
 * Keeps the document index table wenShuIndex in step with a case's documents: one method inserts a
 * row, and the other two change only its number or its printed flag. All three bind the same key
 * through addKeyParameters, which adds the department from classUser. Rows are therefore written
 * and matched only within the current user's department, and Program.start must have filled that
 * value first. Every command runs through execute, which shows any database error in a message box
 * instead of passing it on.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace enforceLawSystem.DataClass
{
    /// <summary>
    /// 案件的文书索引（表wenShuIndex），限于当前用户所在单位
    /// </summary>
    class ClassWenShuIndex
    {
        /// <summary>
        /// 增加文书索引
        /// </summary>
        public static void addWenShuIndex(string caseID, string wenShuTableName, string wenShuGUID, string wenShuID, string wenShuName, bool isPrint)
        {
            ClassDBHelper db = new ClassDBHelper();
            DbCommand cmd = db.GetSqlStringCommond("insert into wenShuIndex (caseID,wenShuTableName,wenShuGUID,wenShuID,wenShuName,isPrint,departmentID) values (@caseID,@wenShuTableName,@wenShuGUID,@wenShuID,@wenShuName,@isPrint,@departmentID)");
            // In the insert, the department parameter fills the departmentID column, so a new
            // index row belongs to the current user's department.
            addKeyParameters(db, cmd, caseID, wenShuTableName, wenShuGUID);
            db.AddInParameter(cmd, "@wenShuID", DbType.String, wenShuID);
            db.AddInParameter(cmd, "@wenShuName", DbType.String, wenShuName);
            db.AddInParameter(cmd, "@isPrint", DbType.Boolean, isPrint);
            execute(db, cmd);
        }

        /// <summary>
        /// 修改文书索引的文书编号
        /// </summary>
        public static void updateWenShuIndex(string caseID, string wenShuTableName, string wenShuGUID, string wenShuID)
        {
            ClassDBHelper db = new ClassDBHelper();
            DbCommand cmd = db.GetSqlStringCommond("update wenShuIndex set wenShuID = @wenShuID where caseID = @caseID and wenShuTableName = @wenShuTableName and wenShuGUID = @wenShuGUID and departmentID = @departmentID");
            // Matching on department as well means rows of another department are never changed by
            // these updates.
            addKeyParameters(db, cmd, caseID, wenShuTableName, wenShuGUID);
            db.AddInParameter(cmd, "@wenShuID", DbType.String, wenShuID);
            execute(db, cmd);
        }

        /// <summary>
        /// 修改文书索引的已打印属性
        /// </summary>
        public static void updateWenShuIndexIsPrint(string caseID, string wenShuTableName, string wenShuGUID, bool isPrint)
        {
            ClassDBHelper db = new ClassDBHelper();
            DbCommand cmd = db.GetSqlStringCommond("update wenShuIndex set isPrint = @isPrint where caseID = @caseID and wenShuTableName = @wenShuTableName and wenShuGUID = @wenShuGUID and departmentID = @departmentID");
            addKeyParameters(db, cmd, caseID, wenShuTableName, wenShuGUID);
            db.AddInParameter(cmd, "@isPrint", DbType.Boolean, isPrint);
            execute(db, cmd);
        }

        private static void addKeyParameters(ClassDBHelper db, DbCommand cmd, string caseID, string wenShuTableName, string wenShuGUID)
        {
            db.AddInParameter(cmd, "@caseID", DbType.String, caseID);
            db.AddInParameter(cmd, "@wenShuTableName", DbType.String, wenShuTableName);
            db.AddInParameter(cmd, "@wenShuGUID", DbType.String, wenShuGUID);
            // The department comes from the static that Program.start fills from the settings
            // file, not from the callers, so every command here is scoped to that department.
            db.AddInParameter(cmd, "@departmentID", DbType.String, classUser._departmentID);
        }

        private static void execute(ClassDBHelper db, DbCommand cmd)
        {
            // Failures are reported in a message box and not rethrown, so callers carry on as if
            // the write had succeeded.
            try
            {
                db.ExecuteWithStoredProcess(cmd);
            }
            catch (Exception exc)
            {
                MessageBox.Show("执行SQL语句失败，原因是：" + exc.Message, "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
