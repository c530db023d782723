using System.Windows.Forms;

namespace TaltaVel
{
    //主页面
    public partial class MainForm : Form
    {
        #region//全局定义
        //用户ID
        static int str_UserID = -1;
        //雷达界面委托
        internal delegate void RadarEntrustment();
        #endregion
    }
}
