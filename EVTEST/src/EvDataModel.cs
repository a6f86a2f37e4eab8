/*
 * Holds one reading as text and as a double, with digits, unit, title and an isnumber flag.
 */
namespace EVTEST
{
	public struct EvDataModel
	{
		public bool isnumber;
		public string datastr;
		public double datavalue;
		public int digits;
		public string unit;
		public string title;
	}
}
