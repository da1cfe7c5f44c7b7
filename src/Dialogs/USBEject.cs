/*
 * Shows a fixed notice about unloading a device, with no control box.
 */
using System.Windows.Forms;

namespace MADIe.Dialogs
{
    public partial class USBEject : Form
    {
        public USBEject()
        {
            InitializeComponent();
        }
    }
}
