// Stand-in for the CCWin skin library (outside code that can't be had here): the enums that the
// forms' designer code sets. Only the members that the program uses.
namespace CCWin.SkinClass
{
    public enum ControlState { Normal }

    public enum RoundStyle { All }
}
