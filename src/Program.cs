using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;

namespace mirarix
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            WindowsIdentity self = WindowsIdentity.GetCurrent();
            Application.EnableVisualStyles();
            WindowsPrincipal windows = new WindowsPrincipal(self);
            // Without administrator rights, the program relaunches its own executable with the
            // runas verb, which asks for elevation. This instance then ends without showing a
            // form, also when the user cancels the elevation prompt.
            if (windows.IsInRole(WindowsBuiltInRole.Administrator))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new mainForm());
            }
            else
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = Application.ExecutablePath;
                processInfo.Verb = "runas";
                try
                {
                    Process.Start(processInfo);
                }
                catch (Win32Exception ex) when (ex.NativeErrorCode == 1223)
                {
                    // 1223 (ERROR_CANCELLED): the user declined the elevation prompt.
                }
                Application.Exit();
            }
        }
    }
}
