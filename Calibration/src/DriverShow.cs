/*
 * Builds the second-screen display from the panels, meters and labels that InitializeComponent
 * creates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calibration
{
    /// <summary>
    /// 引车员显示屏：检测程序把提示、车牌、速度、转速、环境参数和结果显示在第二屏上
    /// </summary>
    public partial class DriverShow : Form
    {
        public DriverShow()
        {
            InitializeComponent();
        }
    }
}
