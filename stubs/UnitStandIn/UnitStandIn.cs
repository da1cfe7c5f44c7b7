// STAND-IN: this program stands in for the AMP1-MADIe unit, a hardware device that is not here.
// It is not the unit's firmware: it keeps the unit's records in memory and answers the program's
// TCP commands on port 9760 with the frames and checksums of UnitCommands, so that the program's
// own code does the real work against it. It also announces itself on UDP for unit discovery.
//
// UnitStandIn.exe [ip] [--name NAME] [--mac 02-00-00-00-00-02] [--app 03.06] [--main 03.00]
//                 [--grpx 03.00] [--bl 03.01] [--bootloader]
// ip defaults to 127.0.0.2; --bootloader starts it in its bootloader without an application.
// The PIC image at the application's start address is run when the unit starts its application;
// an image that begins with the ASCII tag BL-INSTALLER stands for a bootloader installer: running
// it installs a bootloader, erases itself and leaves the unit in its bootloader without an
// application. An image that begins with the ASCII tag VERSION:xx.yy (after the installer's tag
// and a space) carries its version: when the unit starts it after a reset, the unit reports that
// version for its part (the installer's for the bootloader). Without the tag, a part keeps the
// version that it was started with.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MADIe;
using Cmd = MADIe.UnitCommands.teTcpCommands;

/// <summary>
/// Keeps one emulated unit in static fields guarded by Sync, because the announcer thread, the
/// serving loop and Restart all read or change them. Main fills the Ethernet and version records
/// from its arguments and starts Announce, which sends the Ethernet record over UDP each second
/// unless a reset is under way. Serve then accepts one TCP client at a time: Talk reads each frame
/// and Answer builds the reply. A reset or run command ends the connection, and Restart applies the
/// pending Ethernet config and the versions tagged in flash before Serve listens again, possibly at
/// a new address.
/// </summary>
public static class UnitStandIn
{
    const int TcpPort = 9760;
    static readonly object Sync = new object();

    static tsEthernetInfo Ethernet;
    static tsEthernetConfig PendingEthernet;
    static tsTcpVersionInfo Versions;
    static byte[] Settings;
    static bool InBootloader;
    static bool HasApplication = true;
    static bool BootloaderPrepared;
    static bool Resetting;
    static readonly Dictionary<Cmd, Dictionary<uint, byte[]>> Flash = new Dictionary<Cmd, Dictionary<uint, byte[]>>();
    static TcpListener Listener;

