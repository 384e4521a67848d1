/*
 * isShiYongBan always shows the trial-version message and returns true; no path returns false.
 */
using System.Windows.Forms;

namespace enforceLawSystem.ThisProClass
{
    class ProClass1
    {
        /// <summary>
        /// 试用版判断：本程序没有任何注册，始终是试用版，试用版不能打印
        /// </summary>
        public static bool isShiYongBan()
        {
            MessageBox.Show("您使用的是试用版，试用版不能打印文书。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
