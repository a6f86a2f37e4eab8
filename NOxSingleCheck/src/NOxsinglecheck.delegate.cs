/*
 * Three delegate signatures nested in NOxsinglecheck; each takes a Label, then a string, a Panel,
 * or a string and bool.
 */
namespace NOxSingleCheck
{
    public partial class NOxsinglecheck
    {
        public delegate void wtlsb(System.Windows.Forms.Label Msgowner, string Msgstr, bool Update_DB);
        public delegate void wtlp(System.Windows.Forms.Label Msgowner, System.Windows.Forms.Panel Msgfather);
        public delegate void wtlm(System.Windows.Forms.Label Msgowner, string Msgstr);
    }
}
