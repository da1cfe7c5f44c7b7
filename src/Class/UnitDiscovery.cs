using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MADIe.Class;

namespace MADIe
{
    /// <summary>
    /// Lists the units that announce themselves: each sends its tsEthernetInfo once a second to
    /// UDP port Constants.UNIT_DISCOVERY_UDP_PORT. Each LoadUDPListener listens for a few seconds
    /// and adds each unit once, by its MAC address, to ResultsView with the columns IP, name,
    /// MAC, model, mask and an empty last one; a unit already listed gets its new address.
    /// </summary>
    public class UnitDiscovery
    {
        private const int ListenMilliseconds = 3000;
        private const string Model = "AMP1-MADIe";
        private readonly LogFile log;
        private int listening = 0;
        private DateTime listenUntil;

        public ListView ResultsView;

        public UnitDiscovery(LogFile log)
        {
            this.log = log;
        }

        /// <summary>
        /// Listens for the next few seconds; a call while listening makes the listening last
        /// that long from now.
        /// </summary>
        public void LoadUDPListener()
        {
            this.listenUntil = DateTime.Now.AddMilliseconds(ListenMilliseconds);
            if (Interlocked.Exchange(ref this.listening, 1) == 1)
                return;
            new Thread(this.Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            try
            {
                using (UdpClient udp = new UdpClient())
                {
                    udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    udp.Client.Bind(new IPEndPoint(IPAddress.Any, Constants.UNIT_DISCOVERY_UDP_PORT));
                    udp.Client.ReceiveTimeout = 500;
                    while (DateTime.Now < this.listenUntil)
                    {
                        IPEndPoint from = null;
                        byte[] datagram;
                        try
                        {
                            datagram = udp.Receive(ref from);
                        }
                        catch (SocketException)
                        {
                            continue;
                        }
                        if (datagram.Length == Marshal.SizeOf(typeof(tsEthernetInfo)))
                            this.AddUnit(new nvClass(datagram).EthernetInfoData);
                    }
                }
            }
            catch (Exception e)
            {
                this.log.WriteToLog(" - Unit discovery failed.  Details:");
                this.log.LogError(e);
            }
            finally
            {
                this.listening = 0;
            }
        }

        private void AddUnit(tsEthernetInfo info)
        {
            string[] columns =
            {
                UnitConversion.getIPtoString(info.EthernetConfig.IpAddress),
                System.Text.Encoding.ASCII.GetString(info.EthernetConfig.UnitName).TrimEnd('\0').Trim(),
                BitConverter.ToString(info.MacAddress),
                Model,
                UnitConversion.getIPtoString(info.EthernetConfig.IpMask),
                ""
            };
            ListView view = this.ResultsView;
            // a list on a tab not yet shown has no window of its own: its form's serves
            Control ui = view != null && !view.IsHandleCreated ? view.FindForm() : view;
            if (ui == null || ui.IsDisposed || !ui.IsHandleCreated)
                return;
            ui.BeginInvoke((MethodInvoker)delegate
            {
                foreach (ListViewItem item in view.Items)
                {
                    if (item.SubItems.Count > 2 && item.SubItems[2].Text == columns[2])
                    {
                        if (item.SubItems[0].Text != columns[0])
                        {
                            item.SubItems[0].Text = columns[0];
                            item.SubItems[1].Text = columns[1];
                            item.SubItems[4].Text = columns[4];
                        }
                        return;
                    }
                }
                view.Items.Add(new ListViewItem(columns));
                this.log.WriteToLog(" - Found unit " + columns[1] + " at IP " + columns[0]);
            });
        }
    }
}
