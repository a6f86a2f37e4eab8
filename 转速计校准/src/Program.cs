/*
 * Enables visual styles, selects GDI text rendering by default, then runs rotateMeterCali as the
 * main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace 转速计校准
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
            Application.Run(new 转速计校准.rotateMeterCali());
        }
    }
}
