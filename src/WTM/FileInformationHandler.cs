/*
 * Wraps one tracked path and its worked-time dictionary. Each key is a timestamp whose date marks
 * the day, and each value is a count that DocumentBL.formatTime reads as seconds. updateFileTime
 * adds one to today's entry and re-keys it each time, so each day keeps a single entry. The query
 * methods sum or scan those entries by date. Is_checked starts true and decides whether the entry
 * counts toward checked totals and the V column.
 */
using System;
using System.Collections.Generic;

namespace WTM
{
    public class FileInformationHandler
    {
        private FILEINFORMATION file_Information;
        public FILEINFORMATION File_Information
        {
            // Returns a copy with its own dictionary, so edits to it don't reach this handler;
            // Worked_time exposes the live dictionary instead.
            get { return new FILEINFORMATION {
                    FullPath = file_Information.FullPath,
                    Worked_time = new Dictionary<DateTime, int>(file_Information.Worked_time) }; }
            private set { file_Information = value; }
        }
        
        public Dictionary<DateTime, int> Worked_time
        {
            get { return file_Information.Worked_time; }
            set { file_Information.Worked_time = value; }
        }
        private bool is_checked;

        public bool Is_checked
        {
            get { return is_checked; }
            set { is_checked = value; }
        }

        public String FullPath
        {
            get { return file_Information.FullPath; }
            set { file_Information.FullPath = value; }
        }

        public int getTotalWorkedTime(DateTime timeFrom, DateTime timeTo)
        {
            int sum = 0;
            foreach (KeyValuePair<DateTime, int> kvp in file_Information.Worked_time)
            {
                // The dates are compared, so a start bound that carries a time of day still takes
                // in its own day.
                if (kvp.Key.Date >= timeFrom.Date && kvp.Key.Date <= timeTo)
                { sum += kvp.Value; }
            }
            return sum;
        }
        /// <summary>
        /// Starts from a sentinel earlier than any real entry, and that sentinel is what an empty
        /// dictionary returns.
        /// </summary>
        public DateTime getLastTimedDate()
        {
            DateTime lastModified = new DateTime(1000, 1, 1);
            foreach (KeyValuePair<DateTime, int> kvp in file_Information.Worked_time)
            {
                if (kvp.Key.Date > lastModified)
                {
                    lastModified = kvp.Key;
                }
            }
            return lastModified;
        }

        /// <summary>
        /// Starts from today, so an empty dictionary, or one holding only later dates, gives today.
        /// </summary>
        public DateTime getFirstTimedDate()
        {
            DateTime firstModified = DateTime.Today;
            foreach (KeyValuePair<DateTime, int> kvp in file_Information.Worked_time)
            {
                if (kvp.Key.Date < firstModified)
                {
                    firstModified = kvp.Key;
                }
            }
            return firstModified;
        }

        /// <summary>
        /// Moves today's count to a new key stamped now, plus one. If an entry stamped earlier
        /// today holds 41, the new key gets 42 and the old key is removed. With no entry for today,
        /// next keeps its default value, the new key ends at 1, and Remove is called with that
        /// default. Any exception, such as a duplicate key, is swallowed.
        /// </summary>
        public void updateFileTime()
        {
            try
            {
                DateTime pTime = DateTime.Now;
                DateTime next = new DateTime();

                foreach (KeyValuePair<DateTime, int> kvp in file_Information.Worked_time)
                {
                    if (kvp.Key.Date == DateTime.Today)
                    {
                        next = kvp.Key;
                    }
                }
                
                //Create new row in dictionary
                if (next.Date != DateTime.Today)
                {
                    Worked_time.Add(pTime, 0);
                }
                else
                {
                    file_Information.Worked_time.Add(pTime, Worked_time[next]);
                }
                
                //Update timevariable
                Worked_time[pTime] = Worked_time[pTime] + 1;
                file_Information.Worked_time.Remove(next);
            }
            catch (Exception) { }
            
        }

        public void resetWorkedTime()
        {
            file_Information.Worked_time.Clear();
        }

        public FileInformationHandler(String fileName)
        {
            this.file_Information.FullPath = fileName;
            this.file_Information.Worked_time = new Dictionary<DateTime, int>();
            this.is_checked = true;
        }

        public FileInformationHandler(FILEINFORMATION fileInformation)
        {
            this.file_Information = fileInformation;
            this.is_checked = true;
        }
    }
}
