/*
 * Holds DC insulation resistance readings as strings: charge socket, positive and negative to PE.
 */
namespace EVTEST
{
	/// <summary>
	/// DC直流绝缘电阻
	/// </summary>
	public struct Data_JYDZ_DC
	{
        public string IRDCChargeSocket;
        public string IRDCPositiveAndPE;
        public string IRDCNegativeAndPE;
	}
}
