/*
 * Declares the contract that a charger/discharger driver implements for electric-vehicle test
 * stations. It covers service start and stop, plus paired operations in which one method starts a
 * charging, grounding-resistance or insulation-resistance check and a matching get method returns
 * that check's data as a controller type. Every abstract member reports success as a bool and
 * returns a message through an out parameter. All of them except the two service methods also
 * return a code. Shared string-to-number helpers and two BMS indicator LED fields are supplied for
 * subclasses and callers.
 */
using System.Windows.Forms;
using controller;

namespace EVTEST
{
    public abstract class EVChargeParent
    {
        /// <summary>
        /// 启动充放电机服务程序
        /// </summary>
        public abstract bool startService(out string msg);

        /// <summary>
        /// 终止充放电机服务程序
        /// </summary>
        public abstract bool stopService(out string msg);

        /// <summary>
        /// 开始进行充电检查
        /// </summary>
        public abstract bool startChargeTest(out string code, out string msg);

        /// <summary>
        /// 获取充电检查过程中的数据
        /// </summary>
        public abstract bool getChargeTestData(out Data_charge data, out bool isStartCharge, out string code, out string msg);

        /// <summary>
        /// 开始进行电阻值DC-PE和AC-PE检查
        /// </summary>
        public abstract bool testDWDS_DCPEAndACPE(out string code, out string msg);

        /// <summary>
        /// 获取电阻值DC-PE和AC-PE检查结果
        /// </summary>
        public abstract bool getDWDS_DCPEAndACPEData(out Data_DWDS_DCPEAndACPE data, out string code, out string msg);

        /// <summary>
        /// 开始进行电阻值PE和与外壳PE检查
        /// </summary>
        public abstract bool testDWDS_PEAndShellPE(out string code, out string msg);

        /// <summary>
        /// 获取电阻值PE和与外壳PE检查结果
        /// </summary>
        public abstract bool getDWDS_PEAndShellPEData(out Data_DWDS_PEAndShellPE data, out string code, out string msg);

        /// <summary>
        /// 开始进行绝缘阻值直流检查
        /// </summary>
        public abstract bool testJYDZ_DC(out string code, out string msg);

        /// <summary>
        /// 获取绝缘阻值直流检查结果
        /// </summary>
        public abstract bool getJYDZ_DCData(out Data_JYDZ_DC data, out string code, out string msg);

        /// <summary>
        /// 开始进行绝缘阻值交流检查
        /// </summary>
        public abstract bool testJYDZ_AC(out string code, out string msg);

        /// <summary>
        /// 获取绝缘阻值交流检查结果
        /// </summary>
        public abstract bool getJYDZ_ACData(out Data_JYDZ_AC data, out string code, out string msg);

        /// <summary>
        /// 中断当前检查过程（充电检查，DC-PE和AC-PE检查，PE和与外壳PE检查，绝缘阻值直流检查，绝缘阻值交流检查）
        /// </summary>
        public abstract bool abortTest(out string code, out string msg);

        /// <summary>
        /// 充电检查完毕后，获取充电检查信息
        /// </summary>
        public abstract bool getChargeResultData(out Data_charge data, out string code, out string msg);

        /// <summary>
        /// Returns the parsed value, or nullvalue when the string is null, empty or not a number in
        /// the current culture's format; for example "12.5" gives 12.5, while "abc" or null gives
        /// -99 with the default.
        /// </summary>
        public double GetDouble(string str, double nullvalue = -99)
        {
            if (!string.IsNullOrEmpty(str))
            {
                double tmp = 0;
                if (double.TryParse(str, out tmp))
                {
                    return tmp;
                }
                else
                    return nullvalue;
            }
            else
            {
                return nullvalue;
            }
        }
        /// <summary>
        /// Applies the same fallback rule to integers: "3.0" fails int parsing and yields
        /// nullvalue, as does any text outside the Int32 range.
        /// </summary>
        public int GetInt(string str, int nullvalue = -99)
        {
            if (!string.IsNullOrEmpty(str))
            {
                int tmp = 0;
                if (int.TryParse(str, out tmp))
                {
                    return tmp;
                }
                else
                    return nullvalue;
            }
            else
            {
                return nullvalue;
            }
        }
        #region BMS通信状态和数据指示
        /// <summary>
        /// Both LED fields start null, so any code that lights them must have them assigned first.
        /// </summary>
        public myLED myLED_OBD_connected = null;
        public myLED myLED_OBD_data = null;
        #endregion

    }

}
