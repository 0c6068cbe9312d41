/*
 * Collects up to two existing temp directories at construction, then exposes them by position
 * through Count and Get.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DeleteMe
{
    public class SetupTempDirectories
    {
        /// <summary>
        /// Filled only by the constructor: user temp first, then the system one.
        /// </summary>
        List<string> dirs = new List<string>();

        public SetupTempDirectories()
        {
            try
            {
                var temp = Environment.ExpandEnvironmentVariables("%TEMP%");
                if (Directory.Exists(temp))
                    dirs.Add(temp);
            }
            catch (Exception) { }

            try
            {
                var sysdir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                // Takes the system folder's parent and appends Temp, so C:\Windows\System32 gives
                // C:\Windows\Temp.
                var systemTemp = Path.Combine(sysdir.Substring(0, sysdir.LastIndexOf(Path.DirectorySeparatorChar)), "Temp");
                if (Directory.Exists(systemTemp))
                    dirs.Add(systemTemp);
            }
            catch (Exception) { }
        }

        public int Count()
        {
            return dirs.Count;
        }

        public string Get(int index)
        {
            // The index must be below Count, otherwise the list throws.
            return dirs[index];
        }
    }
}
