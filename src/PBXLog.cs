/*
 * Plain data holders for PBX log entries: an index, an id string, a name, file paths and time
 * points. Each time point carries its own selected and refresh flags.
 */
using System;
using System.Collections.Generic;

namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
    public class PBXLogTime
    {
        public bool Refresh { get; set; }
        public bool Selected { get; set; }
        public DateTime Time { get; set; }
    }

    public class PBXLog
    {
        public int Index { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public IEnumerable<string> Paths { get; set; }
        public IEnumerable<PBXLogTime> Times { get; set; }
    }
}
