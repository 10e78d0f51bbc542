using System;
using System.IO;
using Weltedex.CRS_NET;

namespace Weltedex.ActionLog
{
    /// <summary>
    /// The action log: each item is one line with the time it was added, in a file per day under
    /// c_general.LocationActionLogFiles.
    /// </summary>
    public class ActionLogItem
    {
        public static void AddLogItem(string strLogItem)
        {
            Directory.CreateDirectory(c_general.LocationActionLogFiles);
            File.AppendAllText(c_general.LocationActionLogFiles + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".log",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strLogItem + Environment.NewLine);
        }
    }
}
