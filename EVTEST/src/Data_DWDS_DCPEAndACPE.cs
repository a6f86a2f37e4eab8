namespace EVTEST
{
	/// <summary>
	/// 电位电势
	/// </summary>
	public struct Data_DWDS_DCPEAndACPE
	{
        /// <summary>
        /// Held as text; a default instance leaves it null, not empty.
        /// </summary>
        public string value;
	}
}
