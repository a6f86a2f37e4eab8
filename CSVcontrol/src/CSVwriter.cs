using System;
using System.Data;
using System.IO;
using System.Text;

namespace CSVcontrol
{
    /// <summary>Saves the sample and result tables as CSV files.</summary>
    public class CSVwriter
    {
        /// <summary>Writes the column names, then one line per row, into path (replacing it); creates the folder.</summary>
        public bool SaveCSV(DataTable dt, string path)
        {
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dt.Columns.Count; i++)
                    sb.Append(i > 0 ? "," : "").Append(dt.Columns[i].ColumnName);
                sb.AppendLine();
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                        sb.Append(i > 0 ? "," : "").Append(Convert.ToString(dr[i]));
                    sb.AppendLine();
                }
                File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
