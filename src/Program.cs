/*
 * Sets RegInfo.Reged before any form exists, then runs MainForm. ExamControl refuses to set a
 * sheet while Reged is false.
 */
using System;
using System.Windows.Forms;

namespace ZenviRen
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            CheckReg();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// 本机注册码与 RegInfo.config 中的一致才算已注册
        /// </summary>
        internal static void CheckReg()
        {
            // With no RegInfo.config the stored code does not match, which leaves Reged false, as
            // MainFormTests checks.
            RegInfo.Reged = RegInfo.RegCode() == RegInfo.Md5(RegInfo.MacCode().ToString());
        }
    }
}
