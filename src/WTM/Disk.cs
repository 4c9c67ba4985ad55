/*
 * Lists the machine's physical disks and their logical disks through WMI, and stores what it finds
 * in the shared WTM.Storage lists. GetPhysicalDiskList must run first, because GetLogicalDiskList
 * walks the disk numbers it stored. Both methods return a FunctionResult and do not throw: an
 * exception becomes a panic result from Corelog. The disk entries are appended to the Storage
 * lists, which neither method clears.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Diagnostics;

namespace WTM
{
    public static class Disk
    {

        static private List<string> system_disk_id; //[0..1]

        static public List<string> SystemDiskId
        {
            get
            {
                return system_disk_id;
            }
        }

        static private List<uint> disk_number;

        static public List<uint> DiskNumber
        {
            get
            {
                return disk_number;
            }
        }

        /// <summary>
        /// Reads Win32_DiskDrive and fills Storage.HardDisksId and Storage.HardDisksNumber in the
        /// same order, one entry per disk. It also records the serial and index of the disk whose
        /// DeviceID contains PHYSICALDRIVE0.
        /// </summary>
        public static FunctionResult GetPhysicalDiskList()
        {
            FunctionResult function_result = null;
            try
            {
                // Connects to the local CIMV2 namespace; a failed connection goes to the catch and
                // gives a panic result.
                ManagementScope management_scope = new ManagementScope(@"\root\CIMV2");
                management_scope.Connect();

                ObjectQuery object_query = new ObjectQuery("SELECT * FROM Win32_DiskDrive");
                ManagementObjectSearcher management_object_searcher_win32_diskdrive = new ManagementObjectSearcher(management_scope, object_query);
                ManagementObjectCollection management_object_collection_win32_diskdrive = management_object_searcher_win32_diskdrive.Get();
                // These two lists are replaced with empty ones on each call, and the loop below
                // does not add to them.
                system_disk_id = new List<string>();
                disk_number = new List<uint>();
                int disk_count = 0;
                // Checked only in debug builds; release builds go on with any number of disks.
                Debug.Assert(management_object_collection_win32_diskdrive.Count < 3);
                List<string> information_list = new List<string>();
                foreach (ManagementObject management_object in management_object_collection_win32_diskdrive)
                {
                    System.Management.PropertyDataCollection properties = management_object.Properties;
                    bool is_system_disk = false;

                    information_list.Add("DevieId: " + properties["DeviceID"].Value.ToString());
                    // Only the disk whose DeviceID contains PHYSICALDRIVE0 sets the system-disk
                    // values; if no disk matches, the Storage values keep whatever they held
                    // before.
                    if (properties["DeviceID"].Value.ToString().IndexOf(@"PHYSICALDRIVE0") != -1)
                    {
                        //We have the system disk..
                        is_system_disk = true;
                    }

                    // A disk that reports no SerialNumber (a virtual or removable disk) gets an
                    // empty one, so the scan goes on to the other disks.
                    WTM.Storage.HardDisksId.Add(Convert.ToString(properties["SerialNumber"].Value));
                    information_list.Add("SerialNumber: " + Convert.ToString(properties["SerialNumber"].Value));
                    if (is_system_disk)
                        WTM.Storage.SystemHardDiskId = Convert.ToString(properties["SerialNumber"].Value);

                    // Unboxing needs the Index value to be boxed as uint exactly; any other type
                    // throws and ends the scan in the catch.
                    uint disk_number_ = (uint)properties["Index"].Value;
                    information_list.Add("Disk number: " + disk_number_.ToString());
                    WTM.Storage.HardDisksNumber.Add(disk_number_);
                    if (is_system_disk)
                        WTM.Storage.SystemHardDiskDriveNumber = disk_number_;
                    ++disk_count;
                }
                // An empty collection still returns normally, but with ERROR, a not-found message
                // and an empty information list.
                if (management_object_collection_win32_diskdrive.Count == 0)
                {
                    function_result = new FunctionResult(Result.ERROR, Environment.GetCustomMessage("SRD_GetDiskDriveNotFound"), new List<string>());
                }
                else
                {
                    string result_information = Environment.GetCustomMessage("SRD_GetDiskDriveInfo");
                    // The message's <ci>disk_count</ci> placeholder takes the count, so two disks
                    // put "2" in the text.
                    result_information = result_information.Replace(@"<ci>disk_count</ci>", disk_count.ToString());
                    function_result = new FunctionResult(Result.OK, result_information, information_list);
                }
                management_object_searcher_win32_diskdrive.Dispose();
            }
            catch (System.Exception e)
            {
                // function_result is set only after the loop, so a failure in Dispose keeps the
                // result that was already built, and any earlier failure gives the panic result.
                if (function_result == null)
                {
                    function_result = Corelog.ProducePanicMessage(e, "SRD_GetDiskDriveInfo");
                }
            }
            return function_result;
        }

        /// <summary>
        /// Collects the logical disks of every known hard disk.
        /// </summary>
        /// <returns>List of serial number</returns>
        public static FunctionResult GetLogicalDiskList()
        {
            FunctionResult function_result = null;
            try
            {
                // This first value is overwritten in the loop before any use.
                string query = "ASSOCIATORS OF {Win32_DiskDrive.Tag='Disk #";
                ManagementObjectCollection collection_partition;

                // Relies on GetPhysicalDiskList having filled HardDisksNumber; if that list is
                // empty, nothing is queried and the method still returns OK.
                foreach (uint nr in WTM.Storage.HardDisksNumber)
                {
                    // For disk number 1 the tag reads 'Disk #1,Partition #0', and the query asks
                    // for its Win32_DiskPartition associators.
                    query = "ASSOCIATORS OF {Win32_DiskDrive.Tag='Disk #" + nr + ",Partition #0'} WHERE ResultClass = Win32_DiskPartition";
                    collection_partition = new ManagementObjectSearcher(query).Get();

                    foreach (ManagementObject management_object_partion in collection_partition)
                    {
                        // Follows Win32_LogicalDiskToPartition from each partition's DeviceID to
                        // the logical disks on it.
                        ManagementObjectCollection collection_disk = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + management_object_partion["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition").Get();
                        foreach (ManagementObject management_object_disc in collection_disk)
                        {
                            // Each logical disk keeps the physical disk number it was found under,
                            // together with its partition and logical-disk objects.
                            WTM.Storage.LogicalDisks.Add(new LogicalDisk(nr, management_object_partion, management_object_disc));
                        }
                    }
                }
                // OK carries an empty message and information list; the found disks are only in
                // Storage.LogicalDisks.
                function_result = new FunctionResult(Result.OK);
            }
            catch (System.Exception e)
            {
                if (function_result == null)
                {
                    function_result = Corelog.ProducePanicMessage(e, "SRD_GetPartitionInformation");
                }
            }
            return function_result;
        }

    }
}
