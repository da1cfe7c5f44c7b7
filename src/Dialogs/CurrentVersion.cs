/*
 * Fills a dialog that compares versions when it loads. The left column shows what the remote unit
 * reported, read from the public data field. The right column shows versions of local update
 * files, read through a SettingsFiles built from that same data. The Load handler reads data, so
 * the caller must set it before the form is shown. A null MainHardwareVersion makes every remote
 * field N/A, and any version pair of "00" and "00" is also shown as N/A.
 */
using System;
using System.Windows.Forms;

namespace MADIe.Dialogs
{
    public partial class CurrentVersion : Form
    {
        /// <summary>
        /// Shown in place of any version that is absent or reads as zero.
        /// </summary>
        private const string sNoText = "N/A";
        /// <summary>
        /// Read only in the Load handler, for both the remote fields and the SettingsFiles lookup.
        /// </summary>
        public dispTcpVersionInfo data;

        public CurrentVersion()
        {
            InitializeComponent();
        }

        private void CurrentVersion_Load(object sender, EventArgs e)
        {
            // Only this field decides whether the unit's report is used; the other version fields
            // are read only when it is set.
            if (data.MainHardwareVersion != null)
            {
                //Application version
                if (data.ApplicationVersionMsb == "00" && data.ApplicationVersionLsb == "00")
                {
                    lblApplicationVersion.Text = sNoText;
                }
                else
                {
                    // The char '.' is concatenated as text, so Msb "03" and Lsb "12" give "03.12".
                    lblApplicationVersion.Text = data.ApplicationVersionMsb + '.' + data.ApplicationVersionLsb;	
                }

                //Bootloader version
                if (data.BootloaderVersionMsb == "00" && data.BootloaderVersionLsb == "00")
                {
                    lblBootloaderVersion.Text = sNoText;
                }
                else
                {
                    lblBootloaderVersion.Text = data.BootloaderVersionMsb + '.' + data.BootloaderVersionLsb;	
                }

                // NVRAM version
                if (data.NvRamVersionMsb == "00" && data.NvRamVersionLsb == "00")
                {
                    lblNvRam.Text = sNoText;
                }
                else
                {
                    lblNvRam.Text = data.NvRamVersionMsb + '.' + data.NvRamVersionLsb;
                }

                // FPGA version
                if ((data.MainFpgaVersionMsb == "00") && (data.MainFpgaVersionLsb == "00"))
                {
                    lblMainFPGA.Text = sNoText;
                }
                else
                {
                    lblMainFPGA.Text = data.MainFpgaVersionMsb + '.' + data.MainFpgaVersionLsb;
                }
                if ((data.GraphicsFpgaVersionMsb == "00") && (data.GraphicsFpgaVersionLsb == "00"))
                {
                    lblGraphicsFPGA.Text = sNoText;
                }
                else
                {
                    lblGraphicsFPGA.Text = data.GraphicsFpgaVersionMsb + '.' + data.GraphicsFpgaVersionLsb;
                }

                // Hardware versions
                lblMainBoardRev.Text = data.MainHardwareVersion;
                // Hardware revision strings are shown as given, without the zero check used for
                // the versions above.
                lblFrontPnlBoardRev.Text = data.GraphicsHardwareVersion;
            }
            else
            {
                lblApplicationVersion.Text = sNoText;
                lblBootloaderVersion.Text = sNoText;
                lblNvRam.Text = sNoText;
                lblMainFPGA.Text = sNoText;
                lblGraphicsFPGA.Text = sNoText;
                lblMainBoardRev.Text = sNoText;
                lblFrontPnlBoardRev.Text = sNoText;
            }

            // Local Update Version
            lblNvRamLocal.Text = "03.00";
            // Board revisions always show N/A in the local column.
            lblMainBoardRevLocal.Text = sNoText;
            lblFrontPnlBoardRevLocal.Text = sNoText;

            // Each ProgrammingFileVersion call returns a version string for one file type.
            SettingsFiles fileVersion = new SettingsFiles(data);
            lblApplicationVersionLocal.Text = fileVersion.ProgrammingFileVersion(SettingsFiles.fileTypes.PICMain);
            // A returned "00.00" is treated like a zero remote version and shown as N/A.
            if ("00.00" == lblApplicationVersionLocal.Text)
            {
                lblApplicationVersionLocal.Text = sNoText;
            }
            lblMainFPGALocal.Text = fileVersion.ProgrammingFileVersion(SettingsFiles.fileTypes.MainFPGA);
            if ("00.00" == lblMainFPGALocal.Text)
            {
                lblMainFPGALocal.Text = sNoText;
            }
            lblGraphicsFPGALocal.Text = fileVersion.ProgrammingFileVersion(SettingsFiles.fileTypes.GraphicsFPGA);
            if ("00.00" == lblGraphicsFPGALocal.Text)
            {
                lblGraphicsFPGALocal.Text = sNoText;
            }
            // The local bootloader version comes from the PICBlInstaller file type.
            lblBootloaderVersionLocal.Text = fileVersion.ProgrammingFileVersion(SettingsFiles.fileTypes.PICBlInstaller);
            if ("00.00" == lblBootloaderVersionLocal.Text)
            {
                lblBootloaderVersionLocal.Text = sNoText;
            }

        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so a ShowDialog caller gets
        /// Cancel when it closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
