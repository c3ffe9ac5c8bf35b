/*
 * Edits the engine and thruster configuration, the activation signal, the trolling valve setting,
 * and what happens to trolling and express modes when the joystick is activated. Values builds a
 * copy of THRUST_CONFIG and decodes the four activation flags when the window is built, and the
 * grid's properties read and write through that copy. Save writes everything back, with the flags
 * last and only when their choice changed. Two buttons open the thruster and bridge windows, each
 * shown only when the joystick or TIM calls for it.
 */
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class SystemConfiguration : PropertyGridWindow
    {
        private readonly Values _values = new Values();
        private readonly RadButton buttonProportionalThrusterSettings = new RadButton();
        private readonly RadButton buttonCANBridgeThrusterInterface = new RadButton();

        public SystemConfiguration()
        {
            Name = "SystemConfiguration";
            Text = "System Configuration";
            grid.SelectedObject = _values;

            // The thruster and bridge settings open from here, for the configuration the joystick
            // and the TIM hold now.
            ClientSize = new System.Drawing.Size(ClientSize.Width + 150, ClientSize.Height);
            // The window is widened by 150 just before this so the buttons have room beside the
            // grid.
            AddButton(buttonProportionalThrusterSettings, "buttonProportionalThrusterSettings", "Proportional Thrusters", 9, 140);
            AddButton(buttonCANBridgeThrusterInterface, "buttonCANBridgeThrusterInterface", "CAN Bridge Interface", 155, 140);
            buttonProportionalThrusterSettings.Click += (sender, e) => OpenWindow(new ProportionalThrusterSettings());
            buttonCANBridgeThrusterInterface.Click += (sender, e) => OpenWindow(new CANBridgeThrusterInterface());
            // Visibility is decided once, from the stored configuration rather than the unsaved
            // Type in the grid. Changing Type here shows or hides nothing until the window is
            // opened again.
            buttonProportionalThrusterSettings.Visible = Globals.Joystick.ThrusterSpeed == ThrusterSpeed.Proportional;
            buttonCANBridgeThrusterInterface.Visible = Globals.TIM.HandlesBridgeConfiguration;
        }

        protected override void Save()
        {
            // Config, the activation signal and the trolling valve are written before the early
            // return below, so they are saved whatever Activation holds.
            var joystick = Globals.Joystick;
            joystick.THRUST_CONFIG.Value = _values.Config.Value;
            joystick.JS_THRUSTER_ACTIVATION_CONFIG.Value = _values.ActivationSignal;
            Globals.HasTrollingValve = _values.TrollingValve;
            // The four flags are written only when the choice changed, so a combination the
            // choices do not cover stays on the joystick.
            if (_values.Activation == _values.LoadedActivation) return;
            // TrollingMode sets both troll flags, HarborMode both express flags, NoChange only the
            // two allow flags, and DeactivateMode clears all four. For example, if ENTER_TROLL and
            // ALLOW_EXPRESS are set on load, the choice reads as TrollingMode; saving it unchanged
            // skips these writes and keeps ALLOW_EXPRESS set.
            joystick.ALLOW_TROLL_WHEN_ACTIVE_FLAG.Value = _values.Activation == JoystickActivation.TrollingMode || _values.Activation == JoystickActivation.NoChange;
            joystick.ENTER_TROLL_WHEN_ACTIVE_FLAG.Value = _values.Activation == JoystickActivation.TrollingMode;
            joystick.ALLOW_EXPRESS_WHEN_ACTIVE_FLAG.Value = _values.Activation == JoystickActivation.HarborMode || _values.Activation == JoystickActivation.NoChange;
            joystick.ENTER_EXPRESS_WHEN_ACTIVE_FLAG.Value = _values.Activation == JoystickActivation.HarborMode;
        }

        private void OpenWindow(System.Windows.Forms.Form window)
        {
            // FormInitializing is true only while the child window is being opened.
            Globals.State.FormInitializing = true;
            Form.OpenWindow(window, this);
            Globals.State.FormInitializing = false;
        }

        /// <summary>
        /// What the troll/express flags do when the joystick is activated, named as the Ship tab
        /// names them.
        /// </summary>
        private enum JoystickActivation
        {
            TrollingMode,
            HarborMode,
            NoChange,
            DeactivateMode,
        }

        private class Values
        {
            private static Devices.Joystick Joystick => Globals.Joystick;

            /// <summary>
            /// This is a separate THRUST_CONFIG built from the joystick's raw value, so edits to it
            /// stay local until Save.
            /// </summary>
            public readonly THRUST_CONFIG Config = new THRUST_CONFIG { Value = Joystick.THRUST_CONFIG.JoystickValue };

            // Read in the order ShipInfo reads the flags.
            public readonly JoystickActivation LoadedActivation =
                Joystick.ENTER_TROLL_WHEN_ACTIVE_FLAG.Value ? JoystickActivation.TrollingMode :
                Joystick.ENTER_EXPRESS_WHEN_ACTIVE_FLAG.Value ? JoystickActivation.HarborMode :
                Joystick.ALLOW_TROLL_WHEN_ACTIVE_FLAG.Value || Joystick.ALLOW_EXPRESS_WHEN_ACTIVE_FLAG.Value ? JoystickActivation.NoChange :
                JoystickActivation.DeactivateMode;

            /// <summary>
            /// Field initializers, LoadedActivation among them, run before this body, so the choice
            /// starts as the decoded one. Decoding takes the first match: ENTER_TROLL, then
            /// ENTER_EXPRESS, then either allow flag, and otherwise DeactivateMode. For example,
            /// ALLOW_EXPRESS alone gives NoChange.
            /// </summary>
            public Values() { Activation = LoadedActivation; }

            [Category("Engines / Transmission"), DisplayName("Number of Engines")]
            public int EngineCount { get => Config.EngineCount; set => Config.EngineCount = value; }

            [Category("Engines / Transmission"), DisplayName("Trolling Valve")]
            public bool TrollingValve { get; set; } = Globals.HasTrollingValve;

            [Category("Engines / Transmission"), DisplayName("Activating the Joystick")]
            public JoystickActivation Activation { get; set; }

            [Category("Thrusters"), DisplayName("Number of Thrusters")]
            public int ThrusterCount { get => Config.ThrusterCount; set => Config.ThrusterCount = value; }

            [Category("Thrusters"), DisplayName("Type")]
            public ThrusterSpeed Type
            {
                // Any configuration that is not proportional reads as Single.
                get => Config.IsProportional ? ThrusterSpeed.Proportional : ThrusterSpeed.Single;
                set => Config.IsProportional = value == ThrusterSpeed.Proportional;
            }

            [Category("Thrusters"), DisplayName("Control Type")]
            public ThrusterConfigType ControlType { get => Config.Type; set => Config.Type = value; }

            [Category("Thrusters"), DisplayName("Activation Signal Required")]
            public BoatY ActivationSignal { get; set; } = Joystick.JS_THRUSTER_ACTIVATION_CONFIG.Value;
        }
    }
}
