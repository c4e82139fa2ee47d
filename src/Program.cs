using System;
using System.Windows.Forms;

namespace DXApplication1
{
    static class Program
    {
        /// <summary>
        /// Reads the database settings, then runs the login window. The main window closes the
        /// login window when it is closed, which ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Common.msSQL.InitGlobalVarial(0);
            Application.Run(new FrmLogin());
        }
    }
}
