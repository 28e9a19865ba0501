using System;
using System.Windows.Forms;

namespace EllaRia
{
    static class BMProgram
    {
        /// <summary>
        /// アプリケーションのメイン エントリポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
