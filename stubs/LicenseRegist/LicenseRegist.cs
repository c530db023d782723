// Stand-in for the licence library (outside code that can't be had here). It always refuses:
// no licence state but a refusal can come out of it.
namespace LicenseRegist
{
    public enum stateEnum { OK, Error, NotFound, Timeout }

    public class RegistInfoClass
    {
        public stateEnum State { get; set; }
        public int RemainingDates { get; set; }
    }

    public class LicenseRegist
    {
        public static RegistInfoClass InitLicense(string path, string key)
        {
            return new RegistInfoClass { State = stateEnum.Error, RemainingDates = 0 };
        }
    }
}
