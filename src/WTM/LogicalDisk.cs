using System.Management;

namespace WTM
{
    /// <summary>
    /// En logisk disk (volym) på en partition av en fysisk hårddisk.
    /// </summary>
    public class LogicalDisk
    {
        private uint disk_number;
        private ManagementObject partition;
        private ManagementObject logical_disk;

        public LogicalDisk(uint diskNumber, ManagementObject partition, ManagementObject logicalDisk)
        {
            this.disk_number = diskNumber;
            this.partition = partition;
            this.logical_disk = logicalDisk;
        }
    }
}
