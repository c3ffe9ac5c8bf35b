/*
 * Serves the images and icons the forms use by name. Every property builds a new object on each
 * access, so each caller gets its own copy rather than a shared one.
 */
using System.Drawing;

namespace JoystickProgrammer.Properties
{
    /// <summary>
    /// The program's images and icons. They are blank placeholders: the artwork is not in the
    /// source.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each call returns a fresh 16 by 16 bitmap, so a caller that keeps or disposes it does
        /// not affect other callers.
        /// </summary>
        private static Bitmap Blank => new Bitmap(16, 16);
        /// <summary>
        /// Each call opens the embedded blank.ico stream and builds a new Icon from it, and all
        /// three icon properties below return this icon.
        /// </summary>
        private static Icon BlankIcon => new Icon(typeof(Resources).Assembly.GetManifestResourceStream("JoystickProgrammer.Properties.blank.ico"));

        internal static Icon G => BlankIcon;
        internal static Icon G_White => BlankIcon;
        internal static Icon Torlalor => BlankIcon;

        internal static Bitmap arrow_left_green => Blank;
        internal static Bitmap boat => Blank;
        internal static Bitmap boat_diagonal => Blank;
        internal static Bitmap error => Blank;
        internal static Bitmap filter => Blank;
        internal static Bitmap joystick => Blank;
        internal static Bitmap joystick_E => Blank;
        internal static Bitmap joystick_N => Blank;
        internal static Bitmap joystick_NE => Blank;
        internal static Bitmap joystick_NW => Blank;
        internal static Bitmap joystick_S => Blank;
        internal static Bitmap joystick_SE => Blank;
        internal static Bitmap joystick_SW => Blank;
        internal static Bitmap joystick_twist => Blank;
        internal static Bitmap joystick_W => Blank;
        internal static Bitmap success => Blank;
        internal static Bitmap wait => Blank;
        internal static Bitmap warning => Blank;
    }
}
