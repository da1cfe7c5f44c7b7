/*
 * Shared declarations for the main form: the two colours for an indicator's lit and unlit states,
 * delegate signatures for working with a USB drive item list, and enums for the result of loading
 * a facility configuration and for the unit's mode.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Management;
using MADIe.Class;
using MADIe.Dialogs;
using MADIe.Controls;

namespace MADIe
{
    public partial class MainForm : Form
    {
        static Color IndicatorOn = Color.FromArgb(255, 30, 30);
        static Color IndicatorOff = Color.FromArgb(153, 51, 0);

        private delegate void ClearUSB_DriveItemsDelegate();
        private delegate void DefaultUSB_DriveItemDelegate();
        private delegate void AddUSB_DriveItemDelegate(object item);
        private delegate String USB_DriveSelectedValueDelegate();
        public enum LoadFacilityConfigResult { LFCR_OK, LFCR_USED_DEFAULT, LFCR_RECREATED, LFCR_ERROR };

        /// <summary>
        /// Stored as a byte, so the members take the values 0 to 3 in declaration order, and
        /// reordering them changes those numbers.
        /// </summary>
        public enum teUnitMode : byte
        {
            UNIT_MODE_BOOTLOAD,
            UNIT_MODE_OPERATE,
            UNIT_MODE_INSTALL_BOOTLOADER,
            UNIT_MODE_ERROR
        }
    }
}
