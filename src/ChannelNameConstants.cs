using System.Windows.Forms;

namespace MADIe
{
    public static class ChannelNameConstants
    {
        /// <summary>
        /// 64 channels, 2 lines, 12 bytes per line gives 1536, the SizeConst of tsChannelNames.
        /// </summary>
        public const byte NumMadiInputChannels = 64;					//64 ch MADI like a Mackie console
        public const byte ChannelNameNumLines = 2;
        public const byte ChannelNameNumBytesPerLine = 9;		//8 chars + NULL
        public const byte ChannelNameNumReservedBytesPerLine = 3;
        /// <summary>
        /// 9 + 3 = 12 bytes for each name line.
        /// </summary>
        public const byte ChannelNameTotalNumBytesPerLine = (ChannelNameNumBytesPerLine + ChannelNameNumReservedBytesPerLine);

        
    }
}
