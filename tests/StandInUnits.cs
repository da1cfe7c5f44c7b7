using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using MADIe;
using Xunit;

// Windows Forms under Mono (libgdiplus, pango) is not safe across threads: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts stand-in units for the tests that talk to one: 127.0.0.2 in operate mode and
/// 127.0.0.3 in its bootloader without an application.
/// </summary>
public sealed class StandInUnits : IDisposable
{
    public const string Unit = "127.0.0.2";
    public const string BootloaderUnit = "127.0.0.3";
    readonly Process[] units;

    public StandInUnits()
    {
        units = new[] { Start(Unit), Start(BootloaderUnit + " --bootloader") };
    }

    public static Process Start(string args)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UnitStandIn.exe");
        bool mono = Type.GetType("Mono.Runtime") != null;
        Process p = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? exe + " " + args : args) { UseShellExecute = false, RedirectStandardOutput = true });
        p.StandardOutput.ReadLine();
        new Thread(() => p.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        return p;
    }

    /// <summary>A UnitCommands connected to the unit at ip, as MainForm.BindTcpIp connects it.</summary>
    public static UnitCommands Connect(string ip)
    {
        UnitCommands uc = new UnitCommands(new LogFile(null));
        for (int i = 0; uc.tcpClient == null; i++)
        {
            try { uc.tcpClient = new TcpClient(ip, 9760); }
            catch (SocketException) when (i < 50) { Thread.Sleep(100); }
        }
        return uc;
    }

    public void Dispose()
    {
        foreach (Process p in units)
        {
            try { p.Kill(); } catch (InvalidOperationException) { }
        }
    }
}

[CollectionDefinition("units")]
public class UnitsCollection : ICollectionFixture<StandInUnits> { }
