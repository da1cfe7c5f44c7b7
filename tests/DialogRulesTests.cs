using MADIe.Dialogs;
using Xunit;

/// <summary>
/// The rules that the dialogs' callers in MainForm rest on.
/// </summary>
public class DialogRulesTests
{
    [Fact]
    public void LocateOffersFindOnlyForAUsableAddressAndMask()
    {
        UnitLocateIP locate = new UnitLocateIP();
        locate.Controls["txtIPAddress"].Text = "127.0.0.3";
        locate.Controls["txtIPMask"].Text = "255.0.0.0";
        Assert.True(locate.Controls["btnFind"].Enabled);
        locate.Controls["txtIPMask"].Text = "255.0.0.255";
        Assert.False(locate.Controls["btnFind"].Enabled);
    }
}
