using System.Windows.Forms;
using carinfor;
using System.Data.Odbc;
using System.Data.SqlClient;
using Dynamometer;
using LedControl;
using System.Windows.Forms.DataVisualization.Charting;
using EVTEST;

namespace EVTEST
{
    public partial class dynanoTest : Form
    {
        /// <summary>
        /// 配置信息
        /// </summary>
        public static equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();
        /// <summary>
        /// Stays null until some code assigns it, so any use before that throws
        /// NullReferenceException.
        /// </summary>
        public static igbtControl igbt = null;

        /// <summary>
        /// 测试结果信息结构体
        /// </summary>
        public struct CarTestResult
        {
            /// <summary>
            /// Each result field is a copy. Reading one out and changing it does not update this
            /// struct unless the copy is written back.
            /// </summary>
            public Data_JYDZ_DC result_insulationDC;//直流绝缘阻值
            public Data_JYDZ_AC result_insulationAC;//交流绝缘阻值
            public Data_DWDS_DCPEAndACPE result_DCPEAndACPE;//直流+交流接地电阻值
            public Data_DWDS_PEAndShellPE result_PEAndShellPE;//PE端与外壳接地电阻值
            public Data_chargeResult result_charge;//充电结果信息
            public Data_dynaResult result_dyna;//测功结果信息

            /// <summary>
            /// Both counters default to 0 in a new struct. Because this is a struct, assignment
            /// copies it, so incrementing a copy leaves the original count unchanged.
            /// </summary>
            public int FailCounts_Important;
            public int FailCounts_Normal;
        }
        /// <summary>
        /// 检查
        /// </summary>
        public enum Enum_TestStatus
        {
            /// <summary>
            /// 未检查
            /// </summary>
            TestStatus_notest = 0,
            /// <summary>
            /// 未选择
            /// </summary>
            TestStatus_unselected = 1,
            /// <summary>
            /// 已选择
            /// </summary>
            TestStatus_selected = 2,
        }
        /// <summary>
        /// 检查进度
        /// </summary>
        public enum Enum_TestProcess
        {
            /// <summary>
            /// 未检查
            /// </summary>
            TestProcess_notest = 0,
            /// <summary>
            /// 检查中
            /// </summary>
            TestProcess_wait = 1,
            TestProcess_testing = 1,
            /// <summary>
            /// 检查完成
            /// </summary>
            TestProcess_finish = 2,
            TestProcess_testend = 2,
            /// <summary>
            /// 不用检查（与未选择项目的白色标签同色）
            /// </summary>
            TestProcess_undo = 1,
        }
        /// <summary>
        /// 检查项目
        /// </summary>
        public enum Enum_TestProject
        {
            /// <summary>
            /// 电安检查
            /// </summary>
            TestProject_ElectricSafe = 0,
            /// <summary>
            /// 充电检查
            /// </summary>
            TestProject_Charge = 1,
            /// <summary>
            /// 测功检查
            /// </summary>
            TestProject_Dyna = 2,
            /// <summary>
            /// 当前检查
            /// </summary>
            TestProject_Main = 3,
        }
    }
}