    public static void Main(string[] args)
    {
        string ip = "127.0.0.2", name = null, mac = null;
        string app = "03.06", main = "03.00", grpx = "03.00", bl = Constants.CurrentBlInstallerVersion;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--name": name = args[++i]; break;
                case "--mac": mac = args[++i]; break;
                case "--app": app = args[++i]; break;
                case "--main": main = args[++i]; break;
                case "--grpx": grpx = args[++i]; break;
                case "--bl": bl = args[++i]; break;
                case "--bootloader": InBootloader = true; HasApplication = false; break;
                default: ip = args[i]; break;
            }
        }
        byte last = IPAddress.Parse(ip).GetAddressBytes()[3];
        if (name == null) name = "MADIe " + last;
        if (mac == null) mac = "02-00-00-00-00-" + last.ToString("X2");

        Ethernet.EthernetConfig.IpAddress = Reverse(IPAddress.Parse(ip).GetAddressBytes());
        Ethernet.EthernetConfig.IpMask = new byte[] { 0, 0, 0, 255 };
        Ethernet.EthernetConfig.Gateway = Reverse(new byte[] { 127, 0, 0, 1 });
        Ethernet.EthernetConfig.UnitName = Fixed(name, NvRamConstants.UNIT_NAME_NUM_BYTES);
        Ethernet.EthernetConfig.ReservedA = new byte[3];
        Ethernet.EthernetConfig.IpFlags = 2;
        Ethernet.MacAddress = Array.ConvertAll(mac.Split('-', ':'), s => Convert.ToByte(s, 16));
        PendingEthernet = Ethernet.EthernetConfig;

        Versions.UnitName = Ethernet.EthernetConfig.UnitName;
        Versions.MacAddress = Ethernet.MacAddress;
        Versions.Reserved = new byte[3];
        Version(app, out Versions.ApplicationVersionMsb, out Versions.ApplicationVersionLsb);
        Version(Constants.CurrentNvRamVersionString, out Versions.NvRamVersionMsb, out Versions.NvRamVersionLsb);
        Version(main, out Versions.MainFpgaVersionMsb, out Versions.MainFpgaVersionLsb);
        Version(grpx, out Versions.GraphicsFpgaVersionMsb, out Versions.GraphicsFpgaVersionLsb);
        Version(bl, out Versions.BootloaderVersionMsb, out Versions.BootloaderVersionLsb);
        Versions.MainHardwareVersion = 1;
        Versions.GraphicsHardwareVersion = 1;
        Settings = nvBytes.StructToBytes(DefaultSettings());

        new Thread(Announce) { IsBackground = true }.Start();
        Serve();
    }

    /// <summary>Settings version 03.00, channel names "Ch N", presets 1-8 with eight inputs each.</summary>
    static tsUserSettings DefaultSettings()
    {
        tsUserSettings us = tsUserSettings.Create();
        us.UnitConfig.NvRamVersion = Constants.CurrentNvRamVersionShort;
        us.UnitConfig.LastPresetNum = 1;
        us.UnitConfig.SpeakerMute = (byte)teSpeakerMute.DEFAULT_SPEAKER_MUTE;
        us.UnitConfig.OutputReclock = (byte)teMadiOutputReclockOptions.DEFAULT_MADI_RECLOCK_OPTION;
        us.UnitConfig.AudioDelay = (byte)teAudioDelayTimes.DEFAULT_DELAY;
        us.UnitConfig.LeftScreenBrightness = (byte)teScreenBrightnessLimits.DEFAULT_SCREEN_BRIGHTNESS;
        us.UnitConfig.RightScreenBrightness = (byte)teScreenBrightnessLimits.DEFAULT_SCREEN_BRIGHTNESS;
        us.UnitConfig.ScreenSaverTime = (ushort)teScreenSaverTimeLimits.DEFAULT_SCREEN_SAVER_TIME;
        us.UnitConfig.ChannelName = new byte[1536];
        us.UnitConfig.Reserved = new byte[299];
        for (int ch = 0; ch < ChannelNameConstants.NumMadiInputChannels; ch++)
            Encoding.ASCII.GetBytes("Ch " + (ch + 1)).CopyTo(us.UnitConfig.ChannelName, 24 * ch);
        for (int p = 1; p < NvRamConstants.NUM_PRESETS; p++)
        {
            us.Preset[p].Name = Fixed("Preset " + p, NvRamConstants.PRESET_NAME_NUM_BYTES);
            for (int s = 0; s < NvRamConstants.NUM_MONITOR_SLOTS; s++)
            {
                us.Preset[p].MonitorSlot[s].Channel = (byte)((p - 1) * 8 + s);
                us.Preset[p].MonitorSlot[s].Output = (byte)teOutputAssignments.SPEAKER_ICON_BOTH;
            }
        }
        us.Preset[0] = us.Preset[1];
        return us;
    }

    static void Serve()
    {
        while (true)
        {
            lock (Sync)
            {
                Listener = new TcpListener(new IPAddress(Reverse(Ethernet.EthernetConfig.IpAddress)), TcpPort);
                Listener.Start();
                try
                {
                    Console.WriteLine("Unit stand-in " + Encoding.ASCII.GetString(Ethernet.EthernetConfig.UnitName).TrimEnd('\0') + " ("
                        + BitConverter.ToString(Ethernet.MacAddress) + ") on " + Listener.LocalEndpoint + (InBootloader ? ", in its bootloader" : ", in operate mode"));
                }
                catch (System.IO.IOException)
                {
                    // whoever started it no longer reads its output
                }
            }
            try
            {
                while (true)
                {
                    using (TcpClient client = Listener.AcceptTcpClient())
                        if (Talk(client.GetStream()))
                            break;
                }
            }
            catch (SocketException) { }
            Restart();
        }
    }

    /// <summary>Answers one client's commands; true when the unit resets.</summary>
    static bool Talk(NetworkStream stream)
    {
        byte[] header = new byte[(int)UnitCommands.NumHeaderBytes];
        try
        {
            while (ReadAll(stream, header, 0, header.Length))
            {
                int length = BitConverter.ToUInt16(header, 2);
                byte[] frame = new byte[header.Length + length];
                header.CopyTo(frame, 0);
                if (!ReadAll(stream, frame, header.Length, length))
                    return false;
                Cmd command = (Cmd)BitConverter.ToUInt16(frame, 0);
                byte[] body = new byte[length];
                Array.Copy(frame, header.Length, body, 0, length);

                byte[] reply;
                lock (Sync)
                    reply = ChecksumValid(frame) ? Answer(command, body) : new byte[] { (byte)Cmd.TCP_NAK };
                if (reply != null)
                    stream.Write(reply, 0, reply.Length);
                if (command == Cmd.TCP_RESET_PIC || command == Cmd.TCP_RUN_APPLICATION)
                    return true;
            }
        }
        catch (System.IO.IOException) { }
        return false;
    }

    static byte[] Answer(Cmd command, byte[] body)
    {
        byte[] ack = { (byte)Cmd.TCP_ACK };
        switch (command)
        {
            case Cmd.TCP_PING:
            case Cmd.TCP_CONNECT:
            case Cmd.TCP_DISCONNECT:
                return ack;
            case Cmd.TCP_GET_VERSION_INFO:
                tsTcpVersionInfo v = Versions;
                if (!HasApplication)
                    v.ApplicationVersionMsb = v.ApplicationVersionLsb = 0;
                return Record(command, Bytes(v));
            case Cmd.TCP_GET_UNIT_TYPE:
                return Record(command, new byte[] { (byte)Constants.MADIE_UNIT_TYPE });
            case Cmd.TCP_PIC_IS_IN_BL_MODE:
                return Record(command, new byte[] { (byte)(InBootloader ? 0xFF : 0x00) });
            case Cmd.TCP_GET_BOOTLOAD_VERSION:
                return Record(command, new byte[] { Versions.BootloaderVersionLsb, Versions.BootloaderVersionMsb });
            case Cmd.TCP_GET_IP:
                return Record(command, Bytes(Ethernet));
            case Cmd.TCP_SET_IP:
                PendingEthernet = Parse<tsEthernetConfig>(body);
                return ack;
            case Cmd.TCP_READ_USER_PARAMETERS:
                return Record(command, Settings);
            case Cmd.TCP_WRITE_USER_PARAMETERS:
                if (body.Length != Settings.Length)
                    return new byte[] { (byte)Cmd.TCP_NAK };
                Settings = body;
                return ack;
            case Cmd.TCP_GET_PRESET_NAMES:
                tsUserSettings us = nvBytes.UserSettingsDataToStruct(Settings, new tsUserSettings());
                byte[] names = new byte[NvRamConstants.NUM_MONITOR_SLOTS * NvRamConstants.PRESET_NAME_NUM_BYTES + 1];
                for (int p = 1; p < NvRamConstants.NUM_PRESETS; p++)
                    us.Preset[p].Name.CopyTo(names, (p - 1) * NvRamConstants.PRESET_NAME_NUM_BYTES);
                names[names.Length - 1] = us.UnitConfig.LastPresetNum;
                return Record(command, names);
            case Cmd.TCP_RECALL_PRESET:
                tsUserSettings recall = nvBytes.UserSettingsDataToStruct(Settings, new tsUserSettings());
                if (body.Length < 1 || body[0] < 1 || body[0] >= NvRamConstants.NUM_PRESETS)
                    return new byte[] { (byte)Cmd.TCP_NAK };
                recall.UnitConfig.LastPresetNum = body[0];
                recall.Preset[0] = recall.Preset[body[0]];
                Settings = nvBytes.StructToBytes(recall);
                return ack;
            case Cmd.TCP_GET_LOCK_FLAGS:
                return Record(command, new byte[] { nvBytes.UserSettingsDataToStruct(Settings, new tsUserSettings()).UnitConfig.LockoutFlags });
            case Cmd.TCP_SET_LOCK_FLAGS:
                tsUserSettings locks = nvBytes.UserSettingsDataToStruct(Settings, new tsUserSettings());
                locks.UnitConfig.LockoutFlags = body[0];
                Settings = nvBytes.StructToBytes(locks);
                return ack;
            case Cmd.TCP_SET_FOR_BOOTLOADER_105:
            case Cmd.TCP_SET_BOOTLOAD_FLAGS:
                BootloaderPrepared = true;
                return ack;
            case Cmd.TCP_RESET_PIC:
                return null;
            case Cmd.TCP_RUN_APPLICATION:
                BootloaderPrepared = false;
                return ack;
            case Cmd.TCP_WRITE_MAIN_FPGA_FLASH:
            case Cmd.TCP_WRITE_GRAPHICS_FPGA_FLASH:
            case Cmd.TCP_PROGRAM_PIC:
            case Cmd.TCP_PROGRAM_PIC_BL_INSTALLER:
                uint address = BitConverter.ToUInt32(body, 0);
                for (int i = 4; i < body.Length; i++)
                    Memory(command).Write(address + (uint)(i - 4), body[i]);
                if (command == Cmd.TCP_PROGRAM_PIC && address == Constants.PICProgFlashStart)
                    HasApplication = true;
                return ack;
            case Cmd.TCP_READ_MAIN_FPGA_FLASH:
            case Cmd.TCP_READ_GRAPHICS_FPGA_FLASH:
            case Cmd.TCP_READ_PIC_PROGRAM_FLASH:
            case Cmd.TCP_READ_PIC_BL_INSTALLER:
                uint from = BitConverter.ToUInt32(body, 0);
                byte[] data = new byte[BitConverter.ToUInt16(body, 4)];
                for (int i = 0; i < data.Length; i++)
                    data[i] = Memory(command).Read(from + (uint)i);
                return Record(command, data);
            default:
                return new byte[] { (byte)Cmd.TCP_NAK };
        }
    }

    /// <summary>One flash memory a region, erased bytes read 0xFF; both PIC commands share one.</summary>
    static PagedMemory Memory(Cmd command)
    {
        Cmd region;
        switch (command)
        {
            case Cmd.TCP_WRITE_MAIN_FPGA_FLASH: case Cmd.TCP_READ_MAIN_FPGA_FLASH: region = Cmd.TCP_WRITE_MAIN_FPGA_FLASH; break;
            case Cmd.TCP_WRITE_GRAPHICS_FPGA_FLASH: case Cmd.TCP_READ_GRAPHICS_FPGA_FLASH: region = Cmd.TCP_WRITE_GRAPHICS_FPGA_FLASH; break;
            default: region = Cmd.TCP_PROGRAM_PIC; break;
        }
        Dictionary<uint, byte[]> pages;
        if (!Flash.TryGetValue(region, out pages))
            Flash[region] = pages = new Dictionary<uint, byte[]>();
        return new PagedMemory(pages);
    }

    /// <summary>The connection drops; after a moment the unit comes back in the prepared mode.</summary>
    static void Restart()
    {
        lock (Sync)
        {
            Resetting = true;
            Listener.Stop();
        }
        Thread.Sleep(1500);
        lock (Sync)
        {
            Ethernet.EthernetConfig = PendingEthernet;
            Versions.UnitName = Ethernet.EthernetConfig.UnitName;
            string tag;
            if (!BootloaderPrepared && HasApplication && RunsInstaller())
            {
                HasApplication = false;
                if ((tag = TaggedVersion(Cmd.TCP_PROGRAM_PIC, Constants.PICProgFlashStart)) != null)
                    Version(tag, out Versions.BootloaderVersionMsb, out Versions.BootloaderVersionLsb);
            }
            InBootloader = BootloaderPrepared || !HasApplication;
            if (!InBootloader && (tag = TaggedVersion(Cmd.TCP_PROGRAM_PIC, Constants.PICProgFlashStart)) != null)
                Version(tag, out Versions.ApplicationVersionMsb, out Versions.ApplicationVersionLsb);
            if ((tag = TaggedVersion(Cmd.TCP_WRITE_MAIN_FPGA_FLASH, 0)) != null)
                Version(tag, out Versions.MainFpgaVersionMsb, out Versions.MainFpgaVersionLsb);
            if ((tag = TaggedVersion(Cmd.TCP_WRITE_GRAPHICS_FPGA_FLASH, 0)) != null)
                Version(tag, out Versions.GraphicsFpgaVersionMsb, out Versions.GraphicsFpgaVersionLsb);
            BootloaderPrepared = false;
            Resetting = false;
        }
    }

    static bool RunsInstaller()
    {
        return Head(Cmd.TCP_PROGRAM_PIC, Constants.PICProgFlashStart).StartsWith("BL-INSTALLER");
    }

    /// <summary>The version in the tag that begins the image at start, or null where it has none.</summary>
    static string TaggedVersion(Cmd region, uint start)
    {
        Match tag = Regex.Match(Head(region, start), @"^(BL-INSTALLER )?VERSION:(\d\d\.\d\d)");
        return tag.Success ? tag.Groups[2].Value : null;
    }

    /// <summary>The first 32 bytes of the image at start, as ASCII.</summary>
    static string Head(Cmd region, uint start)
    {
        byte[] head = new byte[32];
        for (int i = 0; i < head.Length; i++)
            head[i] = Memory(region).Read(start + (uint)i);
        return Encoding.ASCII.GetString(head);
    }

    static void Announce()
    {
        using (UdpClient udp = new UdpClient())
        {
            IPEndPoint to = new IPEndPoint(IPAddress.Loopback, Constants.UNIT_DISCOVERY_UDP_PORT);
            while (true)
            {
                byte[] info = null;
                lock (Sync)
                    if (!Resetting)
                        info = Bytes(Ethernet);
                if (info != null)
                    udp.Send(info, info.Length, to);
                Thread.Sleep(1000);
            }
        }
    }

    /// <summary>Header (command, length, checksum) and record, as UnitCommands builds a frame.</summary>
    static byte[] Record(Cmd command, byte[] data)
    {
        byte[] frame = new byte[UnitCommands.NumHeaderBytes + data.Length];
        BitConverter.GetBytes((ushort)command).CopyTo(frame, 0);
        BitConverter.GetBytes((ushort)data.Length).CopyTo(frame, 2);
        data.CopyTo(frame, (int)UnitCommands.NumHeaderBytes);
        return UnitCommands.setHeaderCheckSum(frame);
    }

    static bool ChecksumValid(byte[] frame)
    {
        byte[] copy = (byte[])frame.Clone();
        Array.Clear(copy, 4, 4);
        UnitCommands.setHeaderCheckSum(copy);
        return BitConverter.ToUInt32(copy, 4) == BitConverter.ToUInt32(frame, 4);
    }

    static bool ReadAll(NetworkStream stream, byte[] buffer, int offset, int count)
    {
        while (count > 0)
        {
            int n = stream.Read(buffer, offset, count);
            if (n <= 0)
                return false;
            offset += n;
            count -= n;
        }
        return true;
    }

    static byte[] Bytes<T>(T record)
    {
        int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(T));
        byte[] b = new byte[size];
        IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
        System.Runtime.InteropServices.Marshal.StructureToPtr(record, p, false);
        System.Runtime.InteropServices.Marshal.Copy(p, b, 0, size);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
        return b;
    }

    static T Parse<T>(byte[] b)
    {
        IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(b.Length);
        System.Runtime.InteropServices.Marshal.Copy(b, 0, p, b.Length);
        T record = (T)System.Runtime.InteropServices.Marshal.PtrToStructure(p, typeof(T));
        System.Runtime.InteropServices.Marshal.FreeHGlobal(p);
        return record;
    }

    static byte[] Fixed(string text, int size)
    {
        byte[] b = new byte[size];
        Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, size - 1), b, 0);
        return b;
    }

    static byte[] Reverse(byte[] b)
    {
        byte[] r = (byte[])b.Clone();
        Array.Reverse(r);
        return r;
    }

    static void Version(string text, out byte msb, out byte lsb)
    {
        string[] parts = text.Split('.');
        msb = Convert.ToByte(parts[0], 16);
        lsb = Convert.ToByte(parts[1], 16);
    }

    /// <summary>Byte-addressed view of 4096-byte pages, so that a 2 MB region stays small.</summary>
    class PagedMemory
    {
        readonly Dictionary<uint, byte[]> pages;
        public PagedMemory(Dictionary<uint, byte[]> pages) { this.pages = pages; }
        public void Write(uint address, byte value)
        {
            byte[] page;
            if (!pages.TryGetValue(address & ~0xFFFu, out page))
            {
                pages[address & ~0xFFFu] = page = new byte[Constants.FlashBlockSize];
                for (int i = 0; i < page.Length; i++) page[i] = 0xFF;
            }
            page[address & 0xFFF] = value;
        }
        public byte Read(uint address)
        {
            byte[] page;
            return pages.TryGetValue(address & ~0xFFFu, out page) ? page[address & 0xFFF] : (byte)0xFF;
        }
    }
}
