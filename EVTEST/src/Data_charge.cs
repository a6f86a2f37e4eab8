using System;
using System.Collections.Generic;

namespace EVTEST
{
    /// <summary>
    /// 充电数据
    /// </summary>
    public struct Data_charge
    {
        /// <summary>
        /// 电池最高温度
        /// </summary>
        public string BatteryMaxTemp;
        /// <summary>
        /// 电池单体最高电压
        /// </summary>
        public string BatteryCellMaxVolt;
        /// <summary>
        /// 电池电压极差
        /// </summary>
        public string BatteryCellVoltRange;
        /// <summary>
        /// 电池最高温度号
        /// </summary>
        public string BatteryMaxTempNum;
        /// <summary>
        /// 电池单体最高电压号
        /// </summary>
        public string BatteryCellMaxVoltNum;
        /// <summary>
        /// 电池最低温度
        /// </summary>
        public string BatteryMinTemp;
        /// <summary>
        /// 电池最低温度号
        /// </summary>
        public string BatteryMinTempNum;
        /// <summary>
        /// 充电电压
        /// </summary>
        public string ChargingVoltageMeter;
        /// <summary>
        /// 充电电流
        /// </summary>
        public string ChargingCurrentMeter;
        /// <summary>
        /// SOC
        /// </summary>
        public string SOC;
        /// <summary>
        /// 输出电压
        /// </summary>
        public string OutputVoltage;
        /// <summary>
        /// 输出电流
        /// </summary>
        public string OutputCurrent;
        /// <summary>
        /// 需求电压
        /// </summary>
        public string DemandVoltage;
        /// <summary>
        /// 需求电流
        /// </summary>
        public string DemandCurrent;
        /// <summary>
        /// 充电模式
        /// </summary>
        public string ChargingMode;
        /// <summary>
        /// 允许最高充电电压
        /// </summary>
        public string MaxAllowChargingVoltage;
        /// <summary>
        /// 允许最高充电电流
        /// </summary>
        public string MaxAllowChargingCurrent;
        /// <summary>
        /// 电池总能量
        /// </summary>
        public string TotalEnergy;
        /// <summary>
        /// 允许最高总电压
        /// </summary>
        public string MaxAllowTotalVoltage;
        /// <summary>
        /// 允许充电最高温度
        /// </summary>
        public string MaxAllowChargingTemp;
        /// <summary>
        /// VehicleSOC
        /// </summary>
        public string VehicleSOC;
        /// <summary>
        /// 电池电压
        /// </summary>
        public string BatteryVoltage;
        /// <summary>
        /// 电池类型
        /// </summary>
        public string BatteryType;
        /// <summary>
        /// 电池组数量
        /// </summary>
        public string BatteryPackNum;
        /// <summary>
        /// 电池单体最低电压
        /// </summary>
        public string BatteryCellMinVolt;
        /// <summary>
        /// 充电结束状态
        /// </summary>
        public string ChargeState;
    }
    #region 充电数据

    /// <summary>
    /// 充电数据
    /// </summary>
    public struct Data_chargeResult
    {
        /// <summary>
        /// 动力蓄电池最高温度
        /// </summary>
        public List<Double> BatteryMaxTemp;
        /// <summary>
        /// BatteryCellMaxVolt
        /// </summary>
        public List<Double> BatteryCellMaxVolt;
        /// <summary>
        /// BatteryCellMinVolt
        /// </summary>
        public List<Double> BatteryCellMinVolt;
        /// <summary>
        /// BatteryCellDivVolt
        /// </summary>
        public List<Double> BatteryCellDivVolt;
        /// <summary>
        /// 动力蓄电池最高温度
        /// </summary>
        public double Process_BatteryMaxTemp;
        /// <summary>
        /// 动力蓄电池最高电压
        /// </summary>
        public double Process_BatteryCellMaxVolt;
        /// <summary>
        /// 动力蓄电池电压极差
        /// </summary>
        public double Process_BatteryDivVolt;
    }
    #endregion 充电数据
}
