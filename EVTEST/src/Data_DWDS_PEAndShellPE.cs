namespace EVTEST
{
	/// <summary>
	/// 电位电势
	/// </summary>
	public struct Data_DWDS_PEAndShellPE
	{
        /// <summary>
        /// Kept as a string; null until assigned in a default instance.
        /// </summary>
        public string value;
	}
}
