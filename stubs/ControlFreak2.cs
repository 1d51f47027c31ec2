// Stand-in for the Control Freak 2 input asset: the host names the button that went down this frame.
namespace ControlFreak2;

public static class CF2Input
{
    public static string buttonDown;

    public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
}
