/*
 * Sets the global version kind and the assembly version string, runs Utilities.Initialize, then
 * runs the message loop until the main window closes.
 */
using System;
using System.Windows.Forms;

using static JoystickProgrammer.Globals;

namespace JoystickProgrammer
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Globals.Version = Version.Universal;
            Globals.VersionNumber = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            Utilities.Initialize();

            Application.Run(Globals.MainWindow);
        }
    }
}
