/*
 * Checks how UnitCommands.UnitSend handles replies. A NAK from the running unit gives null and
 * leaves the link usable. A reply from a local TcpListener that has a bad checksum or is cut short
 * also gives null. The user-settings reply has the marshalled size of tsUserSettings and goes back
 * through nvClass and nvBytes byte for byte.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MADIe;
using Xunit;
using Cmd = MADIe.UnitCommands.teTcpCommands;

/// <summary>
/// The "units" collection supplies the StandInUnits fixture, so the units at StandInUnits.Unit and
/// BootloaderUnit are running before any test here connects.
/// </summary>
[Collection("units")]
public class UnitCommandsTests
{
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
        // Port 0 lets the system choose a free port, which the client reads back from
        // LocalEndpoint further down.
        TcpListener fake = new TcpListener(IPAddress.Loopback, 0);
        fake.Start();
        Task.Run(() =>
        {
            using (TcpClient c = fake.AcceptTcpClient())
            {
                // The request is read, up to 8 bytes, before the reply is written, so the client's
                // send completes before the answer arrives.
                c.GetStream().Read(new byte[8], 0, 8);
                byte[] reply = UnitCommands.setHeaderCheckSum(new byte[] { 50, 0, 1, 0, 0, 0, 0, 0, 1 });
                if (badChecksum)
                    reply[8] = 2;
                // In the short case only the first 5 bytes go out. The sleep then holds the
                // connection open for half a second, so the client sees a reply that stops early
                // rather than an immediate close.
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
    public void UserSettingsReplyParsesIntoTheRecords()
    {
        // Pinning the marshalled sizes of these records means any layout change in the structs
        // that replies are parsed into fails here first.
        Assert.Equal(nvBytes.tsNvRamDataGramLength, Marshal.SizeOf(typeof(tsNvRam)));
        Assert.Equal(32, Marshal.SizeOf(typeof(tsEthernetConfig)));
        Assert.Equal(38, Marshal.SizeOf(typeof(tsEthernetInfo)));
        Assert.Equal(38, Marshal.SizeOf(typeof(tsTcpVersionInfo)));
        Assert.Equal(153, Marshal.SizeOf(typeof(tsPresetNames)));

        UnitCommands uc = StandInUnits.Connect(StandInUnits.Unit);
        byte[] reply = uc.UnitSend(Cmd.TCP_READ_USER_PARAMETERS);
        uc.CloseTcp();
        Assert.Equal(Marshal.SizeOf(typeof(tsUserSettings)), reply.Length);

        // the record goes back to the unit as it came
        Assert.Equal(reply, nvBytes.StructToBytes(new nvClass(reply).UserSettingsData));
    }
}
