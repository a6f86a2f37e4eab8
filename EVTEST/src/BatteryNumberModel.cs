namespace EVTEST
{
	/// <summary>
	/// 电池信号
	/// </summary>
	public struct BatteryNumberModel
	{
        /// <summary>
        /// A电池编号
        /// </summary>
        public string BatteryNumberA;
        /// <summary>
        /// B电池编号
        /// </summary>
        public string BatteryNumberB;
        /// <summary>
        /// C电池编号
        /// </summary>
        public string BatteryNumberC;
        /// <summary>
        /// D电池编号
        /// </summary>
        public string BatteryNumberD;
        /// <summary>
        /// E电池编号
        /// </summary>
        public string BatteryNumberE;
        /// <summary>
        /// F电池编号
        /// </summary>
        public string BatteryNumberF;
        /// <summary>
        /// G电池编号
        /// </summary>
        public string BatteryNumberG;
        /// <summary>
        /// H电池编号
        /// </summary>
        public string BatteryNumberH;
	}
}
