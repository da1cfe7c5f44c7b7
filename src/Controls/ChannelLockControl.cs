/*
 * Shows one channel's lock state as a button that toggles between locked and unlocked on each
 * click, with its text and colour following the state. The ChannelLock property and the click
 * handler both change the stored value and then call SetLockVisual, so the button always shows the
 * current state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Controls
{
    public partial class ChannelLockControl : UserControl
    {
        private const string LockedString = "Locked";
        private const string UnlockedString = "Unlocked";

        private Color LockedColor = Color.Red;
        private Color UnlockedColor = Color.White;

        /// <summary>
        /// Holds the state; SetLockVisual treats any value other than CHANNEL_LOCKED as unlocked.
        /// </summary>
        private teChannelLock _ChannelLock;

        public ChannelLockControl()
        {
            this.InitializeComponent();
        }

        public teChannelLock ChannelLock
        {
            get { return this._ChannelLock; }
            set {
                // Set by the owning bar when a preset loads, and the button is refreshed straight
                // away.
                this._ChannelLock = value;
                this.SetLockVisual();
            }
        }
        
        private void SetLockVisual()
        {
            if( teChannelLock.CHANNEL_LOCKED == this._ChannelLock) {
                this.btnLock.Text = LockedString;
                this.btnLock.BackColor = this.LockedColor;
            }
            else {
                this.btnLock.Text = UnlockedString;
                this.btnLock.BackColor = this.UnlockedColor;
            } 
        }

        /// <summary>
        /// Writes the field directly rather than the property, so the refresh is called explicitly
        /// below.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            if (teChannelLock.CHANNEL_LOCKED == this._ChannelLock)
            {
                this._ChannelLock = teChannelLock.CHANNEL_UNLOCKED;
            }
            else
            {
                this._ChannelLock = teChannelLock.CHANNEL_LOCKED;
            }
            this.SetLockVisual();
        }

        private void ChannelLockControl_Load(object sender, EventArgs e)
        {
			ToolTip toolTip = new ToolTip();
			toolTip.SetToolTip(this.btnLock, " Lock a channel position so that its \r\n MADI channel assignment and output assignment \r\n cannot be changed in the AMP1-MADIe unit.");
        }
    }
}
