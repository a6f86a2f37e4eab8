/*
 * Holds AC insulation resistance readings as strings: charge socket and L1–L3.
 */
namespace EVTEST
{
	/// <summary>
	/// AC绝缘电阻
	/// </summary>
	public struct Data_JYDZ_AC
	{
        public string IRACChargeSocket;
        public string IRL1;
        public string IRL2;
        public string IRL3;
	}
}
