using System.Collections.Generic;
using System.IO;
using MADIe.Class.USBThumbDrive;

namespace MADIe.Class.USBThumbDrive
{
    public class USBManagement
    {
        /// <summary>
        /// A removable drive, named by its drive letter and colon ("E:").
        /// </summary>
        public class UsbDisk
        {
            public string Name;
        }

        public class UsbDiskCollection : List<UsbDisk>
        {
        }
    }
}

namespace MADIe
{
    /// <summary>
    /// The machine's USB flash drives: its ready removable drives that have a drive letter.
    /// </summary>
    public class USBThumbDrive
    {
        public USBManagement.UsbDiskCollection drives
        {
            get
            {
                USBManagement.UsbDiskCollection disks = new USBManagement.UsbDiskCollection();
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.DriveType == DriveType.Removable && drive.IsReady && drive.Name.Length >= 2 && drive.Name[1] == ':')
                        disks.Add(new USBManagement.UsbDisk { Name = drive.Name.Substring(0, 2) });
                }
                return disks;
            }
        }
    }
}
