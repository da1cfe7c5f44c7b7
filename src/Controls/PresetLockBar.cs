/*
 * Maps between the eight channel lock buttons and the Lock bytes of a preset's monitor slots.
 * SetPresetLockedBar pushes slot values into the buttons and GetPresetLockedBar writes the buttons
 * back. Both use fixed indexes 0 to 7, so the array must hold at least eight slots.
 */
using System.Windows.Forms;

namespace MADIe.Controls
{
    public partial class PresetLockBar : UserControl
    {
        public PresetLockBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Slot 0 feeds button 1 and so on; slots beyond index 7 are ignored.
        /// </summary>
        public void SetPresetLockedBar(tsMonitorSlot[] monitorSlots)
        {
            this.channelLockControl1.ChannelLock = this.AssignChannelLock(monitorSlots[0].Lock);
            this.channelLockControl2.ChannelLock = this.AssignChannelLock(monitorSlots[1].Lock);
            this.channelLockControl3.ChannelLock = this.AssignChannelLock(monitorSlots[2].Lock);
            this.channelLockControl4.ChannelLock = this.AssignChannelLock(monitorSlots[3].Lock);
            this.channelLockControl5.ChannelLock = this.AssignChannelLock(monitorSlots[4].Lock);
            this.channelLockControl6.ChannelLock = this.AssignChannelLock(monitorSlots[5].Lock);
            this.channelLockControl7.ChannelLock = this.AssignChannelLock(monitorSlots[6].Lock);
            this.channelLockControl8.ChannelLock = this.AssignChannelLock(monitorSlots[7].Lock);
        }

        /// <summary>
        /// Only a byte of exactly 1 counts as locked; 0, 2 or 255 all give unlocked.
        /// </summary>
        private teChannelLock AssignChannelLock(byte LockValue)
        {
            if( 1 == LockValue ) {
                return teChannelLock.CHANNEL_LOCKED;
            }
            else {
                return teChannelLock.CHANNEL_UNLOCKED;
            }
        }
        
        /// <summary>
        /// Stores each button's state cast to byte; a round trip through AssignChannelLock keeps a
        /// lock only when CHANNEL_LOCKED casts to 1.
        /// </summary>
        public void GetPresetLockedBar(ref tsMonitorSlot[] monitorSlots)
        {
            monitorSlots[0].Lock = (byte)this.channelLockControl1.ChannelLock;
            monitorSlots[1].Lock = (byte)this.channelLockControl2.ChannelLock;
            monitorSlots[2].Lock = (byte)this.channelLockControl3.ChannelLock;
            monitorSlots[3].Lock = (byte)this.channelLockControl4.ChannelLock;
            monitorSlots[4].Lock = (byte)this.channelLockControl5.ChannelLock;
            monitorSlots[5].Lock = (byte)this.channelLockControl6.ChannelLock;
            monitorSlots[6].Lock = (byte)this.channelLockControl7.ChannelLock;
            monitorSlots[7].Lock = (byte)this.channelLockControl8.ChannelLock;
        }
    }
}
