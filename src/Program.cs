/*
 * Starts the program: start() reads settings.xml from the program folder into the static database
 * and current-user values, then loads the custom parameters, department information and document
 * numbers. Only after that is Form_main run, whose queries use the connection string and
 * department set here.
 */
using System;
using System.IO;
using System.Windows.Forms;
using enforceLawSystem.DataClass;

namespace enforceLawSystem
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // start must finish before the form is created, because Form_main and ClassWenShuIndex
            // read classUser._departmentID and the database settings.
            start();
            Application.Run(new Form_main());
        }

        /// <summary>
        /// 读取程序旁的设置文件settings.xml，设置数据库和当前用户，读取单位信息和文书编号
        /// </summary>
        internal static void start()
        {
            ClassXmlOperator xmlOperator = new ClassXmlOperator(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml"));
            ClassDBHelper.defaultIDbProvider = 1;
            ClassDBHelper.defaultConString = xmlOperator.GetXmlNodeValue("/settings/connectionString");
            classUser._departmentID = xmlOperator.GetXmlNodeValue("/settings/departmentID");
            classUser.userAccount = xmlOperator.GetXmlNodeValue("/settings/userAccount");
            ClassCustomParameter.initalizeCustomParameter();
            ClassDepartment.getDepartmentInfomation();
            ClassOrderNumber.getAllOrderNumber();
        }
    }
}
