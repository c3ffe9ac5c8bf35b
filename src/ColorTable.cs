using System.Drawing;
using System.ComponentModel;

namespace JoystickProgrammer {
    /// <summary>
    /// ExpandableObjectConverter lets the Windows Forms property grid expand a ColorTable into its
    /// individual colours. The collapsed row shows the object's ToString text.
    /// </summary>
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class ColorTable {
        /// <summary>
        /// One shared instance per theme, created once when ColorTable is first used. Every read of
        /// BlueColorTable and the others returns that same object, so anything that changes it
        /// affects every control using the theme. The setters are protected, so only subclasses can
        /// assign colours.
        /// </summary>
        static readonly ColorTableBlue CTBlue = new ColorTableBlue();
        static readonly ColorTableGreen CTGreen = new ColorTableGreen();
        static readonly ColorTableOrange CTOrange = new ColorTableOrange();
        static readonly ColorTablePink CTPink = new ColorTablePink();
        static readonly ColorTableYellow CTYellow = new ColorTableYellow();
        static readonly ColorTableWhite CTWhite = new ColorTableWhite();
        static readonly ColorTableTeal CTTeal = new ColorTableTeal();
        static readonly ColorTableRed CTRed = new ColorTableRed();

        /// <summary>Return a table object that defines a color theme using Blue.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable BlueColorTable { get { return CTBlue; } }
        /// <summary>Return a table object that defines a color theme using Green.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable GreenColorTable { get { return CTGreen; } }
        /// <summary>Return a table object that defines a color theme using Orange.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable OrangeColorTable { get { return CTOrange; } }
        /// <summary>Return a table object that defines a color theme using Pink.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable PinkColorTable { get { return CTPink; } }
        /// <summary>Return a table object that defines a color theme using Yellow.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable YellowColorTable { get { return CTYellow; } }
        /// <summary>Return a table object that defines a color theme using White.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable WhiteColorTable { get { return CTWhite; } }
        /// <summary>Return a table object that defines a color theme using Teal.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable TealColorTable { get { return CTTeal; } }
        /// <summary>Return a table object that defines a color theme using Red.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static ColorTable RedColorTable { get { return CTRed; } }

        /// <summary>Gets the text color to use with a normal setting.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color TextColor { get; protected set; } = Color.White;
        /// <summary>Gets the text color to use when selected.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color SelectedTextColor { get; set; } = Color.FromArgb(30, 57, 91);
        /// <summary>Gets the text color to use when hovering.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color HoverTextColor { get; set; } = Color.FromArgb(30, 57, 91);
        /// <summary>Gets the border color to use at the start of the graident.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color BorderColor1 { get; set; } = Color.FromArgb(31, 72, 161);
        /// <summary>Gets the border color to use at the end of the gradient.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color BorderColor2 { get; set; } = Color.FromArgb(68, 135, 228);
        /// <summary>Gets the starting color of the gradient used when the button is in its normal state.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color ButtonNormalColor1 { get; protected set; } = Color.FromArgb(31, 72, 161);
        /// <summary>Gets the middle starting color of the gradient used when the button is in its normal state.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color ButtonNormalColor2 { get; protected set; } = Color.FromArgb(68, 135, 228);
        /// <summary>Gets the middle ending color of the gradient used when the button is in its normal state.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color ButtonNormalColor3 { get; protected set; } = Color.FromArgb(41, 97, 181);
        /// <summary>Gets the ending color of the gradient used when the button is in its normal state.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color ButtonNormalColor4 { get; protected set; } = Color.FromArgb(62, 125, 219);
        /// <summary>Gets the starting color of the gradient used when the button is checked.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonSelectedColor1 { get; set; } = Color.FromArgb(236, 199, 87);
        /// <summary>Gets the middle starting color of the gradient used when the button is checked.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonSelectedColor2 { get; set; } = Color.FromArgb(252, 243, 215);
        /// <summary>Gets the middle ending color of the gradient used when the button is checked.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonSelectedColor3 { get; set; } = Color.FromArgb(255, 229, 117);
        /// <summary>Gets the ending color of the gradient used when the button is checked.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonSelectedColor4 { get; set; } = Color.FromArgb(255, 216, 107);
        /// <summary>Gets the starting color of the gradient used when the user hovers over the button.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonMouseOverColor1 { get; set; } = Color.FromArgb(236, 199, 87);
        /// <summary>Gets the middle starting color of the gradient used when the user hovers over the button.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonMouseOverColor2 { get; set; } = Color.FromArgb(252, 243, 215);
        /// <summary>Gets the middle ending color of the gradient used when the user hovers over the button.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonMouseOverColor3 { get; set; } = Color.FromArgb(249, 225, 137);
        /// <summary>Gets the ending color of the gradient used when the user hovers over the button.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        protected Color ButtonMouseOverColor4 { get; set; } = Color.FromArgb(251, 249, 224);
    }
    /// <summary>
    /// These values repeat the ColorTable initializers one for one, so a plain ColorTable and
    /// ColorTableBlue look identical. Changing a default in one place without the other makes them
    /// drift apart.
    /// </summary>
    public class ColorTableBlue : ColorTable {
        public ColorTableBlue() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            TextColor = Color.White;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            // Blue is the only theme whose four normal stops are all different. The other coloured
            // themes repeat stops 1 and 2 as 3 and 4.
            ButtonNormalColor1 = Color.FromArgb(31, 72, 161);
            ButtonNormalColor2 = Color.FromArgb(68, 135, 228);
            ButtonNormalColor3 = Color.FromArgb(41, 97, 181);
            ButtonNormalColor4 = Color.FromArgb(62, 125, 219);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        /// <summary>
        /// Used as the display text, for example on the collapsed property-grid row for this table.
        /// </summary>
        public override string ToString() {
            return "ColorTableBlue";
        }
    }
    /// <summary>
    /// Each theme constructor runs after the ColorTable property initializers and overwrites every
    /// colour. Only TextColor and the four ButtonNormal colours vary between themes. Borders,
    /// selected and hover text, and the hover and checked gradients are the same in all of them.
    /// </summary>
    public class ColorTableGreen : ColorTable {
        public ColorTableGreen() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            TextColor = Color.White;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            // Two-colour gradient: stops 3 and 4 repeat stops 1 and 2, so the face goes dark to
            // light twice.
            ButtonNormalColor1 = Color.FromArgb(42, 126, 43);
            ButtonNormalColor2 = Color.FromArgb(94, 184, 67);
            ButtonNormalColor3 = Color.FromArgb(42, 126, 43);
            ButtonNormalColor4 = Color.FromArgb(94, 184, 67);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "ColorTableGreen";
        }
    }
    /// <summary>
    /// Same structure as the green theme. Only the normal gradient differs.
    /// </summary>
    public class ColorTableOrange : ColorTable {
        public ColorTableOrange() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            TextColor = Color.White;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            // Stops 3 and 4 repeat stops 1 and 2, as in the other two-colour themes.
            ButtonNormalColor1 = Color.FromArgb(227, 77, 45);
            ButtonNormalColor2 = Color.FromArgb(245, 148, 64);
            ButtonNormalColor3 = Color.FromArgb(227, 77, 45);
            ButtonNormalColor4 = Color.FromArgb(245, 148, 64);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "ColorTableOrange";
        }
    }
    /// <summary>
    /// Same structure as the green theme. Only the normal gradient differs.
    /// </summary>
    public class ColorTablePink : ColorTable {
        public ColorTablePink() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            TextColor = Color.White;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            ButtonNormalColor1 = Color.FromArgb(175, 6, 77);
            ButtonNormalColor2 = Color.FromArgb(222, 52, 119);
            ButtonNormalColor3 = Color.FromArgb(175, 6, 77);
            ButtonNormalColor4 = Color.FromArgb(222, 52, 119);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "ColorTablePink";
        }
    }
    /// <summary>
    /// Light theme: the normal gradient runs from grey to white.
    /// </summary>
    public class ColorTableWhite : ColorTable {
        public ColorTableWhite() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            // Black text, because white text would not show on the near-white button face.
            TextColor = Color.Black;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            // Unlike the two-colour themes, stop 3 is a light grey rather than a repeat of stop 1.
            // The face stays mostly white with a darker start.
            ButtonNormalColor1 = Color.FromArgb(154, 154, 154);
            ButtonNormalColor2 = Color.FromArgb(255, 255, 255);
            ButtonNormalColor3 = Color.FromArgb(235, 235, 235);
            ButtonNormalColor4 = Color.FromArgb(255, 255, 255);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "ColorTableWhite";
        }
    }
    /// <summary>
    /// Light theme with black text, like the white theme.
    /// </summary>
    public class ColorTableYellow : ColorTable {
        public ColorTableYellow() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            // Black text, because white text would have low contrast on the yellow-orange normal
            // gradient.
            TextColor = Color.Black;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            ButtonNormalColor1 = Color.FromArgb(252, 161, 8);
            ButtonNormalColor2 = Color.FromArgb(251, 191, 45);
            ButtonNormalColor3 = Color.FromArgb(252, 161, 8);
            ButtonNormalColor4 = Color.FromArgb(251, 191, 45);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "Yellow";
        }
    }
    /// <summary>
    /// Same structure as the green theme. Only the normal gradient differs.
    /// </summary>
    public class ColorTableTeal : ColorTable {
        public ColorTableTeal() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            TextColor = Color.White;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            // Stops 3 and 4 repeat stops 1 and 2, as in the other two-colour themes.
            ButtonNormalColor1 = Color.FromArgb(0, 126, 126);
            ButtonNormalColor2 = Color.FromArgb(31, 173, 167);
            ButtonNormalColor3 = Color.FromArgb(0, 126, 126);
            ButtonNormalColor4 = Color.FromArgb(31, 173, 167);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "ColorTableTeal";
        }
    }
    /// <summary>
    /// Same structure as the green theme, with a dark-red-to-red normal gradient.
    /// </summary>
    public class ColorTableRed : ColorTable {
        public ColorTableRed() {
            BorderColor1 = Color.FromArgb(31, 72, 161);
            BorderColor2 = Color.FromArgb(68, 135, 228);
            TextColor = Color.White;
            SelectedTextColor = Color.FromArgb(30, 57, 91);
            HoverTextColor = Color.FromArgb(30, 57, 91);
            // Stops 3 and 4 repeat stops 1 and 2, as in the other two-colour themes.
            ButtonNormalColor1 = Color.FromArgb(139, 0, 0);
            ButtonNormalColor2 = Color.FromArgb(180, 0, 0);
            ButtonNormalColor3 = Color.FromArgb(139, 0, 0);
            ButtonNormalColor4 = Color.FromArgb(180, 0, 0);
            ButtonMouseOverColor1 = Color.FromArgb(236, 199, 87);
            ButtonMouseOverColor2 = Color.FromArgb(252, 243, 215);
            ButtonMouseOverColor3 = Color.FromArgb(249, 225, 137);
            ButtonMouseOverColor4 = Color.FromArgb(251, 249, 224);
            ButtonSelectedColor1 = Color.FromArgb(236, 199, 87);
            ButtonSelectedColor2 = Color.FromArgb(252, 243, 215);
            ButtonSelectedColor3 = Color.FromArgb(255, 229, 117);
            ButtonSelectedColor4 = Color.FromArgb(255, 216, 107);
        }
        public override string ToString() {
            return "ColorTableRed";
        }
    }
}
