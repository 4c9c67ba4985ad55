/*
 * Keeps static, process-wide values shared across the WTM code: the disk serials and numbers, the
 * logical disks, the application directory disk, a title and a summing time. Each list is created
 * once and has only a getter, so callers add to the same instance and a new scan appends to what
 * is already there. ResetCurrentSumUps and ResetProjectActiveTime both overwrite
 * LastCurrentSumUps.
 */
using System;
using System.Collections.Generic;

namespace WTM
{
    /// <summary>
    /// Caches various information that will be stored in a local file.
    /// </summary>
    static public partial class Storage
    {

        static private string system_hard_disk_id;

        static public string SystemHardDiskId
        {
            get
            {
                return system_hard_disk_id;
            }
            set
            {
                system_hard_disk_id = value;
            }
        }

        /// <summary>
        /// Filled by Disk.GetPhysicalDiskList in step with hard_drives_number, so equal positions
        /// describe the same disk.
        /// </summary>
        static private List<string> hard_drives_id = new List<string>();

        static public List<string> HardDisksId
        {
            get
            {
                return hard_drives_id;
            }
        }

        static private uint system_hard_disk_drive_number;

        static public uint SystemHardDiskDriveNumber
        {
            get
            {
                return system_hard_disk_drive_number;
            }
            set
            {
                system_hard_disk_drive_number = value;
            }
        }

        static private LogicalDisk applocaiondir;

        static public LogicalDisk ApplicationDir
        {
            get
            {
                return applocaiondir;
            }
            set
            {
                applocaiondir = value;
            }
        }

        static private List<uint> hard_drives_number = new List<uint>();

        static public List<uint> HardDisksNumber
        {
            get
            {
                return hard_drives_number;
            }
        }

        /// <summary>
        /// Filled by Disk.GetLogicalDiskList, one entry for each logical disk found on each
        /// partition.
        /// </summary>
        static private List<LogicalDisk> logical_disks = new List<LogicalDisk>();

        static public List<LogicalDisk> LogicalDisks
        {
            get
            {
                return logical_disks;
            }
        }

        static private TimeSpan last_current_sum_ups;

        public static TimeSpan LastCurrentSumUps
        {
            get
            {
                return last_current_sum_ups;
            }
            set
            {
                last_current_sum_ups = value;
            }
        }

        static private string application_title;

        static public string AppicationTitle
        {
            get
            {
                return application_title;
            }
            set
            {
                application_title = value;
            }
        }

        /// <summary>
        /// Should be called when project change is made.
        /// </summary>
        public static void ResetCurrentSumUps()
        {
            DateTime now = System.DateTime.Now;
            // Stores the current time of day without fractional seconds, so 14:05:30.7 becomes
            // 14:05:30; the date is not kept.
            last_current_sum_ups = new TimeSpan(now.Hour, now.Minute, now.Second);
        }

        /// <summary>
        /// Should be called when closing or when current sum ups are finished.
        /// </summary>
        public static void ResetProjectActiveTime()
        {
            // Sets the same value that ResetCurrentSumUps sets to the time of day, here to zero.
            WTM.Storage.LastCurrentSumUps = new TimeSpan(0, 0, 0);
        }


    }
}
