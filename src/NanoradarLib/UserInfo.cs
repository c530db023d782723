namespace NanoradarLib
{
    /// <summary>The signed-in user and the display flags ("Checked"/"UnChecked") of this run.</summary>
    public class UserInfo
    {
        private static readonly UserInfo instance = new UserInfo();

        public static UserInfo GetInstance()
        {
            return instance;
        }

        /// <summary>Sign-in name (admin, man, test).</summary>
        public string Userbm_Info { get; set; }
        public string UserPass_Info { get; set; }
        /// <summary>Role name.</summary>
        public string UserName_Info { get; set; }
        /// <summary>Role level: "9" admin, "6" manager, "3" operator; empty until signed in.</summary>
        public string UserWork_Info { get; set; }
        public string Angle { get; set; }
        public string Rang { get; set; }
        public string Ver { get; set; }
        public string Rcs { get; set; }
        public string TarteData { get; set; }
    }
}
