/*
 * Entry point: runs one NOxsinglecheck form on an STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace NOxSingleCheck
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。命令行参数由窗体构造函数读取：低气、零气、高气（"Y"启用）。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NOxSingleCheck.NOxsinglecheck());
        }
    }
}
