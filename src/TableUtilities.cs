using System.Linq;
using System.Windows.Forms;

namespace JoystickProgrammer
{
    public static class TableUtilities
    {
        /// <summary>
        /// Gives the row an absolute height and returns how much it grew (negative: shrank).
        /// </summary>
        public static float SetRowHeight(TableLayoutPanel table, int row, float height)
        {
            float change = height - table.RowStyles[row].Height;
            table.RowStyles[row] = new RowStyle(SizeType.Absolute, height);
            return change;
        }

        public static float ResizeRowHeight(TableLayoutPanel table, int row, float change) =>
            SetRowHeight(table, row, table.RowStyles[row].Height + change);

        /// <summary>
        /// Disposes the row's controls and moves the rows below it up by one.
        /// </summary>
        public static void RemoveRow(TableLayoutPanel table, int row)
        {
            foreach (Control control in table.Controls.Cast<Control>().ToList())
            {
                int controlRow = table.GetRow(control);
                if (controlRow == row)
                    control.Dispose();
                else if (controlRow > row)
                    table.SetRow(control, controlRow - 1);
            }
            table.RowStyles.RemoveAt(row);
            table.RowCount--;
        }
    }
}
