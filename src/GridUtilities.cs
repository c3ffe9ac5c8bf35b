using Telerik.WinControls.UI;

namespace JoystickProgrammer
{
    public static class GridUtilities
    {
        /// <summary>
        /// Reads the grid's object again, so changed values show.
        /// </summary>
        public static void ForceRedraw(RadPropertyGrid grid) => grid.InvokeIfRequired(o => o.Refresh());
    }
}
