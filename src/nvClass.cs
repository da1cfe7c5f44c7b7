/*
 * Wraps one raw buffer and several parsed views of it. The nvRamData, TcpVersionInfoData,
 * EthernetInfoData and UserSettingsData properties each parse AllBytes afresh from offset 0 on
 * every read, through nvBytes. In the other direction, nvRam and EthernetConfig are built or
 * edited in memory and turned into bytes by nvRambytes and EthernetConfigBytes. Every constructor
 * first calls ReserveMemoryForNvRamStruct, which resets both the buffer and nvRam, so anything a
 * constructor stores must come after that call.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace MADIe
{
    public class nvClass
    {
        public tsNvRam nvRam;
        public tsTcpVersionInfo TcpVersionInfo;
        public tsEthernetConfig EthernetConfig;

        /// <summary>
        /// Serialises EthernetConfig on every read, so Load_IpInfo must have supplied its arrays
        /// first.
        /// </summary>
        public byte[] EthernetConfigBytes
        {
             get
            {
                return nvBytes.StructToBytes(EthernetConfig);
            }
        }
        public byte[] nvRambytes
        {
             get
            {
                
                return nvBytes.StructToBytes(nvRam);
             }
        }
        
        /// <summary>
        /// Holds the bytes from the byte[] constructor, or otherwise a zeroed 2868-byte buffer.
        /// </summary>
        private byte[] AllBytes;

        

        public nvClass()     //default constructor
        {
            ReserveMemoryForNvRamStruct();
        }
        public nvClass(byte[] b)     //overload constructor
        {
            ReserveMemoryForNvRamStruct();
            // Set after ReserveMemoryForNvRamStruct, which would otherwise overwrite it. nvRam
            // still holds the defaults, not this data.
            AllBytes = b;
        }

        public nvClass(tsNvRam data)     //overload constructor
        {
            ReserveMemoryForNvRamStruct();
            // Replaces the defaults, but AllBytes stays zeroed, so the *Data properties do not
            // reflect this struct.
            nvRam = data;
        }
        public void Load_TcpVersionInfo()
        {
            TcpVersionInfo = new tsTcpVersionInfo();
            // Replaced when TcpVersionInfoData marshals the buffer, which gives Reserved its
            // declared 3 bytes.
            TcpVersionInfo.Reserved = new byte[16];
        }


       

        /// <summary>
        /// The caller's arrays are stored as given and replace the ones just allocated, so they
        /// must be 4, 4, 4 and 16 bytes long for EthernetConfigBytes to marshal them.
        /// </summary>
        public void Load_IpInfo(byte[] ip, byte[] mask, byte[] gateway,
                                byte[] unitName, byte ipFlags)
        {
            EthernetConfig = new tsEthernetConfig();
            EthernetConfig.IpAddress = new byte[4];
            EthernetConfig.IpAddress = ip;

            EthernetConfig.IpMask = new byte[4];
            EthernetConfig.IpMask = mask;

            EthernetConfig.Gateway = new byte[4];
            EthernetConfig.Gateway = gateway;

            EthernetConfig.UnitName = new byte[ 16];
            EthernetConfig.UnitName = unitName;

            EthernetConfig.IpFlags = ipFlags;
            return;
            
        }

        public void ReserveMemoryForNvRamStruct()
        {
            AllBytes = new byte[2868];
            // Parsing the zeroed buffer gives nvRam arrays built by the marshaller; some of them
            // are replaced below.
            nvRam = nvRamData;

            //2868 is the number of bytes in the nvRAM packet


            nvRam.UnitConfig = new tsUnitConfig();
            // The new UnitConfig is zero apart from this version, 768 (0x0300).
            nvRam.UnitConfig.NvRamVersion = Constants.CurrentNvRamVersionShort;

            nvRam.ReservedA = new byte[ 2 ];

            nvRam.ReservedB = new byte[32];

            nvRam.ReservedC = new byte[32];
            nvRam.ReservedD = new byte[32];
            nvRam.ReservedE = new byte[3];
            nvRam.ReservedF = new byte[256];
            nvRam.Preset = new tsPreset[9];

            // Each preset comes from tsPreset.Create(), so its arrays have full length.
            for (int i = 0; i < 9; i++)
                nvRam.Preset[i] = tsPreset.Create();
            
           nvRam.UnitConfig.MeterConfig = new tsMeterConfig();

            

        }
        
         
        public tsNvRam nvRamData
        {
             get
            {

                // Parses a new struct on every read; the nvRam argument is overwritten, not
                // merged.
                return nvBytes.nvRamBytesToStruct(AllBytes, nvRam);

                } 
            }

        public tsTcpVersionInfo TcpVersionInfoData
         {
             get
             {
                 // The parse below then replaces this reset value entirely.
                 Load_TcpVersionInfo();

                 TcpVersionInfo = nvBytes.TcpVersionBytesToStruct(AllBytes, TcpVersionInfo);

                 return TcpVersionInfo;
             }

         }

         public tsEthernetInfo EthernetInfoData
         {
             get
             {
                 tsEthernetInfo EthernetInfo = new tsEthernetInfo();

                 EthernetInfo = nvBytes.EthernetInfoToStruct(AllBytes, EthernetInfo);

                 return EthernetInfo;
             }

         }

         public tsUserSettings UserSettingsData
         {
             get
             {
                 // Starts from tsUserSettings.Create(), which the parse then replaces.
                 tsUserSettings Settings = tsUserSettings.Create();

                 Settings = nvBytes.UserSettingsDataToStruct(AllBytes, Settings);

                 return Settings;
             }
         }

         /// <summary>
         /// Builds the text from two sources: some fields come straight from AllBytes and others
         /// from the parsed record. Offsets 0, 1 and 4 to 7 match the Lsb/Msb fields of
         /// tsTcpVersionInfo, so both sources give the same bytes.
         /// </summary>
         public dispTcpVersionInfo dispTcpVersionInfoData()
        {
            tsTcpVersionInfo TcpVersionInfo = TcpVersionInfoData;
            dispTcpVersionInfo data;

            // BitConverter.ToString of one byte gives two uppercase hex digits (0x0A gives "0A").
            // String.Format returns that text unchanged because it contains no placeholder.
            data.ApplicationVersionLsb = String.Format(BitConverter.ToString(AllBytes, 0, 1), "X2");
            data.ApplicationVersionMsb = String.Format(BitConverter.ToString(AllBytes, 1, 1), "X2");
            data.NvRamVersionLsb = String.Format(TcpVersionInfo.NvRamVersionLsb.ToString("X2"), "X2");
            data.NvRamVersionMsb = String.Format(TcpVersionInfo.NvRamVersionMsb.ToString("X2"), "X2");
            data.MainFpgaVersionLsb = String.Format(BitConverter.ToString(AllBytes, 4, 1), "X2");
            data.MainFpgaVersionMsb = String.Format(BitConverter.ToString(AllBytes, 5, 1), "X2");
            data.GraphicsFpgaVersionLsb = String.Format(BitConverter.ToString(AllBytes, 6, 1), "X2");
            data.GraphicsFpgaVersionMsb = String.Format(BitConverter.ToString(AllBytes, 7, 1), "X2");
            data.BootloaderVersionLsb = String.Format(TcpVersionInfo.BootloaderVersionLsb.ToString("X2"), "X2");
            data.BootloaderVersionMsb = String.Format(TcpVersionInfo.BootloaderVersionMsb.ToString("X2"), "X2");
            data.MainHardwareVersion = TcpVersionInfo.MainHardwareVersion.ToString();
            data.GraphicsHardwareVersion = TcpVersionInfo.GraphicsHardwareVersion.ToString();
            // Decodes with the system default code page. Trim removes whitespace, which does not
            // include NUL characters.
            data.UnitName = System.Text.Encoding.Default.GetString(TcpVersionInfo.UnitName).Trim();
            // Gives dash-separated hex; for example, bytes 0x00 and 0x1A give "00-1A".
            data.MacAddress = BitConverter.ToString(TcpVersionInfo.MacAddress);
            data.Reserved = BitConverter.ToString(TcpVersionInfo.Reserved);

            return data;
        }

       

        

        
}
}
