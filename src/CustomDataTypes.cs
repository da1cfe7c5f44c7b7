/*
 * Declares the binary layouts that nvBytes converts to and from byte arrays, and the code sets
 * their fields hold. The Pack = 1 structs with ByValArray fields map byte for byte onto that data:
 * tsNvRam nests tsEthernetConfig, tsUnitConfig (which nests tsMeterConfig) and nine tsPreset
 * records of eight tsMonitorSlot each, 2868 bytes in all. Embedded arrays are managed references,
 * so every array must be allocated at its SizeConst length before the struct is marshalled to
 * bytes. The te enums give the legal codes, limits and defaults of the byte fields, and
 * dispTcpVersionInfo holds tsTcpVersionInfo as text.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.Odbc;


#region Event Types
namespace MADIe
{
	//******************************************************************************************
	//LogUpdate Events
	//******************************************************************************************
  
    


	#endregion
    
    /******NEW STRUCTS ***********************/

    public  struct dispTcpVersionInfo
    {
        /// <summary>
        /// nvClass.dispTcpVersionInfoData fills each version field with two hex digits.
        /// </summary>
        public string ApplicationVersionLsb;
        public string ApplicationVersionMsb;
        public string NvRamVersionLsb;
        public string NvRamVersionMsb;

        public string MainFpgaVersionLsb;
        public string MainFpgaVersionMsb;
        public string GraphicsFpgaVersionLsb;
        public string GraphicsFpgaVersionMsb;

        public string BootloaderVersionLsb;
        public string BootloaderVersionMsb;

        /// <summary>
        /// Hardware versions become decimal text, UnitName becomes trimmed text, and MacAddress and
        /// Reserved become dash-separated hex.
        /// </summary>
        public string MainHardwareVersion;
        public string GraphicsHardwareVersion;
        public string UnitName;
        public string MacAddress;
        public string Reserved;
       
    }

    /// <summary>
    /// 1536 bytes, the same size as tsUnitConfig.ChannelName.
    /// </summary>
    public struct tsChannelNames
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1536)]
        private byte[] Name;
    }

    /// <summary>
    /// 32 bytes: address at offset 0, mask at 4, name at 8 to 23, flags at 24, reserved bytes at 25
    /// to 27 and the gateway at 28.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsEthernetConfig
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IpAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IpMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] UnitName;
        public byte IpFlags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] ReservedA;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Gateway;
    }

    /// <summary>
    /// 38 bytes: the 32-byte tsEthernetConfig followed by the 6-byte MAC. All members are
    /// byte-aligned, so default sequential layout adds no padding.
    /// </summary>
    public struct tsEthernetInfo
    {
        public tsEthernetConfig EthernetConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddress;
    }

    public struct tsGetBlVersion
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        private byte[] Version;
    }

    /// <summary>
    /// 2868 bytes, equal to nvBytes.tsNvRamDataGramLength. Four header bytes come first, then
    /// EthernetConfig at offset 4, UnitConfig at 68, the presets from 1964 to 2575 and reserved
    /// bytes up to the end. Changing the size of any field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsNvRam
    {
        public byte BootloaderFlags;
        public byte WritingNvRam;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] ReservedA;
        public tsEthernetConfig EthernetConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ReservedB;
        public tsUnitConfig UnitConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ReservedC;
        /// <summary>
        /// Nine presets of 68 bytes make 612 bytes. This literal 9, NvRamConstants.NUM_PRESETS and
        /// the loop in nvClass all count the same presets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public tsPreset[] Preset;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ReservedD;
        public byte PreviouslyUsedA;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] ReservedE;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] ReservedF;
    }

    /// <summary>
    /// The unit's meter settings, ten bytes. Scale is a teMeterScales, the two ballistics are
    /// teMeterBallistics, MeteringPoint is a teMeteringPoint; the limits and the reference are
    /// negative dB values.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsMeterConfig
    {
        public byte Scale;
        public byte FloatBallistic;
        public byte BarBallistic;
        /// <summary>
        /// sbyte covers -128..127, so each dB setting fits in one byte.
        /// </summary>
        public sbyte Reference;
        public sbyte TopMidLimit;
        public sbyte BotMidLimit;
        public byte TopColorIndx;
        public byte MidColorIndx;
        public byte BottomColorIndx;
        public byte MeteringPoint;
    }

    /// <summary>
    /// One of a preset's eight monitor slots: the input channel (0..63), its outputs
    /// (teOutputAssignments), its trim (teChannelTrimLimits, MUTE_TRIM_LEVEL for mute) and its
    /// lock (teChannelLock).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsMonitorSlot
    {
        public byte Channel;
        public byte Output;
        /// <summary>
        /// An sbyte holds every value from MUTE_TRIM_LEVEL (-41) up to MAX_TRIM_LEVEL (12).
        /// </summary>
        public sbyte Trim;
        public byte Lock;
    }

    /// <summary>
    /// 68 bytes: name 19, reserved 13, eight monitor slots of 4 bytes and reserved 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsPreset
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = NvRamConstants.PRESET_NAME_NUM_BYTES)]
        public byte[] Name;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = NvRamConstants.PRESET_RESERVED_A_NUM_BYTES)]
        public byte[] ReservedA;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = NvRamConstants.NUM_MONITOR_SLOTS)]
        public tsMonitorSlot[] MonitorSlot;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = NvRamConstants.PRESET_RESERVED_B_NUM_BYTES)]
        public byte[] ReservedB;

        /// <summary>
        /// An empty preset whose arrays have their full lengths, as marshalling needs them.
        /// </summary>
        public static tsPreset Create()
        {
            // new tsPreset() leaves every array null. Each array is then sized to its SizeConst,
            // and the eight slots start with all fields at 0.
            tsPreset item = new tsPreset();

            item.Name = new byte[NvRamConstants.PRESET_NAME_NUM_BYTES];
            item.ReservedA = new byte[NvRamConstants.PRESET_RESERVED_A_NUM_BYTES];
            item.MonitorSlot = new tsMonitorSlot[NvRamConstants.NUM_MONITOR_SLOTS];
            item.ReservedB = new byte[NvRamConstants.PRESET_RESERVED_B_NUM_BYTES];
            return item;
        }

        /// <summary>
        /// By content, so that a preset read from a unit or a file equals Create() while empty.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Only a boxed tsPreset can compare equal; null or any other type gives false.
            if (!(obj is tsPreset))
                return false;
            tsPreset other = (tsPreset)obj;
            // MonitorSlot elements use default struct equality, which compares them field by
            // field.
            return SameItems(Name, other.Name) && SameItems(ReservedA, other.ReservedA)
                && SameItems(MonitorSlot, other.MonitorSlot) && SameItems(ReservedB, other.ReservedB);
        }

        private static bool SameItems<T>(T[] a, T[] b)
        {
            // Two arrays match when they are the same reference or both null. If only one is null
            // they differ; otherwise lengths and every element must match, so a 19-byte name never
            // equals an 18-byte one.
            return a == b || (a != null && b != null && System.Linq.Enumerable.SequenceEqual(a, b));
        }

        public override int GetHashCode()
        {
            // Hashes on the first name byte only. Equal presets have equal Name contents and so
            // share this hash, while presets whose names start with the same byte collide.
            return Name == null ? 0 : Name[0];
        }
    }

    /// <summary>
    /// The unit's settings, 1864 bytes: 29 bytes of options and meter settings, the channel
    /// names (64 channels x 2 lines x 12 bytes) and reserved bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsUnitConfig
    {
        /// <summary>
        /// Two bytes at offset 0. nvClass sets this to CurrentNvRamVersionShort (768, 0x0300) on a
        /// new instance.
        /// </summary>
        public UInt16 NvRamVersion;
        public byte PreviouslyUsedA;
        public byte LockoutFlags;
        public byte LastPresetNum;
        public byte SpeakerMute;
        public byte InputSelect;
        public byte ChannelSelectMode;
        public byte OutputReclock;
        public byte AudioDelay;
        public byte AnalogOutput;
        public byte LeftScreenBrightness;
        public byte RightScreenBrightness;
        /// <summary>
        /// Pack = 1 keeps this two-byte field at offset 13. Default packing would insert a padding
        /// byte and move it to 14.
        /// </summary>
        public UInt16 ScreenSaverTime;
        public byte TcOptions;
        public sbyte TcBass;
        public sbyte TcTreble;
        public byte TcLowCut;
        /// <summary>
        /// Starts at offset 19 and takes ten bytes, so ChannelName begins at 29.
        /// </summary>
        public tsMeterConfig MeterConfig;
        /// <summary>
        /// 64 x 2 x 12 = 1536 bytes. Each 12-byte line is ChannelNameNumBytesPerLine text bytes
        /// plus ChannelNameNumReservedBytesPerLine reserved bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ChannelNameConstants.NumMadiInputChannels * ChannelNameConstants.ChannelNameNumLines * ChannelNameConstants.ChannelNameTotalNumBytesPerLine)]
        public byte[] ChannelName;
        /// <summary>
        /// 29 + 1536 + 299 gives the 1864-byte total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 299)]
        public byte[] Reserved;
    }

    public struct tsPresetNames
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 152)]
        private byte[] Name;
        private byte CurrentPreset;
    }

    /// <summary>
    /// 38 bytes: thirteen single-byte fields, then the 16-byte name at offset 13, the MAC at 29 and
    /// 3 reserved bytes at 35. nvClass reads bytes 0, 1 and 4 to 7 directly at these offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tsTcpVersionInfo
    {
        public byte ApplicationVersionLsb;
        public byte ApplicationVersionMsb;
        public byte NvRamVersionLsb;
        public byte NvRamVersionMsb;
        public byte MainFpgaVersionLsb;
        public byte MainFpgaVersionMsb;
        public byte GraphicsFpgaVersionLsb;
        public byte GraphicsFpgaVersionMsb;
        public byte BootloaderVersionLsb;
        public byte BootloaderVersionMsb;
        public byte MainHardwareVersion;
        public byte GraphicsHardwareVersion;
        public byte ReservedA;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] UnitName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MacAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Reserved;
    }

    public struct tsVersionInfo
    {
        private UInt16 Application;
        private UInt16 NvRam;
        private UInt16 MainFpga;
        private UInt16 GraphicsFpga;
        private UInt16 BootloaderVersion;
        private byte MainBoardRevision;
        private byte FrontPanelBoardRevision;
        private byte ReservedA;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        private byte[] UnitName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        private byte[] MacAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        private byte[] Reserved;
    }
    /*****************************************/
    /******NEW ENUMS ***********************/

    public enum teAnalogOutputOptions : byte
    {
        ANALOG_OUTPUT_FIXED = 0,
        ANALOG_OUTPUT_CONTROLLED = 1,
        NUM_ANALOG_OUTPUT_OPTIONS = 2,
        /// <summary>
        /// DEFAULT_ shares the value 0 with ANALOG_OUTPUT_FIXED, and Enum.ToString may return
        /// either name for a repeated value. NUM_ counts the valid codes 0 and 1.
        /// </summary>
        DEFAULT_ANALOG_OUTPUT_OPTION = 0,
    }

    public enum teAudioDelayTimes : byte
    {
        NO_DELAY = 0,
        MINIMUM_NON_AUDIO_DETECT_DELAY = 4,
        MINIMUM_PA_DETECT_DELAY = 84,
        /// <summary>
        /// Delays run 0..160, and the default equals MINIMUM_PA_DETECT_DELAY.
        /// </summary>
        MAX_AUDIO_DELAY = 160,
        DEFAULT_DELAY = 84,
    }

    /// <summary>
    /// Bit flags that combine with |; for example, RUN_APPLICATION | UPDATE_MAIN_FPGA is 0x11.
    /// </summary>
    [Flags]
    public enum teBootloaderFlags : byte
    {
        RUN_APPLICATION = 0x01,
        UPDATE_BOOTLOADER = 0x02,
        UPDATE_APPLICATION = 0x04,
        UPDATE_GRAPHICS_FPGA = 0x08,
        UPDATE_MAIN_FPGA = 0x10,
        BL_FLAG_RESERVED_A = 0x20,
        DISPLAY_UPDATE_COMPLETE = 0x40,
    }

    /// <summary>
    /// Whole-byte codes rather than bits, so 0xB3 and 0x3B are not combined or tested with &amp; as
    /// teBootloaderFlags are.
    /// </summary>
    public enum teBootloaderFlags100 : byte
    {
        RUN_BOOTLOADER_100 = 0xB3,
        RUN_APPLICATION_100 = 0x3B,
    }

    public enum teChannelLock : byte
    {
        CHANNEL_UNLOCKED = 0,
        CHANNEL_LOCKED = 1,
        NUM_CHANNEL_LOCK_OPTIONS = 2,
        DEFAULT_CHANNEL_LOCK = 0,
    }

    public enum teChannelMute : byte
    {
        /// <summary>
        /// Unlike most enums here, 0 is the muted state and 1 the active one.
        /// </summary>
        CHANNEL_MUTED = 0,
        CHANNEL_ON = 1,
        NUM_CHANNEL_MUTES = 2,
    }

    public enum teChannelSelectOptions : byte
    {
        CHANNEL_SELECT_SINGLE = 0,
        CHANNEL_SELECT_MULTIPLE = 1,
        CHANNEL_SELECT_QUICK = 2,
        NUM_CHANNEL_SELECT_OPTIONS = 3,
        CHANNEL_SELECT_DEFAULT = 0,
    }

    public enum teChannelTrimLimits : int
    {
        /// <summary>
        /// Valid trim spans -40..12. -41 sits just below that range, so it never collides with a
        /// real level.
        /// </summary>
        MAX_TRIM_LEVEL = 12,
        MIN_TRIM_LEVEL = -40,
        MUTE_TRIM_LEVEL = -41,
        DEFAULT_TRIM_LEVEL = 0,
    }

    public enum teDolbyPaDetectOptions : byte
    {
        DOLBY_PA_DETECT_OFF = 0,
        DOLBY_PA_DETECT_ON = 1,
        NUM_DOLBY_PA_DETECT_OPTIONS = 2,
        DEFAULT_PA_DETECT_OPTION = 1,
    }

    public enum teIpFlags : byte
    {
        NO_IP_FLAGS = 0,
        ENABLE_DHCP_SERVER = 1,
    }

    [Flags]
    public enum teLockoutFlags : sbyte
    {
        NO_LOCK = 0,
        MENUS_LOCKED = 1,
        CHANNEL_ASSIGN_LOCKED = 2,
        PRESET_LOCKED = 4,
        /// <summary>
        /// As an sbyte, -8 is 0xF8: every bit above the three lock flags (1 | 2 | 4 = 7). ANDing a
        /// value with it clears those flags and keeps only the other bits.
        /// </summary>
        LOCKOUT_MASK = -8,
        DEFAULT_LOCKOUT_FLAGS = 0,
    }

    public enum teLowCutOptions : byte
    {
        NO_LOW_CUT = 0,
        LOW_CUT_ENGAGED = 1,
        NUM_LOW_CUT_OPTIONS = 2,
        DEFAULT_LOW_CUT_OPTION = 0,
    }

    public enum teMadiInputs : byte
    {
        MADI_INPUT_COAX = 0,
        MADI_INPUT_FIBER = 1,
        NUM_MADI_INPUTS = 2,
        /// <summary>
        /// Equals NUM_MADI_INPUTS, the first code past the valid 0 and 1.
        /// </summary>
        INVALID_MADI_INPUT = 2,
        DEFAULT_INPUT_SELECT = 0,
    }

    public enum teMadiOutputReclockOptions : byte
    {
        MADI_OUTPUT_RECLOCK = 0,
        MADI_OUTPUT_REGEN = 1,
        NUM_MADI_RECLOCK_OPTIONS = 2,
        INVALID_MADI_RECLOCK_OPTION = 2,
        DEFAULT_MADI_RECLOCK_OPTION = 1,
    }

    public enum teMeterBallistics : byte
    {
        MTR_BALL_OFF = 0,
        MTR_BALL_IEC_TYPE_1 = 1,
        MTR_BALL_IEC_TYPE_2 = 2,
        MTR_BALL_AVE = 3,
        NUM_MTR_BALLS = 4,
    }

    public enum teMeterScales : byte
    {
        MTR_SCALE_AES = 0,
        MTR_SCALE_DIN = 1,
        MTR_SCALE_BBC = 2,
        MTR_SCALE_EBU = 3,
        MTR_SCALE_STD_VU = 4,
        MTR_SCALE_EXTD_VU = 5,
        MTR_SCALE_NORDIC = 6,
        NUM_MTR_SCALES = 7,
        DEFAULT_METER_SCALE = 0,
    }

    public enum teMeteringPoint : byte
    {
        MP_PRE_TRIM = 0,
        MP_POST_TRIM = 1,
        MP_NUMBER_METERING_POINT_OPTIONS = 2,
    }

    public enum teNonAudioDetect : byte
    {
        NON_AUDIO_DETECT_OFF = 0,
        NON_AUDIO_DETECT_ON = 1,
        NUM_AUDIO_DETECT_OPTIONS = 2,
        DEFAULT_NON_AUDIO_DETECT_OPTION = 1,
    }

    public enum teOutputAssignments : byte
    {
        SPEAKER_ICON_RESERVED = 0,
        SPEAKER_ICON_LEFT = 1,
        SPEAKER_ICON_RIGHT = 2,
        /// <summary>
        /// 3 is LEFT | RIGHT (1 | 2), although the enum has no [Flags] attribute.
        /// </summary>
        SPEAKER_ICON_BOTH = 3,
    }

    public enum tePresetNumberLimits : byte
    {
        /// <summary>
        /// 0..8 spans nine values, which is the NUM_PRESETS count.
        /// </summary>
        SCRATCH_PRESET = 0,
        MIN_PRESET_NUMBER = 1,
        MAX_PRESET_NUMBER = 8,
    }

    public enum teScreenBrightnessLimits : byte
    {
        /// <summary>
        /// MAX_ is the smaller number. Valid values run 1..32, with a default of 21.
        /// </summary>
        MAX_SCREEN_BRIGHTNESS = 1,
        MIN_SCREEN_BRIGHTNESS = 32,
        DEFAULT_SCREEN_BRIGHTNESS = 21,
    }

    public enum teScreenSaverTimeLimits : ushort
    {
        /// <summary>
        /// SCREEN_SAVER_OFF (0) lies outside the 5..1440 range, and the default is 480.
        /// </summary>
        MIN_SCREEN_SAVER_TIME = 5,
        MAX_SCREEN_SAVER_TIME = 1440,
        SCREEN_SAVER_OFF = 0,
        DEFAULT_SCREEN_SAVER_TIME = 480,
    }

    public enum teSpeakerMute : byte
    {
        SPEAKER_NEVER_MUTE = 0,
        SPEAKER_MUTE_HP = 1,
        SPEAKER_MUTE_ALWAYS = 2,
        NUM_SPEAKER_MUTE_OPTIONS = 3,
        DEFAULT_SPEAKER_MUTE = 1,
    }

    public enum teToneControlLimits : sbyte
    {
        /// <summary>
        /// Signed limits of -6..6, which fit the sbyte TcBass and TcTreble fields.
        /// </summary>
        TC_MIN = -6,
        TC_MAX = 6,
        DEFAULT_TC_LEVEL = 0,
    }

    public enum teToneControlOptions : byte
    {
        TC_OFF = 0,
        TC_ON = 1,
        NUM_TC_OPTIONS = 2,
        DEFAULT_TC_OPTION = 0,
    }

    public enum teTrimControlOptions : byte
    {
        TRIM_CONTROL_DISABLED = 0,
        TRIM_CONTROL_ENABLED = 1,
        NUM_TRIM_CONTROL_OPTIONS = 2,
        DEFAULT_TRIM_CONTROL_OPTION = 0,
    }

    public enum teWritingNvRamFlags : byte
    {
        /// <summary>
        /// 0x5A and 0xA5 are bitwise complements (0x5A ^ 0xFF = 0xA5), so neither equals a byte of
        /// all zeros or all ones.
        /// </summary>
        WRITING_NV_RAM = 0x5A,
        NOT_WRITING_NV_RAM = 0xA5,
    }
      
    /*****************************************/
}
