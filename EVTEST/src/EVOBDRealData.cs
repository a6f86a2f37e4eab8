/*
 * Holds one snapshot of vehicle real-time data, per its summary comment: mileage, SOC and SOH,
 * total voltage and current, motor and IGBT readings, pedal openings, single-battery voltage and
 * temperature extremes with their system and cell numbers, and alarm text. Most fields are
 * strings. Only DCDCT, MaxVofSingleBattery, MinVofSingleBattery, MaxTofSingleBattery, MaxTofMotor
 * and MaxTofMCS are doubles, so only these can be compared without parsing. As a struct,
 * assignment copies every field, and a default instance has null strings and zero doubles.
 */
using System;
namespace EVTEST
{
	/// <summary>
	/// 动态数据实体类
	/// </summary>
	public struct EVOBDRealData
	{
        public string ODO;
        public string SOC;
        public string SOH;
        public string EnhanceSOH;
        public string DCIR;
        public string ACIR;
        public string CurrentTotalV;
        public string CurrentTotalI;
        public string ChargingPower;
        public string SpeedOfVehicle;
        public string MotorTA;
        public string MotorTB;
        public string MotorTC;
        public string MotorTD;
        public string MotorTE;
        public string MotorTF;
        public string MotorTG;
        public string MotorTH;
        public string IGBTA;
        public string IGBTB;
        public string IGBTC;
        public string IGBTD;
        public string IGBTE;
        public string IGBTF;
        public string IGBTG;
        public string IGBH;
        /// <summary>
        /// Numeric, so it reads 0 rather than null when never set.
        /// </summary>
        public double DCDCT;
        public string PowerBatteryRealTimeT;
        public string AccelerationPedalOpening;
        public string BreakPedalOpening;
        public string VoltageRange;
        /// <summary>
        /// Stored as a double, while its system number and cell number below stay strings.
        /// </summary>
        public double MaxVofSingleBattery;
        public string MaxVofSingleBatterySystemNumber;
        public string MaxVofSingleBatteryNumber;
        public double MinVofSingleBattery;
        public string MinVofSingleBatterySystemNumber;
        public string MinVofSingleBatteryNumber;
        public double MaxTofSingleBattery;
        public string MaxTofSingleBatterySystemNumber;
        public string MaxTofSingleBatteryNumber;
        /// <summary>
        /// Unlike MaxTofSingleBattery above, this minimum temperature is held as text.
        /// </summary>
        public string MinTofSingleBattery;
        public string MinTofSingleBatterySystemNumber;
        public string MinTofSingleBatteryNumber;
        public string MotorTorque;
        public string MotorSpeed;
        public string MotorBusV;
        public string MotorBusI;
        public string BusbarV;
        public string BatteryAlarmInfo;
        public string MotorAlarmInfo;
        public string ElectronicControlAlarminfo;
        public string EngineRunTime;
        public string MILMileage;
        public string MILEngineRunTime;
        public	Double MaxTofMotor;
        public Double MaxTofMCS;
	}
}
