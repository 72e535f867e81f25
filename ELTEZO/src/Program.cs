using System;
using System.IO;
using System.Windows.Forms;
using ELTEZO.View;
using JYCommon;
using JYMethord;

namespace ELTEZO
{
    static class Program
    {
        /// <summary>
        /// The program runs from its own folder, because FrmMain and the modules use paths relative
        /// to the working folder (JYPlug-in, Config, db).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SQLiteHelper.CreateDatabase();
            AppImageInfo.Initializer();
            SysRun.Init();
            SysRun.Start();
            if (new FrmLogin().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new FrmMain());
            }
        }
    }
}
