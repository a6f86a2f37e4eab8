/*
 * Tests INIIO's profile read and write against a file in a fresh temporary folder. A missing value
 * yields the default; written values are kept apart by section, and a key matches whatever its
 * case.
 */
using System;
using System.IO;
using System.Text;
using ini;
using Xunit;

namespace Core.Tests
{
    public class IniTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test has its own folder, which
        /// nothing here creates.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "initest_" + Guid.NewGuid().ToString("N"), "a.ini");

        [Fact]
        public void AbsentValueGivesTheDefaultAndReplacesTheBuffer()
        {
            var sb = new StringBuilder("old contents");
            // Padding the buffer to 2048 characters shows that the read replaces the old text
            // instead of leaving it behind.
            sb.Length = 2048;
            INIIO.GetPrivateProfileString("DIW", "DIW", "1452", sb, 2048, file);
            Assert.Equal("1452", sb.ToString());
        }

        [Fact]
        public void WrittenValuesAreReadBackAndOverwritten()
        {
            Assert.True(INIIO.WritePrivateProfileString("环境数据", "WD", "21.5", file));
            INIIO.WritePrivateProfileString("other", "WD", "1", file);
            INIIO.WritePrivateProfileString("环境数据", "SD", "40", file);
            // The lower-case "wd" overwrites the "WD" value that is read back below.
            INIIO.WritePrivateProfileString("环境数据", "wd", "22.5", file);

            var sb = new StringBuilder();
            sb.Length = 2048;
            INIIO.GetPrivateProfileString("环境数据", "WD", "", sb, 2048, file);
            Assert.Equal("22.5", sb.ToString());
            INIIO.GetPrivateProfileString("环境数据", "SD", "", sb, 2048, file);
            Assert.Equal("40", sb.ToString());
            INIIO.GetPrivateProfileString("other", "WD", "", sb, 2048, file);
            Assert.Equal("1", sb.ToString());
        }
    }
}
