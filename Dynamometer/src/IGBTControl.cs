/*
 * Builds one object from a version string, passing a per-type variant index plus the caller's
 * position and filter flag, and stores it in igbt.
 */
using BpqFl;
using System.Windows.Forms;

namespace Dynamometer
{
    public class igbtControl
    {
        /// <summary>
        /// Stays null when the version matches none of the listed strings.
        /// </summary>
        public igbtParent igbt;

        public igbtControl(string version, int position = 0, bool enablefilter = false)
        {
            // Matching is exact and case-sensitive: "v8.2" gives igbt_v7 with index 2, while
            // "V8.2" leaves igbt unset.
            if (version == "v7.1")
            {
                igbt = new igbt_v7(0, position, enablefilter);
            }
            else if (version == "v8.1")
            {
                igbt = new igbt_v7(1, position, enablefilter);
            }
            else if (version == "v8.2")
            {
                igbt = new igbt_v7(2, position, enablefilter);
            }
            else if (version == "v8.3")
            {
                igbt = new igbt_v7(3, position, enablefilter);
            }
            else if (version == "v9.1")
            {
                igbt = new igbt_v7(4, position, enablefilter);
            }
            else if (version == "v10.3")
            {
                // The index restarts at 0 here, so it counts within each type.
                igbt = new igbtv10_4(0, position, enablefilter);
            }
            else if (version == "v10.3.2")
            {
                igbt = new igbtv10_4(1, position, enablefilter);
            }
        }
    }
}
