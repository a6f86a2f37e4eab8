/*
 * Abstract base for the OBD interface classes. Subclasses must implement service start/stop, VCI
 * status and test start/stop, and the other queries have virtual defaults that return false with
 * code -1 and a not-provided message. It also holds public LED controls and status fields for the
 * UI, an invalid-data value set through setInvalidDataValue, and static helpers that parse strings
 * to numbers with a fallback value.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
namespace EVTEST
{
    /// <summary>
    /// OBD接口的父类 实现为子类
    /// </summary>
    public abstract class EVOBDParent
    {
        /// <summary>
        /// Public LED controls a subclass can update; both start as null, meaning no indicator is
        /// attached.
        /// </summary>
        public controller.myLED myLED_OBD_connected = null;//OBD连接灯
        public controller.myLED myLED_OBD_data = null;//OBD数据灯
        /// <summary>
        /// Starts at 0; nothing in this class changes it.
        /// </summary>
        public int wait_process = 0;//等待进度
        public bool VCIisConnected = false;
        #region 抽象接口函数
        /// <summary>
        /// 启动OBD通讯服务
        /// </summary>
        /// <param name="msg">反馈的提示信息</param>
        /// <returns>返回成功或者失败</returns>
        public abstract bool startService(out string msg);
        /// <summary>
        /// 结束OBD通讯服务
        /// </summary>
        /// <param name="msg">反馈的提示信息</param>
        /// <returns>返回成功或者失败</returns>
        public abstract bool stopService(out string msg);
        /// <summary>
        /// 获取VCI连接情况
        /// </summary>
        /// <param name="code">
        /// code:
        /// 0 正常
        /// 1 VCI未连接
        /// 2 busOFF关闭或者CAN波特率不对或者通道不对
        /// 3 CAN初始化失败
        /// 4 触发超时
        /// -1 未知错误
        /// </param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public abstract bool getVCIState(out string code, out string msg);
        /// <summary>
        /// 开始测试
        /// </summary>
        /// <param name="code">
        /// 0 命令下发成功
        /// 1 通讯超时
        /// 2 测试异常-无法恢复
        /// 3 命令错误
        /// -1 其他错误
        /// </param>
        /// <param name="msg"></param>
        /// <param name="model">测试依赖的信息</param>
        /// <returns></returns>
        public abstract bool StartTest(EV_MODEL.CarbjModel model, out string code, out string msg);
        /// <summary>
        /// 停止测试
        /// </summary>
        /// <param name="code">
        /// 0 命令下发成功
        /// 1 通讯超时
        /// 2 测试异常-无法恢复
        /// 3 命令错误
        /// -1 其他错误
        /// </param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public abstract bool StopTest(out string code, out string msg);
        /// <summary>
        /// 设置无效值（不应用）
        /// </summary>
        /// <param name="value">无效值</param>
        public virtual void setInvalidDataValue(double value)
        {
            // Stores the value in InvalidDataValue; the base class itself does not read it.
            InvalidDataValue = value;
        }
        #endregion
        /// <summary>
        /// 将字符串转换为double类型的数据
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static double GetDouble(string str, double nullvalue = -99.0)
        {
            // Null, empty and unparsable text all return nullvalue. TryParse uses the current
            // culture, so decimal separators depend on the system locale. Example:
            // GetDouble("abc") and GetDouble("") both return -99.0, while GetDouble("12.5")
            // returns 12.5 under a culture that uses '.'.
            if (!string.IsNullOrEmpty(str))
            {
                double dbres = 0;
                if (double.TryParse(str, out dbres))
                    return dbres;
                else
                    return nullvalue;
            }
            else
                return nullvalue;
        }

        public static int GetInt(string str, int nullvalue = -99)
        {
            // Same fallback rules for integers: decimal text such as "3.5" and values beyond the
            // Int32 range both fail TryParse and return nullvalue, -99 by default.
            if (!string.IsNullOrEmpty(str))
            {
                int dbres = 0;
                if (int.TryParse(str, out dbres))
                    return dbres;
                else
                    return nullvalue;
            }
            else
                return nullvalue;
        }

        /// <summary>
        /// Default for subclasses without fault-code support: empty lists, current 0, code -1 and
        /// false.
        /// </summary>
        public virtual bool GetDTCInfo(out int current, out List<string> GZDM, out List<string> GZXX, out string code, out string msg)
        {
            current = 0;
            code = "-1";
            msg = "暂不提供该接口";
            GZDM = new List<string>();
            GZXX = new List<string>();
            return false;
        }
        /// <summary>
        /// 启动结束灯显示状态
        /// </summary>
        /// <returns></returns>
        public virtual bool GetLampState(out int LampState, out string code, out string msg)
        {
            LampState = 0;
            code = "-1";
            msg = "暂不提供该接口";
            return false;
        }

        /// <summary>
        /// Like GetDTCInfo, this and the following defaults return an empty model or string with
        /// code -1 and false until a subclass overrides them.
        /// </summary>
        public virtual bool GetRTData(out EVOBDRealData model, out string code, out string msg)
        {
            model = new EVOBDRealData();
            code = "-1";
            msg = "暂不提供该接口";
            return false;
        }
        public virtual bool GetBatteryNumber(out BatteryNumberModel model, out string code, out string msg)
        {
            model = new BatteryNumberModel();
            code = "-1";
            msg = "暂不提供该接口";
            return false;
        }
        public virtual bool GetVIN(out string VIN, out string code, out string msg)
        {
            VIN = "";
            code = "-1";
            msg = "暂不提供该接口";
            return false;
        }
        public virtual bool GetECUName(out string ECUName, out string code, out string msg)
        {
            ECUName = "";
            code = "-1";
            msg = "暂不提供该接口";
            return false;
        }
        public virtual bool getVersion(out string versionnumber, out string code, out string msg)
        {
            versionnumber = "";
            code = "-1";
            msg = "暂不提供该接口";
            return false;
        }
        /// <summary>
        /// 无效数据取值
        /// </summary>
        protected double InvalidDataValue = 0;



    }
}
