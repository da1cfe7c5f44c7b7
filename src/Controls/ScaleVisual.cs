/*
 * Builds a user control holding stacked red, yellow and green panels.
 */
using System.Windows.Forms;

namespace MADIe.Controls
{
    public partial class ScaleVisual : UserControl
    {
        public ScaleVisual()
        {
            InitializeComponent();
        }
    }
}
