/*
 * Wraps ADO.NET's provider-neutral classes so callers can run SQL text and stored procedures
 * against either System.Data.SqlClient (provider code 1) or System.Data.OleDb (any other code).
 * Each constructor picks the provider name, gets its DbProviderFactory and creates a single
 * DbConnection that the helper methods of the instance then share, opening it before their work
 * and closing it afterwards. The query and update helpers report failures in a message box and
 * return null, false, -1 or -9 instead of throwing. The stored-procedure helpers build parameters
 * on a command from GetStoredProcCommond, and ExecuteWithStoredProcess runs that command and lets
 * exceptions through. The static defaults are read only by the parameterless constructor, so they
 * must be assigned before it runs.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;



namespace enforceLawSystem.DataClass
{
    /// <summary>
    /// ClassDBHelper 实现对数据库的通用操作
    /// </summary>
    class ClassDBHelper
    {
        /// <summary>
        /// Read only by the parameterless constructor: the value 1 selects SqlClient, and any other
        /// value, including the default 0, selects OleDb.
        /// </summary>
        public static int defaultIDbProvider;//1 for"System.Data.SqlClient", otherwise "System.Data.OleDb"
        /// <summary>
        /// Connection string that the parameterless constructor uses together with
        /// defaultIDbProvider; it is static, so every instance built that way gets the same string.
        /// </summary>
        public static string defaultConString;

        /// <summary>
        /// Factory for the chosen provider; CreateConnection and the adapter-based queries depend
        /// on it, so each constructor assigns it before creating the connection.
        /// </summary>
        private DbProviderFactory dbfactory;
        #region Delcare Property

        /// <summary>
        /// Used to connectd database
        /// </summary>
        private DbConnection dbConnection
        {
            get { return _dbConnection; }
            set { _dbConnection = value; }
        }
        /// <summary>
        /// Description of DB Connection,Include DB's location, database's name, useid and userpassword
        /// </summary>
        private string connectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
        /// <summary>
        /// Name of dbProvide - befor initial dbfactory and dbConnection you must set it
        /// if dbProviderName is "System.Data.OleDb" ,then database is access
        /// </summary>
        private string dbProviderName
        {
            get { return _dbProviderName; }
            set { _dbProviderName = value; }
        }


        #endregion

        #region Delcare variable

        private DbConnection _dbConnection = null;
        private string _connectionString = "";
        private string _dbProviderName = "";


        #endregion

        /// <summary>
        /// Construct function
        /// </summary>
        /// <param name="iProvider">Database type. 1 for sqlsever; any other value for access</param>
        /// <param name="ConnString">Database connection string</param>
        public ClassDBHelper(int iProvider,
            string ConnString)
        {
            // The default label comes first, but a switch does not depend on label order: only 1
            // maps to SqlClient, while 0, 2 or -1 all give OleDb.
            switch (iProvider)
            {
                default:
                    dbProviderName = "System.Data.OleDb";
                    break;
                case 1:
                    dbProviderName = "System.Data.SqlClient";
                    break;
            }


            connectionString = ConnString;
            // GetFactory throws for a provider name that is not registered, and this constructor
            // lets that exception reach the caller.
            dbfactory = DbProviderFactories.GetFactory(dbProviderName);
            dbConnection = CreateConnection(connectionString);
        }

        /// <summary>
        /// Construct function
        /// </summary>
        /// <param name="iProvider">Database type. 1 for sqlsever; any other value for access</param>
        /// <param name="serverName">Database server ip adress</param>
        /// <param name="DBName">database name</param>
        /// <param name="userID">databse userid</param>
        /// <param name="PWD">databse password</param>
        public ClassDBHelper(int iProvider,
             string serverName,
             string DBName,
             string userID,
             string PWD)
        {
            switch (iProvider)
            {
                default:
                    dbProviderName = "System.Data.OleDb";
                    break;
                case 1:
                    dbProviderName = "System.Data.SqlClient";
                    break;
            }


            // Builds a SqlClient-style string from the parts, e.g. server "srv", database "db",
            // user "u" and password "p" give "data source=srv;initial catalog=db;persist security
            // info=False;user id=u;pwd=p". With persist security info=False, SqlClient drops the
            // password from ConnectionString once the connection has been opened.
            connectionString = "data source=" + serverName + ";initial catalog=" + DBName + ";" +
                "persist security info=False;user id=" + userID + ";pwd=" + PWD;
            dbfactory = DbProviderFactories.GetFactory(dbProviderName);
            dbConnection = CreateConnection(connectionString);
        }

        /// <summary>
        /// Construct function, using defaultIDbProvider and defaultConString
        /// </summary>
        public ClassDBHelper()
        {
            // Unlike the two other constructors, any failure here, for example an unregistered
            // provider name, is shown in a message box and swallowed, so the instance may be left
            // without a factory or a connection.
            try
            {
                switch (defaultIDbProvider)
                {
                    default:
                        dbProviderName = "System.Data.OleDb";
                        break;
                    case 1:
                        dbProviderName = "System.Data.SqlClient";
                        break;
                }
                connectionString = defaultConString;
                dbfactory = DbProviderFactories.GetFactory(dbProviderName);
                dbConnection = CreateConnection(connectionString);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

        }

        public DbConnection CreateConnection(string connectionString)
        {
            // Returns a new connection on each call, not yet opened; the constructors keep one of
            // these in dbConnection, and a connection a caller creates here is separate from that
            // one.
            DbConnection dbConnection = dbfactory.CreateConnection();
            dbConnection.ConnectionString = connectionString;
            return dbConnection;
        }

        #region Help Function

        public bool ConnOpen()
        {
            try
            {
                // Open throws when the connection is already open, so calling ConnOpen a second
                // time without connClose in between also shows the message and returns false,
                // while the connection stays open.
                dbConnection.Open();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("数据库连接失败，请检查您的网络是否正常。错误代码：\n" + e.Message, "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The helpers in this class do not check the returned flag and go on to run their
                // command anyway.
                return false;
            }

        }

        public void connClose()
        {
            // Only an Open connection is closed; a Closed connection, or one in any other state,
            // is left as it is, so repeated calls do nothing more.
            if (dbConnection.State == ConnectionState.Open)
            {
                dbConnection.Close();
            }
        }

        /// <summary>
        /// The command is bound to the shared dbConnection but is not executed here; add parameters
        /// to it with the Add*Parameter helpers, then pass it to ExecuteWithStoredProcess.
        /// </summary>
        public DbCommand GetStoredProcCommond(string storedProcedure)
        {
            DbCommand dbCommand = dbConnection.CreateCommand();
            dbCommand.CommandText = storedProcedure;
            dbCommand.CommandType = CommandType.StoredProcedure;
            return dbCommand;
        }

        /// <summary>
        /// Creates a text command on the shared connection; the SQL string is used exactly as
        /// given, with no parameters attached.
        /// </summary>
        public DbCommand GetSqlStringCommond(string sqlQuery)
        {
            DbCommand dbCommand = dbConnection.CreateCommand();
            dbCommand.CommandText = sqlQuery;
            dbCommand.CommandType = CommandType.Text;
            return dbCommand;
        }


        /// <summary>
        /// 根据SQL语句返回dataset格式
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="tabelName"></param>
        /// <returns></returns>
        public DataSet getDataSetWithSQL(string sql, string tabelName)
        {
            try
            {
                // DbDataAdapter.Fill leaves a connection open if it was already open when Fill
                // started, so the connClose call below is what closes it.
                ConnOpen();
                DbDataAdapter dbDataAdapter = dbfactory.CreateDataAdapter();
                DbCommand dbCommand = GetSqlStringCommond(sql);
                dbDataAdapter.SelectCommand = dbCommand;
                DataSet dataSet = new DataSet();
                // Fill names the result table tabelName; if the SQL returns more than one result
                // set, the extra tables are named tabelName1, tabelName2 and so on.
                dbDataAdapter.Fill(dataSet, tabelName);
                connClose();
                return dataSet;

            }
            catch (Exception exc)
            {
                MessageBox.Show("获取DataSet失败，原因是：" + exc.Message, "提示",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                connClose();
                // A null return tells the caller that the query failed; the reason has already
                // been shown to the user.
                return null;

            }

        }

        /// <summary>
        /// 根据SQL语句返回DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable getDataTabelWithSQL(string sql)
        {
            // Fixed name used only to pick the table back out of the temporary DataSet; the
            // returned DataTable keeps this name and is still a member of that DataSet.
            string strTabelName = "tabel";
            try
            {
                ConnOpen();
                DbDataAdapter dbDataAdapter = dbfactory.CreateDataAdapter();
                DbCommand dbCommand = GetSqlStringCommond(sql);
                dbDataAdapter.SelectCommand = dbCommand;
                DataSet dataSet = new DataSet();
                dbDataAdapter.Fill(dataSet, strTabelName);
                connClose();
                return dataSet.Tables[strTabelName];

            }
            catch (Exception exc)
            {
                MessageBox.Show("获取DataSet失败，原因是：" + exc.Message, "提示",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                connClose();
                return null;

            }

        }

        /// <summary>
        /// 根据SQL语句返回结果集，为了执效率
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DbDataReader getDataReaderWithSQL(string sql)
        {
            try
            {
                ConnOpen();
                DbCommand dbCommand = GetSqlStringCommond(sql);
                // CloseConnection ties the shared connection to the reader: the caller must Close
                // or Dispose the returned reader, which then closes dbConnection. Until that
                // happens, ConnOpen on this instance fails because the connection is still open.
                return dbCommand.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch
            {
                // On failure this method returns null without showing any message, unlike the
                // other query helpers; callers such as getDateServer test for null.
                connClose();
                return null;
            }
        }


        /// <summary>
        /// 根据SQL语句执行,如insert、update，delete
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <param name="isErrorMessage">设置是否在线信息</param>
        /// <returns></returns>
        public bool executeWithSQL(string strSql, bool isErrorMessage)
        {
            try
            {
                ConnOpen();
                DbCommand dbCommand = GetSqlStringCommond(strSql);
                dbCommand.ExecuteNonQuery();
                connClose();
                return true;



            }
            catch (Exception exc)
            {
                // Passing false lets a caller try a statement without any popup and rely only on
                // the false return.
                if (isErrorMessage)
                    MessageBox.Show("执行SQL语句失败，原因是：" + exc.Message, "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                connClose();
                return false;
            }

        }

        /// <summary>
        /// 根据SQL语句执行,如insert、update，delete
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <returns>如果正常则返回受影响的行数，否则返回-9</returns>
        public int executeWithSQL2(string strSql)
        {
            try
            {
                ConnOpen();
                DbCommand dbCommand = GetSqlStringCommond(strSql);
                // This is the row count the provider reports; statements that report no count give
                // -1, so a failure is marked with -9 instead.
                int iRntCode = dbCommand.ExecuteNonQuery();
                connClose();
                return iRntCode;

            }
            catch (Exception exc)
            {

                MessageBox.Show("执行SQL语句失败，原因是：" + exc.Message, "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                connClose();
                return -9;
            }

        }


        /// <summary>
        /// 向数组中插入数据
        /// 该数组有两列，一是要显示的文本内容，另一是数据主键，二者均为字符型
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fieldA">文本内容对应的字段名</param>
        /// <param name="fieldB">主键对应的字段名</param>
        /// <returns>数组数据</returns>
        public string[,] putIntoArray(string strSQL, string fieldA, string fieldB)
        {
            DataSet ds = getDataSetWithSQL(strSQL, "temp");
            // A failed query has already been shown to the user; it gives an empty array.
            if (ds == null)
                return new string[0, 2];
            DataTable dt = ds.Tables["temp"];
            // Row i holds the text of fieldA in column 0 and the text of fieldB in column 1, so a
            // result of 3 rows gives a [3,2] array. DBNull values become empty strings through
            // ToString. A field name that is not in the result throws out of this method, because
            // this code is not inside a try block.
            string[,] myArray = new string[dt.Rows.Count, 2];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                myArray[i, 0] = dt.Rows[i][fieldA].ToString();
                myArray[i, 1] = dt.Rows[i][fieldB].ToString();
            }
            return myArray;
        }

        /// <summary>
        /// 获取数据库系统的日期
        /// </summary>
        /// <returns>系统日期</returns>
        public DateTime getDateServer()
        {
            // getdate() is SQL Server syntax. A failed query and an empty result both give the
            // same fixed fallback value, DateTime(1900, 1, 1).
            DbDataReader myReader = this.getDataReaderWithSQL("select getdate()");
            if (myReader == null)
                return new DateTime(1900, 1, 1);
            if (myReader.HasRows)
            {
                DateTime dt;
                myReader.Read();
                // The value is turned into text and then parsed back with Convert.ToDateTime, and
                // both steps use the current culture.
                dt = Convert.ToDateTime(myReader[0].ToString());
                myReader.Close();
                myReader.Dispose();
                return dt;
            }
            else
            {
                myReader.Close();
                myReader.Dispose();
                return new DateTime(1900, 1, 1);
            }
        }


        /// <summary>
        /// 根据SQL语句执行,如insert、update，delete和返回刚刚增加记录的IDENTITY
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <param name="isErrorMessage">设置是否在线信息</param>
        /// <returns></returns>
        public int executeWithSQLAndGetReturnIdentity(string strSql, bool isErrorMessage)
        {
            try
            {
                ConnOpen();
                DbCommand dbCommand = GetSqlStringCommond(strSql);
                dbCommand.ExecuteNonQuery();
                // @@identity gives the last identity value created in the current session,
                // including values created by triggers, so it must run on the same connection,
                // still open, right after the statement. For example, an insert that creates key
                // 57 makes this method return 57.
                dbCommand = GetSqlStringCommond("select @@identity");
                // When no identity value was produced, ExecuteScalar gives DBNull; its empty text
                // makes int.Parse throw, so the method returns -1.
                int iReturnvalue = int.Parse(dbCommand.ExecuteScalar().ToString());
                connClose();
                return iReturnvalue;
            }
            catch (Exception exc)
            {
                if (isErrorMessage)
                    MessageBox.Show("执行SQL语句失败，原因是：" + exc.Message, "提示",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                connClose();
                return -1;
            }

        }



        #endregion

        #region For Stored Procedure


        /// <summary>
        /// 往Command 增加参数列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="dbParameterCollection"></param>
        public void AddParameterCollection(DbCommand cmd, DbParameterCollection dbParameterCollection)
        {
            // Each parameter object is added by reference to cmd's collection; with SqlClient,
            // adding a parameter that still belongs to another command's collection throws.
            foreach (DbParameter dbParameter in dbParameterCollection)
            {
                cmd.Parameters.Add(dbParameter);
            }

        }
        /// <summary>
        /// 往Command 增加Output参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="parameterName"></param>
        /// <param name="dbType"></param>
        /// <param name="size"></param>
        public void AddOutParameter(DbCommand cmd, string parameterName, DbType dbType, int size)
        {

            DbParameter param = cmd.CreateParameter();
            param.DbType = dbType;
            param.ParameterName = parameterName;
            // Size matters for variable-length outputs such as strings, because the provider uses
            // it to size the value it returns.
            param.Size = size;
            param.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param);
        }

        /// <summary>
        /// 往Command 增加input参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="parameterName"></param>
        /// <param name="dbType"></param>
        /// <param name="value"></param>
        public void AddInParameter(DbCommand cmd, string parameterName, DbType dbType, object value)
        {
            DbParameter param = cmd.CreateParameter();
            param.DbType = dbType;
            param.ParameterName = parameterName;
            // A C# null is stored as it is; use DBNull.Value when the procedure should receive SQL
            // NULL.
            param.Value = value;
            param.Direction = ParameterDirection.Input;
            cmd.Parameters.Add(param);
        }
        /// <summary>
        /// 往Command 增加ReturnValue参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="parameterName"></param>
        /// <param name="dbType"></param>
        public void AddReturnParameter(DbCommand cmd, string parameterName, DbType dbType)
        {
            DbParameter param = cmd.CreateParameter();
            param.DbType = dbType;
            param.ParameterName = parameterName;
            param.Direction = ParameterDirection.ReturnValue;
            // Read the procedure's return code through GetParameter, using this name, after
            // ExecuteWithStoredProcess has run.
            cmd.Parameters.Add(param);
        }

        /// <summary>
        /// 从ADO.NET 命令对象中获取参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        public DbParameter GetParameter(DbCommand cmd, string parameterName)
        {
            // Looks the parameter up by the name used when it was added; values of Output and
            // ReturnValue parameters are filled in only after the command has executed.
            return cmd.Parameters[parameterName];

        }

        public int ExecuteWithStoredProcess(DbCommand cmd)
        {
            // Opens the command's own connection directly instead of using ConnOpen. Errors are
            // not caught here and reach the caller, after the connection is closed.
            cmd.Connection.Open();
            try
            {
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Connection.Close();
            }
        }
        #endregion


    }
}
