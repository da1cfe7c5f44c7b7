using System.Windows.Forms;
using MADIe;
using MADIe.Class;
using MADIe.Dialogs;
using Xunit;

/// <summary>
/// The rules that the dialogs' callers in MainForm rest on.
/// </summary>
public class DialogRulesTests
{
    static tsEthernetConfig UnitConfig(byte flags)
    {
        return new tsEthernetConfig
        {
            IpAddress = new byte[] { 2, 0, 0, 127 }, IpMask = new byte[] { 0, 0, 0, 255 }, Gateway = new byte[] { 1, 0, 0, 127 },
            UnitName = System.Text.Encoding.ASCII.GetBytes("Stage left\0\0\0\0\0\0"), IpFlags = flags, ReservedA = new byte[3]
        };
    }

    [Fact]
    public void IpDialogGivesAddressesInNormalOrderAndSeesChanges()
    {
        UnitConfigureIP dlg = new UnitConfigureIP(UnitConfig(2));
        Assert.Equal(new byte[] { 127, 0, 0, 2 }, dlg.IPBytes);
        Assert.Equal(new byte[] { 255, 0, 0, 0 }, dlg.MaskBytes);
        Assert.Equal(new byte[] { 127, 0, 0, 1 }, dlg.GatewayBytes);
        Assert.Equal("Stage left", dlg.UnitName);
        Assert.False(dlg.useDHCP);
        Assert.False(dlg.DirectConnect);
        Assert.False(dlg.IpInfoChanged);
        Assert.True(dlg.Controls["btnOK"].Enabled);

        dlg.Controls["txtIPAddress"].Text = "127.0.0.9";
        Assert.True(dlg.IpInfoChanged);
        Assert.Equal(new byte[] { 127, 0, 0, 9 }, dlg.IPBytes);
        dlg.Controls["txtIPAddress"].Text = "127.0.0.2";
        Assert.False(dlg.IpInfoChanged);

        dlg.Controls["txtIPAddress"].Text = "127.0.0.300";
        Assert.False(dlg.Controls["btnOK"].Enabled);

        UnitConfigureIP dhcp = new UnitConfigureIP(UnitConfig(1));
        Assert.True(dhcp.useDHCP);
        Assert.True(dhcp.DirectConnect);
    }

    [Fact]
    public void AddressAndMaskMakeAUsablePair()
    {
        Assert.True(IPCheck.isValidPair("192.168.1.20", "255.255.255.0", false, null));
        Assert.True(IPCheck.isValidPair("192.168.1.20", "255.255.255.0", false, "192.168.1.1"));
        Assert.False(IPCheck.isValidPair("192.168.1.0", "255.255.255.0", false, null));
        Assert.False(IPCheck.isValidPair("192.168.1.255", "255.255.255.0", false, null));
        Assert.False(IPCheck.isValidPair("192.168.1.20", "255.0.255.0", false, null));
        Assert.False(IPCheck.isValidPair("192.168.1.20", "0.0.0.0", false, null));
        Assert.False(IPCheck.isValidPair("192.168.1", "255.255.255.0", false, null));
        Assert.False(IPCheck.isValidPair("192.168.1.20", "255.255.255.0", false, "192.168.2.1"));
        Assert.True(IPCheck.isValidPair("", "", true, null));

        // the Locate dialog offers Find only for a usable pair
        UnitLocateIP locate = new UnitLocateIP();
        locate.Controls["txtIPAddress"].Text = "127.0.0.3";
        locate.Controls["txtIPMask"].Text = "255.0.0.0";
        Assert.True(locate.Controls["btnFind"].Enabled);
        locate.Controls["txtIPMask"].Text = "255.0.0.255";
        Assert.False(locate.Controls["btnFind"].Enabled);
    }

    [Fact]
    public void BulkDialogPicksUnitsJudgesVersionsAndCountsFailures()
    {
        BulkProgramming dlg = new BulkProgramming(3.00f, 3.00f, 3.06f, 3.01f);
        dlg.dgvBulkItems.Rows.Add(true, "02-00-00-00-00-02", "127.0.0.2", "03.01", "03.05", "03.00", "02.09");
        dlg.dgvBulkItems.Rows.Add(false, "02-00-00-00-00-03", "127.0.0.3", "00.00", "00.00", "00.00", "00.00");
        dlg.dgvBulkItems.Rows.Add(true, "02-00-00-00-00-04", "127.0.0.4", "03.01", "03.06", "03.00", "03.00");
        dlg.MakeUnitUnprogrammable(2);

        Assert.Equal(0, dlg.GetNextUnitIndex(0));
        Assert.Equal(-1, dlg.GetNextUnitIndex(1));

        DataGridViewRow row = dlg.dgvBulkItems.Rows[0];
        Assert.False(dlg.VersionOutdated(row.Cells["BootCol"]));
        Assert.True(dlg.VersionOutdated(row.Cells["PicCol"]));
        Assert.False(dlg.VersionOutdated(row.Cells["GrpxCol"]));
        Assert.True(dlg.VersionOutdated(row.Cells["MainCol"]));
        dlg.UpdateCellVersion(row.Cells["PicCol"]);
        Assert.Equal("03.06", row.Cells["PicCol"].Value);
        Assert.False(dlg.VersionOutdated(row.Cells["PicCol"]));

        dlg.SetCellResult(row.Cells["PicCol"], false);
        Assert.False(dlg.CheckFailures());
        dlg.SetCellResult(row.Cells["MainCol"], true);
        Assert.True(dlg.CheckFailures());
    }
}
