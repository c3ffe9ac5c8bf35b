using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class ParameterGrid : RadForm
    {
        public ParameterGrid()
        {
            Name = "ParameterGrid";
        }

        public RadGridView Grid { get; } = new RadGridView();
    }
}
