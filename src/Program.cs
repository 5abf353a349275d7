/*
 * Entry point: sets text rendering, records the startup folder and the language setting, runs
 * Common.init, then shows the main window.
 */
using ConfigHelper;
using System;
using System.Windows.Forms;

namespace CanMiniIMU
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Common.strAppPath = Application.StartupPath;
            // byte.Parse throws if the stored value is not a whole number from 0 to 255.
            Common.LanguageType = byte.Parse(ReadWriteInI.ReadString("SystemSetup", "LanguageType", "0"));
            Common.init();
            Application.Run(new FrmMain());
        }
    }
}
