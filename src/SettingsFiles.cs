/*
 * Works out names, versions and folders for device firmware and settings files, and reads and
 * writes a framed binary file format. Firmware names come either from versions the device reports
 * through VersionInfo or from the highest version among files already in the programming folder.
 * The six-digit part number at the start of each firmware name drives every lookup and delete
 * pattern. The delete methods and Save's failure path report through the static Logger, and the
 * delete methods also raise a message box. Save frames a payload behind an 80-byte block carrying
 * type, date, time, version, length and checksum; Open checks that frame and returns its parts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace MADIe
{
    /// <summary>
    /// Names, finds, deletes and stamps device files under the system drive's Ralvoria\MADIe folder.
    /// getProgrammingFileName sets the type, folder and version that Save writes into the header,
    /// so call it before Save unless the settings defaults are wanted.
    /// </summary>
    class SettingsFiles
    {
        /// <summary>
        /// Static, so one SetLogFile call serves every instance; nothing guards its use against
        /// null, so SetLogFile has to run before any delete or failed save.
        /// </summary>
        private static LogFile Logger;
        /// <summary>
        /// Set only by the second constructor; the firmware cases of getProgrammingFileName read
        /// it.
        /// </summary>
        private dispTcpVersionInfo _vi;
        /// <summary>
        /// Cache for FileName: filled on the first call and returned afterwards whatever type is
        /// asked for.
        /// </summary>
        private string _filename;
        /// <summary>
        /// Text written as the first 16-character header segment by Save.
        /// </summary>
        private string _fileType;
        /// <summary>
        /// Subfolder under the program root used by UserPath and SavePath; the naming methods
        /// switch it between User, ProgrammingFiles and FacilityConfig.
        /// </summary>
        private string _filePath = "User";
        /// <summary>
        /// Text placed in the header's VERSION segment; set by the constructors and overwritten by
        /// each naming call.
        /// </summary>
        private string _fileVersionNumber;

        /// <summary>
        /// Programming file paths gathered on the first ProgrammingFileVersion(fileTypes) call and
        /// reused for the object's lifetime, so files added later are not seen by that instance.
        /// </summary>
        private ArrayList _aryProgFiles;
        private ArrayList _CurrentUSBFiles;
        /// <summary>
        /// Expected as a drive letter and colon, such as E:; USBPath returns null for any other
        /// shape.
        /// </summary>
        public string USB_Drive;
        private string USB_LastPath;

        /// <summary>
        /// The four firmware types carry a part number; PICSettings and PICSettingsFacility name
        /// settings files and have none.
        /// </summary>
        public enum fileTypes { MainFPGA, GraphicsFPGA, PICMain, PICSettings, PICSettingsFacility, PICBlInstaller };

        /// <summary>
        /// With these defaults and the User subfolder, Save can write a settings file without a
        /// naming call first.
        /// </summary>
        public SettingsFiles()
        {
            _fileVersionNumber = "03.00"; //binary file revision. 
            _fileType = "PIC_SETTINGS";
        }

        /// <summary>
        /// Leaves the header type null, so a naming call has to set it before Save pads it by its
        /// length.
        /// </summary>
        public SettingsFiles(dispTcpVersionInfo dtvi)
        {
            _vi = dtvi;
            _fileVersionNumber = "03.00"; //binary file revision. 
        }

        public static void SetLogFile(LogFile log)
        {
            Logger = log;
        }

        public dispTcpVersionInfo VersionInfo
        {
            get { return _vi; }
        }

        public static string ProgramRootPath
        {
            // Root of the system drive, e.g. C:\Ralvoria\MADIe when Windows sits on C.
            get { return Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe"); }
        }

        /// <summary>
        /// Follows _filePath, so its value changes after each naming call.
        /// </summary>
        public string UserPath
        {
            get { return Path.Combine(SettingsFiles.ProgramRootPath, this._filePath); }
        }

        public static string ResourcePath
        {
            get { return Path.Combine(SettingsFiles.ProgramRootPath, "Resources"); }
        }

        public static string ProgrammingPath
        {
            get { return Path.Combine(SettingsFiles.ProgramRootPath, "ProgrammingFiles"); }
        }

        public static string FacilityConfigPath
        {
            get { return Path.Combine(SettingsFiles.ProgramRootPath, "FacilityConfig"); }
        }

        /// <summary>
        /// E: becomes E:\ through DriveInfo.Name and the subfolder is appended; null comes back
        /// when the text is not letter plus colon or the drive root does not exist. A null
        /// USB_Drive throws at Trim.
        /// </summary>
        public string USBPath
        {
            get
            {
                if (this.USB_Drive.Trim().Length == 2 && this.USB_Drive.IndexOf(':') == 1)
                {
                    DriveInfo di = new DriveInfo(this.USB_Drive);
                    if (Directory.Exists(di.Name))
                    {
                        return Path.Combine(di.Name, "Ralvoria");
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The list is rebuilt from the USB folder when USB_Drive differs from USB_LastPath;
        /// otherwise the cached list is returned.
        /// </summary>
        public ArrayList CurrentUSBFiles
        {
            get
            {
                if (this.USB_Drive != this.USB_LastPath)
                {
                    this._CurrentUSBFiles = new ArrayList();
                    //refresh the local cache
                    this._CurrentUSBFiles = getUSBFiles();
                }
                return this._CurrentUSBFiles;
            }
        }

        /// <summary>
        /// Builds the same path as UserPath, so both follow _filePath.
        /// </summary>
        public string SavePath
        {
            get { return Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", this._filePath); }
        }

        /// <summary>
        /// Once _filename is set, later calls return it even for a different ftype.
        /// </summary>
        public string FileName(fileTypes ftype)
        {
            if (this._filename == null)
            {
                this._filename = getProgrammingFileName(ftype);
            }
            return this._filename;
        }

        /// <summary>
        /// The two settings types get an empty string, which delProgrammingFiles then turns into
        /// the pattern *.woh.
        /// </summary>
        public string getPartNumberFromFileType(fileTypes ftype)
        {
            switch (ftype)
            {
                case fileTypes.MainFPGA:
                    return "848240";
                case fileTypes.GraphicsFPGA:
                    return "848241";
                case fileTypes.PICMain:
                    return "848239";
                case fileTypes.PICBlInstaller:
                    return "848252";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Each firmware case fills {0} with the part number and {1} with a version read from
        /// VersionInfo, so those cases need the constructor that takes version info. For example,
        /// part 848240 with version 01.23 gives 848240_MAIN_FPGA_V01.23.woh. Every case also resets
        /// _fileType, _filePath and _fileVersionNumber.
        /// </summary>
        public string getProgrammingFileName(fileTypes ftype)
        {
            string fname = "";
            string PartNumber = "";
            switch (ftype)
            {
                case fileTypes.MainFPGA:
                    fname += "{0}_MAIN_FPGA_V{1}.woh";
                    this._fileType = "MAIN_FPGA";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848240"; //The remote asset ID.
                    this._fileVersionNumber = this.VersionInfo.MainFpgaVersionMsb + '.' + this.VersionInfo.MainFpgaVersionLsb;
                    break;
                case fileTypes.GraphicsFPGA:
                    fname += "{0}_GRPX_FPGA_V{1}.woh";
                    this._fileType = "GRAPHICS_FPGA";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848241"; //The remote asset ID.
                    this._fileVersionNumber = this.VersionInfo.GraphicsFpgaVersionMsb + '.' + this.VersionInfo.GraphicsFpgaVersionLsb;
                    break;
                case fileTypes.PICMain:
                    fname += "{0}_PIC_MAIN_V{1}.woh";
                    this._fileType = "PIC_MAIN";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848239"; //The remote asset ID.
                    this._fileVersionNumber = this.VersionInfo.ApplicationVersionMsb + '.' + this.VersionInfo.ApplicationVersionLsb;
                    break;
                case fileTypes.PICSettings:
                    fname = "AMP1-MADIe Settings.wmad";
                    this._fileType = "PIC_SETTINGS";
                    this._filePath = "User";
                    this._fileVersionNumber = "03.00";
                    break;
                case fileTypes.PICSettingsFacility:
                    fname = "not used";
                    this._fileType = "FACILITY_SET";
                    this._filePath = "FacilityConfig";
                    this._fileVersionNumber = "03.01";
                    break;
                case fileTypes.PICBlInstaller:
                    fname += "{0}_PIC_BL_INSTALLER_V{1}.woh";
                    this._fileType = "PIC_BL_INSTALLR";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848252"; //The remote asset ID.
                    this._fileVersionNumber = "03.01";
                    break;
                default:
                    break;
            }
            // Settings names contain no placeholders and are returned as set above.
            if (ftype != fileTypes.PICSettings && ftype != fileTypes.PICSettingsFacility)
            {
                fname = String.Format(fname, PartNumber, _fileVersionNumber);
            }
            return fname;
        }

        /// <summary>
        /// Same naming as getProgrammingFileName, but the version is the highest among local
        /// programming files rather than the device's. The settings types fall to default and
        /// format an empty pattern, giving an empty string.
        /// </summary>
        public string getLocalProgrammingFileName(fileTypes ftype)
        {
            string fname = "";
            string PartNumber = "";
            switch (ftype)
            {
                case fileTypes.MainFPGA:
                    fname += "{0}_MAIN_FPGA_V{1}.woh";
                    this._fileType = "MAIN_FPGA";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848240"; //The remote asset ID.
                    this._fileVersionNumber = ProgrammingFileVersion(ftype);
                    break;
                case fileTypes.GraphicsFPGA:
                    fname += "{0}_GRPX_FPGA_V{1}.woh";
                    this._fileType = "GRAPHICS_FPGA";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848241"; //The remote asset ID.
                    this._fileVersionNumber = ProgrammingFileVersion(ftype);
                    break;
                case fileTypes.PICMain:
                    fname += "{0}_PIC_MAIN_V{1}.woh";
                    this._fileType = "PIC_MAIN";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848239"; //The remote asset ID.
                    this._fileVersionNumber = ProgrammingFileVersion(ftype);
                    break;
                case fileTypes.PICBlInstaller:
                    fname += "{0}_PIC_BL_INSTALLER_V{1}.woh";
                    this._fileType = "PIC_BL_INSTALLR";
                    this._filePath = "ProgrammingFiles";
                    PartNumber = "848252"; //The remote asset ID.
                    this._fileVersionNumber = ProgrammingFileVersion(ftype);
                    break;
                default:
                    break;
            }
            fname = String.Format(fname, PartNumber, _fileVersionNumber);
            return fname;
        }

        /// <summary>
        /// Scans the cached paths for names containing the part number and keeps the highest
        /// version, compared as floats: 01.23 beats 01.09 because 1.23 &gt; 1.09. Returns 00.00
        /// when nothing matches.
        /// </summary>
        public string ProgrammingFileVersion(fileTypes ftype)
        {
            // The null test limits the directory scan to the first call.
            if (object.Equals(this._aryProgFiles, null)) { this._aryProgFiles = getProgrammingFiles(); }
            string RefPart = "";
            // The settings types leave RefPart empty, and IndexOf of an empty string is 0, so
            // every cached file then counts as a match.
            switch (ftype)
            {
                case fileTypes.MainFPGA:
                    RefPart = "848240";
                    break;
                case fileTypes.GraphicsFPGA:
                    RefPart = "848241";
                    break;
                case fileTypes.PICMain:
                    RefPart = "848239";
                    break;
                case fileTypes.PICBlInstaller:
                    RefPart = "848252";
                    break;
            }

            string lastref = "00.00";
            //Iterate through the collection
            for (int i = 0; i < _aryProgFiles.Count; i++)
            {
                string fname = Convert.ToString(_aryProgFiles[i]);
                if (fname.IndexOf(RefPart) > -1)
                {
                    // Takes the five characters before the extension: in
                    // 848240_MAIN_FPGA_V01.23.woh the start is length minus 5 minus 4, which lands
                    // on 01.23.
                    string filever = fname.Substring(fname.Length - 5 - Path.GetExtension(fname).Length, 5);
                    foreach (char c in filever)
                    {
                        // A non-numeric candidate is skipped: it stands for the best version found
                        // so far, and the scan goes on with the next file.
                        if (!char.IsDigit(c) && '.' != c)
                        {
                            filever = lastref;
                            break;
                        }
                    }
                    // Text such as 1.2.3 passes the character check but fails float.Parse; the
                    // exception is logged and that file ignored.
                    try
                    {
                        float versioncontent = float.Parse(filever, CultureInfo.InvariantCulture.NumberFormat);
                        if (versioncontent > float.Parse(lastref, CultureInfo.InvariantCulture.NumberFormat))
                        {
                            lastref = filever;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogError(ex);
                    }
                }
            }
            return lastref;
        }

        /// <summary>
        /// Applies the same five-character rule to one name: null, a non-numeric slice or a value
        /// not above zero all give 00.00. A name shorter than five characters plus its extension
        /// makes Substring throw.
        /// </summary>
        public string ProgrammingFileVersion(string filename)
        {
            string lastref = "00.00";
            if (filename == null) { return lastref; }
            string filever = filename.Substring(filename.Length - 5 - Path.GetExtension(filename).Length, 5);
            foreach (char c in filever)
            {
                if (!char.IsDigit(c) && '.' != c)
                {
                    return lastref;
                }
            }
            try
            {
                float versioncontent = float.Parse(filever, CultureInfo.InvariantCulture.NumberFormat);
                if (versioncontent > float.Parse(lastref, CultureInfo.InvariantCulture.NumberFormat))
                {
                    lastref = filever;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return lastref;
        }

        /// <summary>
        /// Returns the first six characters when they are digits or dots and parse above zero, else
        /// 000000. A name shorter than six characters makes Substring throw.
        /// </summary>
        public string FilePartnumber(string filename)
        {
            string lastPart = "000000";
            string part = filename.Substring(0, 6);

            foreach (char c in part)
            {
                if (!char.IsDigit(c) && '.' != c)
                {
                    return lastPart;
                }
            }
            try
            {
                float versioncontent = float.Parse(part, CultureInfo.InvariantCulture.NumberFormat);
                if (versioncontent > float.Parse(lastPart, CultureInfo.InvariantCulture.NumberFormat))
                {
                    lastPart = part;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return lastPart;
        }

        /// <summary>
        /// Chains the part-number lookup with the version parse; 00.00 when no local file exists.
        /// </summary>
        public string getLocalProgrammingFileVersion(string PartNumber)
        {
            string filename = getLocalProgrammingFileName(PartNumber);
            if (filename != null)
            {
                return ProgrammingFileVersion(filename);
            }
            return "00.00";
        }

        /// <summary>
        /// Returns the alphabetically first &lt;part&gt;_*.woh name in ProgrammingPath, without its
        /// folder, or null. GetFileSystemInfos throws DirectoryNotFoundException when the folder is
        /// missing.
        /// </summary>
        public string getLocalProgrammingFileName(string PartNumber)
        {
            ArrayList aryFileLists = new ArrayList();
            DirectoryInfo diprog = new DirectoryInfo(ProgrammingPath);
            FileSystemInfo[] finta = diprog.GetFileSystemInfos(PartNumber.Trim() + "_*.woh");
            aryFileLists.AddRange(finta.OrderBy(f => f.Name).ToArray());
            if (aryFileLists.Count > 0)
            {
                return Path.GetFileName(((FileSystemInfo)aryFileLists[0]).FullName);
            }
            return null;
        }

        /// <summary>
        /// Same lookup in the Resources folder, with any extension.
        /// </summary>
        public string getLocalResourceFileName(string PartNumber)
        {
            ArrayList aryFileLists = new ArrayList();
            DirectoryInfo dires = new DirectoryInfo(SettingsFiles.ResourcePath);
            FileSystemInfo[] finta = dires.GetFileSystemInfos(PartNumber.Trim() + "_*.*");
            aryFileLists.AddRange(finta.OrderBy(f => f.Name).ToArray());
            if (aryFileLists.Count > 0)
            {
                return Path.GetFileName(((FileSystemInfo)aryFileLists[0]).FullName);
            }
            return null;
        }

        /// <summary>
        /// Only the file-name part of Search is used as the pattern, so wildcards in it work; the
        /// alphabetically last match comes back as a full path.
        /// </summary>
        public string getLocalResourceFileNameByLookup(string Search)
        {
            ArrayList aryFileLists = new ArrayList();
            DirectoryInfo dires = new DirectoryInfo(SettingsFiles.ResourcePath);
            FileSystemInfo[] finta = dires.GetFileSystemInfos(Path.GetFileName(Search));
            aryFileLists.AddRange(finta.OrderBy(f => f.Name).ToArray());
            if (aryFileLists.Count > 0)
            {
                return Path.Combine(SettingsFiles.ResourcePath, Path.GetFileName(((FileSystemInfo)aryFileLists[aryFileLists.Count - 1]).FullName));
            }
            return null;
        }

        public string getLocalFacilityConfigFileNameByLookup(string Search)
        {
            ArrayList aryFileLists = new ArrayList();
            DirectoryInfo dires = new DirectoryInfo(SettingsFiles.FacilityConfigPath);
            // Creating the folder first keeps GetFileSystemInfos from throwing when it does not
            // yet exist.
            if (dires.Exists == false) { dires.Create(); }
            FileSystemInfo[] finta = dires.GetFileSystemInfos(Path.GetFileName(Search));
            aryFileLists.AddRange(finta.OrderBy(f => f.Name).ToArray());
            if (aryFileLists.Count > 0)
            {
                return Path.Combine(SettingsFiles.FacilityConfigPath, Path.GetFileName(((FileSystemInfo)aryFileLists[aryFileLists.Count - 1]).FullName));
            }
            return null;
        }

        /// <summary>
        /// With DeleteCustomFile false only *_Default_*.wmfs files go; with true every .wmfs file
        /// does. Deletion stops at the first failure and returns false, with earlier files already
        /// removed.
        /// </summary>
        public bool delFacilityConfigFiles(bool DeleteCustomFile)
        {
            string[] files = Directory.GetFiles(FacilityConfigPath, "*.wmfs");
            if (DeleteCustomFile == false) { files = Directory.GetFiles(FacilityConfigPath, "*_Default_*.wmfs"); }
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    Logger.WriteToLog(" -- " + Path.GetFileName(file) + "Could not be deleted.  It is in use or set to read-only.");
                    MessageBox.Show("The facility configuration file cannot be removed. \nThe file: " + Path.GetFileName(file) + " is in use or set to read-only.",
                                    "Unable to Delete Old File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                Logger.WriteToLog(" -- Deleted " + file);
            }
            return true;
        }

        /// <summary>
        /// Deletes every &lt;part&gt;*.woh file for the type; for the settings types the part is
        /// empty and every .woh file matches. Stops and returns false at the first file that cannot
        /// be deleted.
        /// </summary>
        public bool delProgrammingFiles(fileTypes ftype)
        {
            string[] files = Directory.GetFiles(SettingsFiles.ProgrammingPath, this.getPartNumberFromFileType(ftype) + "*.woh");
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    Logger.WriteToLog(" -- " + Path.GetFileName(file) + "Could not be deleted.  It is in use or set to read-only.");
                    MessageBox.Show("The programming file cannot be removed. \nThe file: " + Path.GetFileName(file) + " is in use or set to read-only.",
                                    "Unable to Delete Old File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error); 
                    return false;
                }
                Logger.WriteToLog(" -- Deleted " + file);
            }
            return true;
        }

        /// <summary>
        /// As the fileTypes overload, but the part text is used exactly as given.
        /// </summary>
        public bool delProgrammingFiles(string PartNumber)
        {
            string[] files = Directory.GetFiles(SettingsFiles.ProgrammingPath, PartNumber + "*.woh");
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    Logger.WriteToLog(" -- " + Path.GetFileName(file) + "Could not be deleted.  It is in use or set to read-only.");
                    MessageBox.Show("The programming file cannot be removed. \nThe file: " + Path.GetFileName(file) + " is in use or set to read-only.",
                                    "Unable to Delete Old File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                Logger.WriteToLog(" -- Deleted " + file);
            }
            return true;
        }

        /// <summary>
        /// Any name containing _MANUAL_ clears all manual PDFs; any other name clears every
        /// *_README_* file, whatever name was passed.
        /// </summary>
        public bool delResourceFiles(string fileName)
        {
            string filePattern = null;
            if (fileName.Contains("_MANUAL_"))
            {
                filePattern = "*_MANUAL_*.pdf";
            }
            else
            {
                filePattern = "*_README_*";
            }
            string[] files = Directory.GetFiles(SettingsFiles.ResourcePath, filePattern);
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    Logger.WriteToLog(" -- " + Path.GetFileName(file) + "Could not be deleted.  It is in use or set to read-only.");
                    MessageBox.Show("A resource file cannot be removed. \nThe file: " + Path.GetFileName(file) + " is in use or set to read-only.",
                                    "Unable to Delete Old File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                Logger.WriteToLog(" -- Deleted " + file);
            }
            return true;
        }

        /// <summary>
        /// Gathers full paths for the four firmware part prefixes in that order; on an error, paths
        /// already added are still returned.
        /// </summary>
        private ArrayList getProgrammingFiles()
        {
            ArrayList programFiles = new ArrayList();
            try
            {
                programFiles.AddRange(Directory.GetFiles(SettingsFiles.ProgrammingPath, "848240*.woh")); //Main FPGA
                programFiles.AddRange(Directory.GetFiles(SettingsFiles.ProgrammingPath, "848241*.woh")); //Grph FPGA
                programFiles.AddRange(Directory.GetFiles(SettingsFiles.ProgrammingPath, "848239*.woh")); //PIC_Main
                programFiles.AddRange(Directory.GetFiles(SettingsFiles.ProgrammingPath, "848252*.woh")); //PIC_BL_Installer
            }
            catch (Exception ex)
            {
                Logger.WriteToLog(" -- Unable to get programming file names.  Details: ");
                LogError(ex);
                return programFiles;
            }
            return programFiles;
        }

        /// <summary>
        /// Returns an empty list when USBPath is null or missing; otherwise the .wmad entries
        /// matching the pattern, sorted by name.
        /// </summary>
        private ArrayList getUSBFiles()
        {
            ArrayList usbFiles = new ArrayList();
            if (this.USBPath != null && Directory.Exists(this.USBPath))
            {
                DirectoryInfo dires = new DirectoryInfo(this.USBPath);
                lock (dires)
                {
                    FileSystemInfo[] finta = dires.GetFileSystemInfos("? *.wmad");
                    usbFiles.AddRange(finta.OrderBy(f => f.Name).ToArray());
                }
            }

            return usbFiles;
        }

        /// <summary>
        /// Cuts trailing 0xFF bytes, then rounds the kept length up to a multiple of 4096. For
        /// 10000 bytes whose last non-0xFF byte sits at index 5000, size 5001 rounds to 8192, so
        /// input bytes 5001 to 8191 stay. An input shorter than the rounded size grows with zero
        /// bytes. Array.Resize makes a new array, so the caller's array is unchanged.
        /// </summary>
        public static byte[] TrimGraphicsFlashData(byte[] InData)
        {
            if (InData == null)
            {
                return null;
            }

            uint x;
            uint currentSize = (uint)InData.Length;
            uint newSize = currentSize;
            bool found = false;

            // Stops at the last non-0xFF byte found from the end. When every byte is 0xFF the
            // size is kept.
            for (x = currentSize; (false == found) && (x > 0); x--)
            {
                if (InData[x - 1] != 0xFF)
                {
                    newSize = x;
                    found = true;
                }
            }

            uint xcheck = newSize;
            // 4096 stays 4096, 4097 becomes 8192 and an empty array stays empty.
            if ((xcheck % 4096) != 0)
            {
                xcheck = newSize + (4096 - (newSize % 4096));
            }

            Array.Resize(ref InData, (int)xcheck);

            return InData;
        }

        /// <summary>
        /// Layout: bytes 0-63 header text, 64-67 payload length, 68-71 checksum, 72-79 zero, then
        /// the payload from 80. An empty payload writes no file.
        /// </summary>
        public bool Save(string file, byte[] data)
        {
            bool ret = false;
            if (data.Length == 0) { return true; }
            try
            {
                // CreateDirectory does nothing when the parent folder already exists.
                if (!Directory.Exists(Path.GetFullPath(file)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                }
                // File.OpenWrite does not truncate, so deleting first keeps a longer old file from
                // leaving its tail after the new data.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                using (BinaryWriter sw = new BinaryWriter(File.OpenWrite(file)))
                {
                    //header 64 bytes
                    string sheader = FixedLengthPadding(_fileType, "", 16);
                    // FixedLengthPadding puts padding between name and value and one '_' after the
                    // value: TIME: with 09:30 becomes TIME:_____09:30_, 16 characters.
                    sheader += FixedLengthPadding("DATE:", DateTime.Now.ToString("yyyyMMdd"), 16);
                    sheader += FixedLengthPadding("TIME:", DateTime.Now.ToString("HH:mm"), 16);
                    sheader += FixedLengthPadding("VERSION:", _fileVersionNumber, 16);
                    // Sixty-four bytes only while each segment fits in 16 ASCII characters; a
                    // longer type or version moves every later offset.
                    byte[] BinHead = System.Text.Encoding.UTF8.GetBytes(sheader); //64

                    byte[] BinLen = new byte[4];
                    byte[] BinCrc = new byte[8];

                    // Eighty bytes of framing plus the payload.
                    int memalloc = BinHead.Length + BinLen.Length + 4 + BinCrc.Length + data.Length;
                    byte[] bydata = new byte[memalloc];
                    int x;
                    for (x = 0; x < BinHead.Length; x++)
                    {
                        bydata[x] = BinHead[x];
                    }
                    // BitConverter gives host order; reversing makes it most significant byte
                    // first on little-endian machines, so 300 is stored as 00 00 01 2C.
                    BinLen = BitConverter.GetBytes(data.Length);//4
                    BinLen = ReverseBytes(BinLen);
                    for (x = 0; x < BinLen.Length; x++) //length
                    {
                        bydata[BinHead.Length + x] = BinLen[x];
                    }
                    // 4 - unused - lets  used them for data allignment
                    for (x = 0; x < BinCrc.Length; x++) //crc
                    {
                        bydata[BinHead.Length + BinLen.Length + 4 + x] = BinCrc[x];
                    }
                    for (x = 0; x < data.Length; x++) //data
                    {
                        bydata[x + BinHead.Length + BinLen.Length + 4 + BinCrc.Length] = data[x];
                    }
                    // The sum runs while bytes 68 to 79 are still zero, and the result lands at 68
                    // to 71, which isFileCheckSumValid leaves out of its own sum.
                    bydata = setFileHeaderCheckSum(bydata, BinHead.Length + BinLen.Length);
                    sw.Write(bydata);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                ret = true;
                Logger.WriteToLog(" -- File write failed.  Details: ");
                LogError(ex);
            }
            return ret;
        }

        /// <summary>
        /// Reads the whole file to check the checksum, then rewinds to parse it. A missing file, a
        /// bad checksum or a stored length that differs from file size minus 80 throws. The VERSION
        /// segment is not read back.
        /// </summary>
        public FileObject Open(string file)
        {
            FileObject data = new FileObject();
            if (!File.Exists(file))
            {
                throw new Exception(" -- " + file + " does not exist.");
            }
            using (BinaryReader sr = new BinaryReader(File.OpenRead(file)))
            {
                byte[] memin = new byte[sr.BaseStream.Length];
                sr.Read(memin, 0, memin.Length);
                if (isFileCheckSumValid(memin))
                {
                    sr.BaseStream.Position = 0;
                    byte[] inheader = new byte[64];
                    sr.Read(inheader, 0, 64); //header
                    string fileheader = System.Text.Encoding.UTF8.GetString(inheader);
                    // Fifteen characters with '_' trimmed from the end: GRAPHICS_FPGA___ gives
                    // GRAPHICS_FPGA, and a 15-character type such as PIC_BL_INSTALLR comes back
                    // whole.
                    data.Type = fileheader.Substring(0, 15).TrimEnd(new char[] { '_' });
                    // Taking 15 characters drops each segment's final '_' before RemovePadding
                    // strips the rest.
                    data.Date = RemovePadding(fileheader.Substring(16, 15));
                    data.Time = RemovePadding(fileheader.Substring(32, 15));

                    byte[] inlen = new byte[4];
                    sr.Read(inlen, 0, inlen.Length);
                    UInt32 inlenval = BitConverter.ToUInt32(ReverseBytes(inlen), 0);
                    // The checksum bytes and the zero block are read only to move the stream
                    // forward.
                    byte[] incrc = new byte[4];
                    sr.Read(incrc, 0, incrc.Length);
                    byte[] incheck = new byte[8];
                    sr.Read(incheck, 0, incheck.Length);

                    long reportedExcess = sr.BaseStream.Length;
                    // Payload size comes from the file size, so the stored length serves only as a
                    // check.
                    byte[] indata = new byte[reportedExcess - 80]; //80

                    if (indata.Length != inlenval)
                    {
                        throw new Exception(" -- " + file + " reported length mismatch. Expected: " + inlenval + " Obtained: " + indata.Length);
                    }

                    sr.BaseStream.Position = 80;
                    sr.Read(indata, 0, indata.Length);
                    data.Data = indata;
                }
                else
                {
                    throw new Exception(" -- " + file + " has an invalid checksum.");
                }
            }
            return data;
        }

        /// <summary>
        /// Sums every byte with uint wraparound, negates in two's complement and stores the result
        /// most significant byte first at offset to offset+3 on little-endian hosts. A sum of
        /// 0x1234 gives 0xFFFFEDCC, written FF FF ED CC. The four target bytes must be zero
        /// beforehand for isFileCheckSumValid to agree.
        /// </summary>
        public static byte[] setFileHeaderCheckSum(byte[] b, int offset = 4)
        {
            uint sum = 0;
            for (int i = 0; i < b.Length; i++)
            {
                sum += (uint)b[i];
            }
            sum = ~sum + 1;
            byte[] bSent = BitConverter.GetBytes(sum);
            b[3 + offset] = bSent[0];
            b[2 + offset] = bSent[1];
            b[1 + offset] = bSent[2];
            b[0 + offset] = bSent[3];
            return b;
        }

        /// <summary>
        /// Recomputes the sum over every byte except 68 to 72 and compares it with bytes 68-71.
        /// Byte 72 starts the zero block, so leaving it out does not change a sum Save took with it
        /// at zero.
        /// </summary>
        public bool isFileCheckSumValid(byte[] b)
        {
            uint sum = 0;
            for (int i = 0; i < b.Length; i++)
            {
                if (i < 68 || i > 72)
                {
                    sum += (uint)b[i];
                }
            }
            sum = ~sum + 1;
            byte[] bCalc = BitConverter.GetBytes(sum);
            byte[] bReceived = new byte[4];
            bReceived[3] = bCalc[0];
            bReceived[2] = bCalc[1];
            bReceived[1] = bCalc[2];
            bReceived[0] = bCalc[3];
            for (int i = 0; i < 4; i++)
            {
                if (b[i + 68] != bReceived[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Result is name, padding, value, then one '_'; when name and value already reach the
        /// length no padding is added and the result can exceed RequiredLength.
        /// </summary>
        private string FixedLengthPadding(string segmentName, string segmentValue, int RequiredLength)
        {
            char padchar = '_';
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            segmentValue += padchar;
            sb.Append(segmentName);
            int padLen = RequiredLength - (segmentName.Length + segmentValue.Length);
            if (padLen < 0) { padLen = 0; }
            sb.Append(padchar, padLen);
            sb.Append(segmentValue);
            return sb.ToString();
        }

        /// <summary>
        /// Keeps what follows the first ':', without its '_' padding: "DATE:__20240105" gives
        /// "20240105". A segment without ':' is kept whole, less its padding.
        /// </summary>
        private string RemovePadding(string segment)
        {
            string value = segment.Substring(segment.IndexOf(':') + 1, segment.Length - segment.IndexOf(':') - 1); //Strip off header     
            string value2 = value.TrimStart(new char[] { '_' });  //Strip off leading padding
            value = value2.TrimEnd(new char[] { '_' });  //Strip off trailing padding
            return value;
        }

        /// <summary>
        /// Returns a new array in reverse order; the input is left as it was.
        /// </summary>
        private byte[] ReverseBytes(byte[] indata)
        {
            byte[] rbytes = new byte[indata.Length];
            for (int i = 0; i < indata.Length; i++)
            {
                rbytes[i] = indata[indata.Length - 1 - i];
            }
            return rbytes;
        }

        /// <summary>
        /// Forwards to UnitCommands.Logger only when the first open form is a MainForm; otherwise
        /// the exception is dropped.
        /// </summary>
        private void LogError(Exception ex)
        {
            if (Application.OpenForms.Count > 0)
            {
                MainForm mf = Application.OpenForms[0] as MainForm;
                if (mf != null)
                {
                    UnitCommands.Logger.LogError(ex);
                }
            }
        }

        /// <summary>
        /// Result of Open: the header's type, date and time text and the payload read from byte 80
        /// on.
        /// </summary>
        public class FileObject
        {
            public string Type;
            public string Date;
            public string Time;
            public byte[] Data;
        }
    }
}
