/*
 * Starts the Windows Forms app by running WEBPconvForm on an STA thread; any exception escaping
 * the message loop is logged as fatal, shown in a message box, and the app exits.
 */
using System;
using System.Windows.Forms;
using VXNFramework.Logging;

namespace App.Resources2
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        public static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // This must run before any window is created, or WinForms throws
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WEBPconv.WEBPconvForm());
            }
            catch (Exception ex)
            {
                VXNLog.Fatal(ex, "アプリケーションを中止");

                MessageBox.Show(ex.Message);
                Application.ExitThread();
                Application.Exit();
            }
        }
    }
}
