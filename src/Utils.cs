using System;
using System.Text;

namespace MADIe
{
    public static class Utils
    {
        /// <summary>
        /// The two lines of one channel's name (channel 0..63) from ChannelName, where each channel
        /// has 24 bytes: the top line at 0..7, the bottom line at 12..19, each ended by a NUL.
        /// The inverse of MADIe64ChannelBar.PairNames.
        /// </summary>
        public static string[] GetPairName(int channel, tsUnitConfig config)
        {
            int offset = channel * ChannelNameConstants.ChannelNameNumLines * ChannelNameConstants.ChannelNameTotalNumBytesPerLine;
            string[] lines = new string[ChannelNameConstants.ChannelNameNumLines];
            for (int line = 0; line < lines.Length; line++)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < ChannelNameConstants.ChannelNameNumBytesPerLine - 1; i++)
                {
                    byte b = config.ChannelName[offset + line * ChannelNameConstants.ChannelNameTotalNumBytesPerLine + i];
                    if (b == 0)
                        break;
                    sb.Append(Convert.ToChar(b));
                }
                lines[line] = sb.ToString();
            }
            return lines;
        }
    }
}
