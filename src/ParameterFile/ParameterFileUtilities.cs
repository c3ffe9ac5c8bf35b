using System.Threading.Tasks;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Telerik.WinControls.UI;

namespace JoystickProgrammer
{
    /// <summary>
    /// Opens parameter files into the active joystick and saves its parameters to them. Both file
    /// dialogs use the .jpf extension.
    /// </summary>
    public static class ParameterFileUtilities
    {
        private const string Filter = "Parameter Files (*.jpf)|*.jpf";

        /// <summary>
        /// Asks for a file and shows it in the ParameterFileOpen window. False when the user cancels
        /// or the file cannot be loaded.
        /// </summary>
        public static bool OpenFile()
        {
            using (var dialog = new OpenFileDialog { Filter = Filter, Title = "Open Parameter File" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                var file = new ParameterFile(false) { File = dialog.FileName };
                return Open(file, file.Read(), null);
            }
        }

        /// <summary>
        /// Asks for a file name and saves the active joystick's parameters to it, encrypted for the
        /// Torlalor editions' personality files. False when the user cancels.
        /// </summary>
        public static bool SaveFile()
        {
            using (var dialog = new SaveFileDialog { Filter = Filter, Title = "Save Parameter File" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                using (new Utilities.WaitCursor("Saving Parameter File"))
                    new ParameterFile(Globals.IsTorlalor) { File = dialog.FileName }.Save(Globals.Joystick);
                Globals.Status = "Parameter file saved";
                return true;
            }
        }

        /// <summary>
        /// Reads a file dropped on a window in the background, then shows it over that window.
        /// </summary>
        public static async void OpenParameterFileAsync(string path, RadForm owner)
        {
            var file = new ParameterFile(false) { File = path };
            Open(file, await Task.Run(() => file.Read()), owner);
        }

        /// <summary>
        /// A file that could not be read or has errors is reported and not shown, so none of it can
        /// be written to the joystick.
        /// </summary>
        private static bool Open(ParameterFile file, bool read, RadForm owner)
        {
            if (!read || file.HasErrors)
            {
                MainWindow.DisplayMessageBoxError("Parameter File Error", $"{file.Name} cannot be loaded.\n\n{file.Errors}");
                return false;
            }

            Form.OpenWindow(new ParameterFileOpen(file), owner);
            return true;
        }
    }
}
