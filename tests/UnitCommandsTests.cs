using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MADIe;
using Xunit;
using Cmd = MADIe.UnitCommands.teTcpCommands;

[Collection("units")]
public class UnitCommandsTests
{
    [Fact]
    public void RecordReplyComesBackWithoutItsHeader()
    {
        UnitCommands uc = StandInUnits.Connect(StandInUnits.Unit);
        byte[] reply = uc.UnitSend(Cmd.TCP_GET_IP);

        Assert.Equal(Marshal.SizeOf(typeof(tsEthernetInfo)), reply.Length);
        tsEthernetInfo info = new nvClass(reply).EthernetInfoData;
        Assert.Equal(new byte[] { 2, 0, 0, 127 }, info.EthernetConfig.IpAddress);
        Assert.Equal("02-00-00-00-00-02", BitConverter.ToString(info.MacAddress));
        Assert.Equal(new byte[] { 6 }, uc.UnitSend(Cmd.TCP_PING));
        uc.CloseTcp();
    }

    [Fact]
    public void NakGivesNull()
    {
        UnitCommands uc = StandInUnits.Connect(StandInUnits.Unit);
        Assert.Null(uc.UnitSend(Cmd.TCP_NOP));
        // the link stays usable after a NAK
        Assert.NotNull(uc.UnitSend(Cmd.TCP_GET_UNIT_TYPE));
        uc.CloseTcp();
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void BadChecksumOrShortReplyGivesNull(bool badChecksum)
    {
        TcpListener fake = new TcpListener(IPAddress.Loopback, 0);
        fake.Start();
        Task.Run(() =>
        {
            using (TcpClient c = fake.AcceptTcpClient())
            {
                c.GetStream().Read(new byte[8], 0, 8);
                byte[] reply = UnitCommands.setHeaderCheckSum(new byte[] { 50, 0, 1, 0, 0, 0, 0, 0, 1 });
                if (badChecksum)
                    reply[8] = 2;
                c.GetStream().Write(reply, 0, badChecksum ? reply.Length : 5);
                System.Threading.Thread.Sleep(500);
            }
        });
        UnitCommands uc = new UnitCommands(new LogFile(null));
        uc.tcpClient = new TcpClient("127.0.0.1", ((IPEndPoint)fake.LocalEndpoint).Port);

        Assert.Null(uc.UnitSend(Cmd.TCP_GET_UNIT_TYPE));
        fake.Stop();
    }

    [Fact]
    public void ReadRequestReadsBackWhatAWritePutThere()
    {
        UnitCommands uc = StandInUnits.Connect(StandInUnits.Unit);
        byte[] data = new byte[4096];
        new Random(7).NextBytes(data);

        Assert.NotNull(uc.UnitSend(Cmd.TCP_WRITE_MAIN_FPGA_FLASH, data, 0x3000u, (short)data.Length));
        Assert.Equal(data, uc.UnitSendReadRequest(StandInUnits.Unit, Cmd.TCP_READ_MAIN_FPGA_FLASH, 4096, 0x3000u));
        // another region keeps its own contents
        Assert.NotEqual(data, uc.UnitSendReadRequest(StandInUnits.Unit, Cmd.TCP_READ_GRAPHICS_FPGA_FLASH, 4096, 0x3000u));
        uc.CloseTcp();
    }

    [Fact]
    public void UserSettingsReplyParsesIntoTheRecords()
    {
        Assert.Equal(nvBytes.tsNvRamDataGramLength, Marshal.SizeOf(typeof(tsNvRam)));
        Assert.Equal(32, Marshal.SizeOf(typeof(tsEthernetConfig)));
        Assert.Equal(38, Marshal.SizeOf(typeof(tsEthernetInfo)));
        Assert.Equal(38, Marshal.SizeOf(typeof(tsTcpVersionInfo)));
        Assert.Equal(153, Marshal.SizeOf(typeof(tsPresetNames)));

        UnitCommands uc = StandInUnits.Connect(StandInUnits.Unit);
        byte[] reply = uc.UnitSend(Cmd.TCP_READ_USER_PARAMETERS);
        uc.CloseTcp();
        Assert.Equal(Marshal.SizeOf(typeof(tsUserSettings)), reply.Length);

        tsUserSettings us = new nvClass(reply).UserSettingsData;
        Assert.Equal(Constants.CurrentNvRamVersionShort, us.UnitConfig.NvRamVersion);
        Assert.Equal("Preset 3", System.Text.Encoding.ASCII.GetString(us.Preset[3].Name).TrimEnd('\0'));
        Assert.Equal(17, us.Preset[3].MonitorSlot[1].Channel);
        Assert.Equal(reply, nvBytes.StructToBytes(us));
        // a new nvClass parses its record from a zeroed buffer of tsNvRam's size
        Assert.Equal(Constants.CurrentNvRamVersionShort, new nvClass().nvRam.UnitConfig.NvRamVersion);
    }

    [Fact]
    public void EmptyPresetIsToldFromASetOneByContent()
    {
        tsPreset empty = tsPreset.Create();
        Assert.True(empty.Equals(tsPreset.Create()));
        Assert.Equal(NvRamConstants.NUM_MONITOR_SLOTS, empty.MonitorSlot.Length);

        tsPreset set = tsPreset.Create();
        set.MonitorSlot[7].Trim = (sbyte)teChannelTrimLimits.MUTE_TRIM_LEVEL;
        Assert.False(set.Equals(tsPreset.Create()));
    }
}
