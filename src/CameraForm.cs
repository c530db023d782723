/*
 * Shows a live camera feed in a borderless window, using one of two camera wrappers chosen by
 * cb_Check: 0 uses CameraPreview and 1 uses Camera_DAHUA. Callers must set cb_Check and the
 * matching input field before the form loads. On load, the form applies shared styling and
 * title-bar dragging, then starts video in PIC_Video's native window and keeps the returned
 * handles. The close label uses those handles to stop the stream or log out, frees memory and
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TaltaVel
{
    public partial class CameraForm : Form
    {
        /// <summary>
        /// Both Load and close switch on this value, so any value other than 0 or 1 starts no video
        /// and stops nothing.
        /// </summary>
        public int cb_Check = 0;//相机厂家选择
        public CameraPreview.DataInput mainInput;//海康相机实体
        /// <summary>
        /// Set only by a successful Camera_DAHUA.Login in branch 1; until then it is IntPtr.Zero.
        /// </summary>
        IntPtr str_logon = System.IntPtr.Zero;
        CameraPreview cp = new CameraPreview();
        int str_userID = 0;//用户ID
        public Camera_DAHUA.DataInput mainDaInput;//大华相机实体
        int str_lRealHandle = 0;
        public CameraForm()
        {
            InitializeComponent();
        }
        private void CameraForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();
        }
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            PubClass.CarriagEvent(skinPanel2);
            // _MouseMove copies PubClass.str_Coordinate back into Location, so this shared value
            // must start at this form's position before dragging begins.
            PubClass.str_Coordinate = this.Location;
            skinPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.Text = NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            switch (cb_Check)
            {
                case 0:
                    // Video is drawn into the picture box's window handle. On failure an error box
                    // is shown and the stored handles stay 0.
                    if (!cp.Preview(mainInput, PIC_Video.Handle))
                    {
                        MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error16"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // The user ID and real-time handle are kept for l_Close_Click to stop this
                        // window's stream.
                        str_userID = cp.m_lUserID;
                        str_lRealHandle = cp.m_lRealHandle;
                    }
                    break;
                case 1:
                    // A zero handle here means the login failed.
                    str_logon = Camera_DAHUA.Login(mainDaInput, PIC_Video.Handle);
                    if (str_logon == System.IntPtr.Zero)
                    {
                        MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error16"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
            }
        }
        private void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        //下面是按钮
        private void l_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        private void l_Max_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            l_Max.Visible = false;
            l_Nor.Visible = true;
        }
        private void PIC_Video_DoubleClick(object sender, EventArgs e)
        {
            // l_Max being visible stands in for the normal window state, so a double-click toggles
            // between maximized and normal.
            if (l_Max.Visible == true)
            {
                //最大化显示
                l_Max_Click(sender, e);
            }
            else
            {
                l_Nor_Click(sender, e);
            }
        }
        private void l_Nor_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            l_Max.Visible = true;
            l_Nor.Visible = false;
        }
        private void l_Close_Click(object sender, EventArgs e)
        {
            // Any exception below is caught and ignored. If one is thrown before Close, the window
            // stays open.
            try
            { 
                switch (cb_Check)
                {
                    case 0:
                        cp.Stop(str_userID, str_lRealHandle);
                        break;
                    case 1:
                        Camera_DAHUA.Logout(str_logon);
                        break;
                }
                //清理内存
                PubClass.ClearMemory();
                PIC_Video.Image = null;
                this.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
