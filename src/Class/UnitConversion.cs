/*
 * Converts dotted IPv4 text to a four-byte array and back, with the last octet at index 0: a.b.c.d
 * gives {d, c, b, a}, and getIPtoString undoes that order.
 */
using System;

namespace MADIe.Class
{
    static class UnitConversion
    {
        public static byte[] getIPtoBytes(string ip)
        {
            string[] sub = ip.Split(new char[] { '.' });
            byte[] b = new byte[4] { Convert.ToByte(sub[3]), Convert.ToByte(sub[2]), Convert.ToByte(sub[1]), Convert.ToByte(sub[0]) };
            return b;

        }

        public static string getIPtoString(byte[] b)
        {
            string ip = string.Format("{0}.{1}.{2}.{3}", Convert.ToString(b[3]), Convert.ToString(b[2]), Convert.ToString(b[1]), Convert.ToString(b[0]));
            return ip;
        }
    }
}
