/*
 * Starts the application only with administrator rights. An elevated process runs Form1 directly.
 * Otherwise it launches a new copy of itself with the runas verb and ends without showing a
 * window.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;
using DaoJiShi;

namespace DigitalClockBiSai
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //以管理员权限运行
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            // Only a process already in the Administrators role reaches the message loop.
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            else
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = Application.ExecutablePath;
                info.Verb = "runas";//以管理员权限打开，执行当前exe
                try
                {
                    // Windows shows the elevation prompt here, and declining it raises
                    // Win32Exception.
                    Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    //用户拒绝了管理员权限，直接退出
                }

                // Reached whether or not the new copy started, so the process that is not elevated
                // never shows a window.
                Application.Exit();
            }
        }
    }
}
