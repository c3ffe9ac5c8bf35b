namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge
    {
        private void InitializeComponent()
        {
        }
    }
}
