using System.Windows.Forms;

namespace MADIe.Dialogs
{
    /// <summary>
    /// Tells the user of a condition that the program met, by the key of its message.
    /// </summary>
    public class ExceptionNotification
    {
        /// <summary>
        /// MainForm's single-instance check passes a second argument, null.
        /// </summary>
        public void ShowMessage(string key, string detail = null)
        {
            string text;
            string caption;
            switch (key)
            {
                case "MADIe.MainForm.SingleInstance":
                    caption = "MADIe Manager Already Running";
                    text = "Another copy of the AMP1-MADIe Manager is already running.  This copy will close.";
                    break;
                case "MADIe.MADIe64ChannelBar.InvalidChars":
                    caption = "Invalid Channel Name";
                    text = "A channel name holds characters that the unit cannot show.  Each line takes up to 8 letters, digits, spaces or punctuation marks.";
                    break;
                case "MADIe.PresetSetup.InvalidChars":
                    caption = "Invalid Preset Name";
                    text = "The preset name holds characters that the unit cannot show.  It takes up to 18 letters, digits, spaces or punctuation marks.";
                    break;
                default:
                    caption = "AMP1-MADIe Manager";
                    text = key;
                    break;
            }
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
