/*
 * Sets up visual styles and default text rendering, then runs the fmPhoto window until it closes.
 */
using System;
using System.Windows.Forms;

namespace cphoto
{
    static class Program
    {
        /// <summary>
        /// 程序入口：打开主窗口。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fmPhoto());
        }
    }
}
