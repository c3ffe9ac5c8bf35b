/*
 * Paints a button as a vertical gradient with centred, word-wrapped text, taking its colours from
 * the table picked by Theme. Changing Theme repaints at once, and each paint looks the table up
 * again, so no colours are cached. A disabled button ignores the theme and uses grey system
 * colours.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JoystickProgrammer.Controls.Buttons
{
    /// <summary>
    /// A button painted in the colours of its Theme's ColorTable.
    /// </summary>
    public class ColorButton : Button
    {
        private Theme _theme = Theme.Blue;

        public Theme Theme
        {
            get => _theme;
            set
            {
                _theme = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Theme.Blue and any value not listed fall through to the blue table.
        /// </summary>
        private ColorTable ColorTable
        {
            get
            {
                switch (Theme)
                {
                    case Theme.White: return ColorTable.WhiteColorTable;
                    case Theme.Orange: return ColorTable.OrangeColorTable;
                    case Theme.Green: return ColorTable.GreenColorTable;
                    case Theme.Pink: return ColorTable.PinkColorTable;
                    case Theme.Yellow: return ColorTable.YellowColorTable;
                    case Theme.Teal: return ColorTable.TealColorTable;
                    case Theme.Red: return ColorTable.RedColorTable;
                    default: return ColorTable.BlueColorTable;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ColorTable colors = ColorTable;
            // The gradient runs top to bottom, so ButtonNormalColor2 sits at the top edge and
            // ButtonNormalColor1 at the bottom.
            Color top = Enabled ? colors.ButtonNormalColor2 : SystemColors.ControlLight;
            Color bottom = Enabled ? colors.ButtonNormalColor1 : SystemColors.ControlDark;
            // The brush spans the whole client rectangle, so the gradient stretches with the
            // button's height.
            using (var brush = new LinearGradientBrush(ClientRectangle, top, bottom, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? colors.TextColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
