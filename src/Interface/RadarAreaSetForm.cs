using System.Windows.Forms;

namespace TaltaVel.Interface
{
    // Declared only so far: its own issue writes this dialog.
    public class RadarAreaSetForm : Form
    {
        public bool con_Sign = false;
        public int baudIndexForm = 0;
        public string com = string.Empty;
        public string baud = string.Empty;
        public string typeStr = string.Empty;
    }

    /// <summary>SP15's region dialog is the same dialog.</summary>
    public class RadarAreaForSP15Form : RadarAreaSetForm
    {
    }
}
