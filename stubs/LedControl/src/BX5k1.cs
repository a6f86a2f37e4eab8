// Stand-in for the BX-5K1 LED board that shows the driver what to do (a serial device that is not
// here). It opens no port; what it shows is written to led.txt beside the program, one line per row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace LedControl
{
    public class BX5k1
    {
        public byte row1, row2;
        public byte tjph;
        private SortedDictionary<int, string> rows = new SortedDictionary<int, string>();
        private string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "led.txt");

        public bool Init_Comm(string port, string linkString, byte tjph)
        {
            this.tjph = tjph;
            return true;
        }

        public void writeLed(string text, int row, string ledModel)
        {
            show(row, text);
        }

        public void xcledShowText(string text, byte row, byte type)
        {
            show(row, text);
        }

        public void xcledShowJPG(Bitmap jpg, byte type)
        {
            show(0, "[图片 " + jpg.Width + "x" + jpg.Height + "]");
        }

        public void xcledClear()
        {
            show(-1, null);
        }

        public void xcledRecoverStartup()
        {
            show(-1, null);
        }

        private void show(int row, string text)
        {
            lock (rows)
            {
                if (text == null) rows.Clear();
                else rows[row] = text;
                List<string> lines = new List<string>();
                foreach (KeyValuePair<int, string> r in rows)
                    lines.Add(r.Key + ": " + r.Value);
                File.WriteAllLines(file, lines.ToArray());
            }
        }
    }
}
