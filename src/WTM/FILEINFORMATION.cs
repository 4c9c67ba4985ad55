using System;
using System.Collections.Generic;

namespace WTM
{
    /// <summary>
    /// En fil (eller ett program) och dess arbetade sekunder per dag. Sparas med BinaryFormatter.
    /// </summary>
    [Serializable]
    public struct FILEINFORMATION
    {
        public String FullPath;
        public Dictionary<DateTime, int> Worked_time;
    }
}
