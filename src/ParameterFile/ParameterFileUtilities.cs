using Telerik.WinControls.UI;

namespace JoystickProgrammer
{
    public static class ParameterFileUtilities
    {
        public static bool OpenFile() => false;

        public static bool SaveFile() => false;

        public static void OpenParameterFileAsync(string path, RadForm owner) { }
    }
}
