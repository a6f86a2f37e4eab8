/*
 * Appends timestamped text lines to hourly log files and creates the folder tree on demand: the
 * save folder read from Default.config, then an OBD_Log subfolder, then one subfolder per day. The
 * two writers share the cached folder path and one lock. They differ only in the Info or Error
 * label written before the message.
 */
using System;
using System.Text;
using System.IO;

namespace EVTEST
{
    /// <summary>
    /// 写入日志类
    /// </summary>
    public class LogWrite
    {
        /// <summary>
        /// 日志文件存储目录
        /// </summary>
        private static string s_strWorkFolder = null;
        /// <summary>
        /// Held only around opening and writing the file, so concurrent callers never interleave
        /// appends to the same hourly file; the folder setup before it runs outside the lock.
        /// </summary>
        private static object mutex = new object();
        public static void WriteInfo(string msg)
        {
            // The base folder is resolved once per process and cached in the static field, so
            // later edits to Default.config take effect only after a restart.
            if (string.IsNullOrEmpty(s_strWorkFolder))
            {
               s_strWorkFolder=ZaldetorXmlHandler.GetSaveFolder();
                if (!System.IO.Directory.Exists(s_strWorkFolder))
                {
                    System.IO.Directory.CreateDirectory(s_strWorkFolder);
                }
                // The OBD_Log suffix is appended to the cached value itself, so later calls reuse
                // the full path without reading the config again.
                s_strWorkFolder += @"\OBD_Log";
                if (!System.IO.Directory.Exists(s_strWorkFolder))
                {
                    System.IO.Directory.CreateDirectory(s_strWorkFolder);
                }
            }
            string s_Path = string.Format("{0}\\{1}", s_strWorkFolder, DateTime.Now.ToString("yyyyMMdd"));

            // A call made at 14:05 writes to OBD_Log\yyyyMMdd\yyyyMMdd_14_Info.txt, so each hour
            // starts a new file inside that day's folder.
            string fileName = string.Format(@"{0}\{1}_Info.txt", s_Path, DateTime.Now.ToString("yyyyMMdd_HH"));
            if (!System.IO.Directory.Exists(s_Path))
            {
                System.IO.Directory.CreateDirectory(s_Path);
            }
            
            lock (mutex)
            {
                // Append requires the file to exist and seeks to its end; OpenOrCreate is used
                // only for a missing file, which it creates empty.
                FileMode fm = FileMode.OpenOrCreate;
                if (File.Exists(fileName))
                {
                    fm = FileMode.Append;
                }

                using (FileStream fs = new FileStream(fileName, fm))
                {
                    using (BufferedStream bs = new BufferedStream(fs))
                    {
                        using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                        {
                            sw.WriteLine(string.Format("{0} Info:{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), msg));
                        }
                    }
                }
            }
        }

        public static void WriteError(string msg)
        {
            if (string.IsNullOrEmpty(s_strWorkFolder))
            {
                s_strWorkFolder=ZaldetorXmlHandler.GetSaveFolder();
                if (!System.IO.Directory.Exists(s_strWorkFolder))
                {
                    System.IO.Directory.CreateDirectory(s_strWorkFolder);
                }
                s_strWorkFolder += @"\OBD_Log";
                if (!System.IO.Directory.Exists(s_strWorkFolder))
                {
                    System.IO.Directory.CreateDirectory(s_strWorkFolder);
                }
            }
            string s_Path = string.Format("{0}\\{1}", s_strWorkFolder, DateTime.Now.ToString("yyyyMMdd"));
            // Errors go to the same _Info.txt file as WriteInfo and are told apart only by the
            // Error: label on each line.
            string fileName = string.Format(@"{0}\{1}_Info.txt", s_Path, DateTime.Now.ToString("yyyyMMdd_HH"));
            if (!System.IO.Directory.Exists(s_Path))
            {
                System.IO.Directory.CreateDirectory(s_Path);
            }
            

            lock (mutex)
            {
                FileMode fm = FileMode.OpenOrCreate;
                if (File.Exists(fileName))
                {
                    fm = FileMode.Append;
                }

                using (FileStream fs = new FileStream(fileName, fm))
                {
                    using (BufferedStream bs = new BufferedStream(fs))
                    {
                        using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                        {
                            sw.WriteLine(string.Format("{0} Error:{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), msg));
                        }
                    }
                }
            }
        }
    }
}
