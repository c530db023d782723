using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using Xunit;

namespace TaltaVel.Tests
{
    public class SignInTests
    {
        [Fact]
        public void Empty_name_is_refused_with_Error7()
        {
            using (SignForm form = new SignForm())
            {
                form.Show();
                Ui.Get<SkinTextBox>(form, "txt_Name").Text = "";
                Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(form, "but_Login")));
            }
        }
    }
}
