// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. Themes change nothing here; the controls keep the WinForms look.
using System.ComponentModel;

namespace Telerik.WinControls.Themes
{
    public class Windows8Theme : Component { }
    public class Windows7Theme : Component { }
    public class TelerikMetroBlueTheme : Component { }
}
