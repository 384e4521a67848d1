/*
 * Static current-user values, shared by every class that reads them.
 */
namespace enforceLawSystem.DataClass
{
    /// <summary>
    /// 当前用户：程序启动时由设置文件写入
    /// </summary>
    class classUser
    {
        public static string _departmentID;
        public static string userAccount;
    }
}
