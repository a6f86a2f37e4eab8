/*
 * Declares delegate types whose parameters are a Label with a string, a string and flag, or a
 * Panel.
 */
using System.Windows.Forms;

namespace NOxFiveCheck
{
    public partial class NOxFiveCheck : Form
    {
        public delegate void wtlsb(Label Msgowner, string Msgstr, bool Update_DB);
        public delegate void wtlp(Label Msgowner, Panel Msgfather);
        public delegate void wtlm(Label Msgowner, string Msgstr);
    }
}
