using System.Windows.Forms;

namespace TaltaVel
{
    // Declared only so far: its own issue writes this dialog.
    public class SaveSettingsForm : Form
    {
    }
}
