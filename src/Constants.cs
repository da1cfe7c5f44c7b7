/*
 * Holds the program's fixed values: version strings and their numeric forms, folder and file names
 * with their search patterns, the discovery port, and the sizes and flash addresses of firmware
 * images. All of them are compile-time constants, so code that uses them picks up a change only
 * when it is rebuilt.
 */
using System;
using System.Windows.Forms;

namespace MADIe
{
	internal static class Constants
	{
		public const string CurrentVersion = "03.06";
		public const string CurrentNvRamVersionString = "03.00";
        /// <summary>
        /// 768 is 0x0300, which packs the 03 and 00 of CurrentNvRamVersionString as the high and
        /// low byte, so the two must change together.
        /// </summary>
        public const UInt16 CurrentNvRamVersionShort = 768;
        /// <summary>
        /// 258 is 0x0102 in the same high-byte, low-byte packing.
        /// </summary>
        public const UInt16 NvRamVersionShort0102 = 258;
		public const string CurrentFacilityVersion = "03.01";
		public const string CurrentBlInstallerVersion = "03.01";

        //Config file constants
		public const string LOG_FILE_NAME					= "Ralvoria_AMP1-MADIe_Update_Log ";
		public const string LOG_FILE_SEARCH_NAME			= "*Update_Log*.txt";
		public const byte MAX_NUM_LOG_FILES					= 100;
		/// <summary>
		/// The escaped backslash makes this a two-level relative path.
		/// </summary>
		public const string PROGRAM_BASE_FOLDER				= "Ralvoria\\MADIe";
		public const string USER_DIRECTORY					= "User";
		public const string PROGRAMMING_FOLDER				= "ProgrammingFiles";
		public const string DOCUMENTATION_FOLDER			= "Resources";
		public const string FACILITY_CONFIG_FOLDER			= "FacilityConfig";

		//Firmware Constants
		public const UInt16 MADIE_UNIT_TYPE					= 0x0001;

		//Document file constants
		public const string DOCUMENTATION_README_FILE_NAME	= "AMP1-MADIe_README";
		public const string DOCUMENTATION_MANUAL_FILE_NAME	= "AMP1-MADIe_MANUAL";
		/// <summary>
		/// Wildcard patterns used to find the PDFs. The *_FILE_NAME constants above carry no
		/// wildcard and no extension.
		/// </summary>
		public const string DOCUMENTATION_README_SEARCH_STRING		= "*_README_*.pdf";
		public const string DOCUMENTATION_MANUAL_SEARCH_STRING		= "*AMP1-MADIe_MANUAL_*.pdf";
		public const string DOCUMENTATION_FILE_EXTENSION			= ".pdf";

        //Facility files constants and Defaults
		public const string FACILITY_CONFIG_FILE_EXTENSION				= ".wmfs";
		public const string FACILITY_CONFIG_DEFAULT_FILE_NAME			= "MADIe_Default_Facility_Settings";
		public const string FACILITY_CONFIG_CUSTOM_FILE_NAME			= "MADIe_Custom_Facility_Settings";
		/// <summary>
		/// Each pattern is its file name followed by an underscore, any text and the .wmfs
		/// extension.
		/// </summary>
		public const string FACILITY_CONFIG_DEFAULT_SEARCH_STRING		= "MADIe_Default_Facility_Settings_*.wmfs";
		public const string FACILITY_CONFIG_CUSTOM_SEARCH_STRING		= "MADIe_Custom_Facility_Settings_*.wmfs";

        //Programming files constants and Defaults
		public const string PROGRAMMING_FILE_SEARCH_STRING				= "*.woh";
		public const string PROGRAMMING_FILE_EXTENSION					= ".woh";
		public const string USB_PROGRAMMING_FOLDER_NAME					= "MADIeProgrammingFiles";
        public const string DEFAULT_UNIT_IP                     		= "169.254.1.1";
        /// <summary>
        /// UDP port on which units announce themselves (their tsEthernetInfo) for UnitDiscovery.
        /// </summary>
        public const int UNIT_DISCOVERY_UDP_PORT						= 9761;
        /// <summary>
        /// Two forms of an invalid version: a text marker, and a zero version in the same two-digit
        /// dotted form as CurrentVersion.
        /// </summary>
        public const string VERSION_INVALID                     		= "N/A";
        public const string VERSION_INVALID_ZEROS						= "00.00";

        //IP, Site, User, Password
        public const string FTP_URI_DIRECTORY				= "ftp://updates.example/ProdUpdate/AMP1-MADIe";
		public const string FTP_SITE_USER_NAME				= "<FTP_USER_NAME>";
		public const string FTP_SITE_PASSWORD				= "<FTP_PASSWORD>";

		//Firmware constants
		public const uint GrpxFPGADataLength			= 0x00200000;//2MB
		public const uint MainFPGADataLength			= 0x00100000;//1MB
		/// <summary>
		/// PICProgFlashEnd minus PICProgFlashStart is 0x5FFFC. Adding 4 for the last word gives
		/// 0x60000, which is PICProgDataLength.
		/// </summary>
		public const uint PICProgFlashStart    			= 0x9D020000;
		public const uint PICProgResetVectorOffset    	= 0x00001000;
		/// <summary>
		/// Both addresses lie below PICProgFlashStart, by 0x10000 and 0x8000 bytes.
		/// </summary>
		public const uint PICProgFlashStart_105		 	= 0x9D010000;
		public const uint PICProgFlashStart_122		 	= 0x9D018000;
		public const uint PICProgFlashEnd		    	= 0x9D07FFFC;
		public const uint PICProgDataLength		    	= 0x00060000;
		public const UInt16 PICBlVersion_100		 	= 0x0100;		//PIC BootLoader Version 1.0.0
		public const UInt16 PICBlVersion_109		 	= 0x0109;		//PIC BootLoader Version 1.0.9

		
		/// <summary>
		/// 0x1000 is 4096 bytes. PICProgDataLength (0x60000) is exactly 96 such blocks and
		/// MainFPGADataLength is 256.
		/// </summary>
		public const UInt32 FlashBlockSize				= 0x00001000;
		public const UInt32 blipProgressIncrement		= 6;

	}
}

/// <summary>
/// Declared outside the MADIe namespace, so it lives in the global namespace. tsPreset takes its
/// array lengths from these values.
/// </summary>
public static class NvRamConstants
{
    public const byte UNIT_NAME_NUM_BYTES = 16;
    public const byte NUM_PRESETS = 9;
    /// <summary>
    /// Evaluates to 8, the number of MonitorSlot entries in each tsPreset.
    /// </summary>
    public const byte NUM_MONITOR_SLOTS = (NUM_PRESETS - 1);
    /// <summary>
    /// A 19-byte name, 13 reserved bytes, 32 slot bytes and 4 reserved bytes make up the 68-byte
    /// tsPreset.
    /// </summary>
    public const byte PRESET_NAME_NUM_BYTES = 19;
    public const byte PRESET_RESERVED_A_NUM_BYTES = 13;
    public const byte PRESET_RESERVED_B_NUM_BYTES = 4;
}
