using System;
using System.Net;

namespace MADIe.Class
{
    public static class IPCheck
    {
        /// <summary>
        /// Whether an address and mask make a usable pair for a unit: both dotted quads, the mask
        /// a run of ones, and the address neither the subnet's own address nor its broadcast.
        /// A gateway, where one is given (not blank or 0.0.0.0), must lie in the same subnet.
        /// With DHCP the unit takes its address from the network, so the entries are not used.
        /// </summary>
        public static bool isValidPair(string ip, string mask, bool useDHCP, string gateway)
        {
            if (useDHCP)
                return true;

            uint address, netmask, gw;
            if (!TryParse(ip, out address) || !TryParse(mask, out netmask))
                return false;
            uint hosts = ~netmask;
            // the mask's zero bits must all sit below its one bits
            if (netmask == 0 || (hosts & (hosts + 1)) != 0)
                return false;
            if (hosts > 1 && ((address & hosts) == 0 || (address & hosts) == hosts))
                return false;
            if (!String.IsNullOrEmpty(gateway))
            {
                if (!TryParse(gateway, out gw))
                    return false;
                if (gw != 0 && (gw & netmask) != (address & netmask))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A dotted quad of four decimal numbers 0-255, as a number with the first octet highest.
        /// </summary>
        private static bool TryParse(string text, out uint value)
        {
            value = 0;
            string[] parts = (text ?? "").Trim().Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string part in parts)
            {
                byte b;
                if (part.Length == 0 || part.Length > 3 || !byte.TryParse(part, System.Globalization.NumberStyles.None, null, out b))
                    return false;
                value = (value << 8) | b;
            }
            return true;
        }
    }
}
