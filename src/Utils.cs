using System;
using System.Text;
using System.Windows.Forms;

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
    
        /// <summary>
        /// Whether the first length bytes of both arrays are the same.
        /// </summary>
        public static bool ByteArrayCompare(byte[] a, byte[] b, int length)
        {
            if (a == null || b == null || a.Length < length || b.Length < length)
                return false;
            for (int i = 0; i < length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        private static InputWatch inputWatch;

        /// <summary>
        /// Milliseconds since the user's last keyboard or mouse input in this program, which the
        /// message filter that the first call sets up on the UI thread sees.
        /// </summary>
        public static uint GetIdleTime()
        {
            if (inputWatch == null)
            {
                inputWatch = new InputWatch();
                Application.AddMessageFilter(inputWatch);
            }
            return (uint)(Environment.TickCount - inputWatch.LastInput);
        }

        private class InputWatch : IMessageFilter
        {
            private const int WM_KEYFIRST = 0x0100, WM_KEYLAST = 0x0109, WM_MOUSEFIRST = 0x0200, WM_MOUSELAST = 0x020E;
            public int LastInput = Environment.TickCount;

            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg >= WM_KEYFIRST && m.Msg <= WM_KEYLAST) || (m.Msg >= WM_MOUSEFIRST && m.Msg <= WM_MOUSELAST))
                    this.LastInput = Environment.TickCount;
                return false;
            }
        }
    }
}
