using System;
using System.Collections.Generic;

namespace EVTEST
{
    #region 底盘测功机数据采集
       /// <summary>
       /// 底盘测功机数据采集
       /// </summary>
    public struct Data_dynaResult
    {
        /// <summary>
        /// 动力蓄电池最高温度
        /// </summary>
        public List<Double> BatteryMaxTemp;
        /// <summary>
        /// 动力蓄电池最低电压
        /// </summary>
        public List<Double> BatteryCellMinVolt;
        /// <summary>
        /// 电机温度
        /// </summary>
        public List<Double> MotorTemp;
        /// <summary>
        /// MCSTemp
        /// </summary>
        public List<Double> MCSTemp;
        /// <summary>
        /// DCDCTemp
        /// </summary>
        public List<Double> DCDCTemp;
        /// <summary>
        /// 实际车速
        /// </summary>
         public List<Double> Speed;
        /// <summary>
        /// 实际扭距
        /// </summary>
        public List<Double> Force;
        /// <summary>
        /// 动力蓄电池最高温度
        /// </summary>
         public double Process_BatteryMaxTemp;
        /// <summary>
        /// 动力蓄电池最低电压
        /// </summary>
         public double Process_BatteryCellMinVolt;
        /// <summary>
        /// 电机温度
        /// </summary>
         public double Process_MotorTemp;
        /// <summary>
        /// MCSTemp
        /// </summary>
         public double Process_MCSTemp;
        /// <summary>
        /// DCDCTemp
        /// </summary>
         public double Process_DCDCTemp;
    }
    #endregion
}
