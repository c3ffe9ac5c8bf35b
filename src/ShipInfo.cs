/*
 * Turns the active joystick's raw ship configuration into display strings, grouped for a property
 * grid by their Category and DisplayName attributes. The constructor blanks every field and
 * subscribes to joystick property changes and to trolling-valve changes. A change of active
 * joystick repopulates every field on a background task, while a change to one configuration value
 * re-runs only its parser. The properties are plain auto-properties that raise nothing when set,
 * so each parser raises SettingsChanged itself once its fields are written.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace JoystickProgrammer {
    /// <summary>
    /// Contains programmed Ship information
    /// </summary>
    public class ShipInfo {
        /// <summary>
        /// SettingsChanged Event
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// Engine Count
        /// </summary>
        [Category("Engine")] [DisplayName("Engine Count")]
        public string EngineCount { get; set; }

        /// <summary>
        /// Thruster Count
        /// </summary>
        [Category("Thruster")]
        [DisplayName("Thruster Count")]
        public string ThrusterCount { get; set; }

        /// <summary>
        /// Thruster Speed
        /// </summary>
        [Category("Thruster")]
        [DisplayName("Thruster Speed")]
        public string ThrusterType { get; set; }

        /// <summary>
        /// Bow Thruster Type
        /// </summary>
        [Category("Thruster")] [DisplayName("Thruster Type")]
        public string Type { get; set; }

        /// <summary>
        /// Thruster Activation Type
        /// </summary>
        [Category("Thruster")]
        [DisplayName("Activation Signal")]
        public string ActivationSignal { get; set; }

        /// <summary>
        /// Bow Thruster Retractable
        /// </summary>
        [Category("Thruster")] [DisplayName("Retractable")]
        public string Retractable { get; set; }

        /// <summary>
        /// Trolling Valve Toggle
        /// </summary>
        [Category("TrollingValve")] [DisplayName("Trolling Valve")]
        public string TrollingValve { get; set; }

        /// <summary>
        /// Joystick Activation Action
        /// </summary>
        [Category("TrollingValve")]
        [DisplayName("Joystick Activation")]
        public string JoystickActivationAction { get; set; }

        /// <summary>
        /// Initializes <see cref="ShipInfo"/>
        /// </summary>
        public ShipInfo() {
            // Starts every field at "n/a"; the raise inside Reset reaches no handler, since none
            // can be attached before the constructor returns.
            Reset();

            Globals.Joysticks.PropertyChanged += JoysticksPropertyChanged_Received;
            Globals.HasTrollingValveChanged += HasTrollingValve_Changed;
        }

        /// <summary>
        /// Parses THRUST_CONFIG
        /// </summary>
        void ParseTHRUST_CONFIG() {
            // The default branch is written between cases 1 and 3 but still catches 2, 0 and any
            // value from 9 up. For example, 2 or 9 gives 2 engines, 2 thrusters, "Single Speed"
            // and type "1", and 5 gives 2 engines, 2 thrusters, "Proportional" and type "1".
            switch(Globals.Joystick.THRUST_CONFIG.Value) {
                case 1:
                    EngineCount = "2";
                    ThrusterCount = "1";
                    ThrusterType = "Single Speed";
                    Type = "-";
                    break;
                default:
                    EngineCount = "2";
                    ThrusterCount = "2";
                    ThrusterType = "Single Speed";
                    Type = "1";
                    break;
                case 3:
                    EngineCount = "2";
                    ThrusterCount = "2";
                    ThrusterType = "Single Speed";
                    Type = "2";
                    break;
                case 4:
                    EngineCount = "2";
                    ThrusterCount = "1";
                    ThrusterType = "Proportional";
                    Type = "-";
                    break;
                case 5:
                    EngineCount = "2";
                    ThrusterCount = "2";
                    ThrusterType = "Proportional";
                    Type = "1";
                    break;
                case 6:
                    EngineCount = "2";
                    ThrusterCount = "2";
                    ThrusterType = "Proportional";
                    Type = "2";
                    break;
                case 7:
                    EngineCount = "1";
                    ThrusterCount = "2";
                    ThrusterType = "Single Speed";
                    Type = "-";
                    break;
                case 8:
                    EngineCount = "1";
                    ThrusterCount = "2";
                    ThrusterType = "Proportional";
                    Type = "-";
                    break;
            }
            // One raise covers all four fields written by the switch.
            RaisePropertyChanged();
        }

        /// <summary>
        /// Parses JS_THRUSTER_ACTIVATION_CONFIG
        /// </summary>
        void ParseActivationSignal() {
            // Writes the config's own text form first, so a value outside the four BoatY cases
            // below still shows that text instead of the previous joystick's value.
            ActivationSignal = Globals.Joystick.JS_THRUSTER_ACTIVATION_CONFIG.ToString();
            switch(Globals.Joystick.JS_THRUSTER_ACTIVATION_CONFIG.Value) {
                case BoatY.None:
                    ActivationSignal = "None";
                    break;
                case BoatY.Bow:
                    ActivationSignal = "Bow";
                    break;
                case BoatY.Stern:
                    ActivationSignal = "Stern";
                    break;
                case BoatY.Both:
                    ActivationSignal = "Bow & Stern";
                    break;
            }
            RaisePropertyChanged();
        }

        /// <summary>
        /// Parses Joystick Activation Action
        /// </summary>
        void SetJoystickActivationAction() {
            // The branch order sets precedence. Without a trolling valve the flags are ignored,
            // and an ENTER flag beats an ALLOW flag. For example, if both ENTER flags are true the
            // result is "Trolling Mode", and if only ALLOW_EXPRESS is true it is "No Change".
            if(!Globals.HasTrollingValve)
                JoystickActivationAction = "n/a";
            else if(Globals.Joystick.ENTER_TROLL_WHEN_ACTIVE_FLAG.Value)
                JoystickActivationAction = "Trolling Mode";
            else if(Globals.Joystick.ENTER_EXPRESS_WHEN_ACTIVE_FLAG.Value)
                JoystickActivationAction = "Harbor Mode";
            else if(Globals.Joystick.ALLOW_TROLL_WHEN_ACTIVE_FLAG.Value || Globals.Joystick.ALLOW_EXPRESS_WHEN_ACTIVE_FLAG.Value)
                JoystickActivationAction = "No Change";
            else
                JoystickActivationAction = "Deactivate Mode";

            RaisePropertyChanged();
        }

        /// <summary>
        /// Parses THRUST_CONFIG_RETRACT
        /// </summary>
        void SetRetractable() {
            // Any retract value other than Fixed or Retractable shows "-", not "n/a", which
            // matches the "-" placeholder used for Type.
            switch(Globals.Joystick.JS_RETRACT_CONFIG.Value) {
                case JoystickProgrammer.Retractable.Fixed:
                    Retractable = "No";
                    break;
                case JoystickProgrammer.Retractable.Retractable:
                    Retractable = "Yes";
                    break;
                default:
                    Retractable = "-";
                    break;
            }
            RaisePropertyChanged();
        }

        /// <summary>
        /// Resets everything.
        /// </summary>
        void Reset() {
            // The chained assignment writes "n/a" into all eight fields, and because the
            // auto-properties raise nothing, the single raise below reports the whole reset.
            EngineCount = ThrusterCount = ThrusterType = Type = ActivationSignal = Retractable = TrollingValve = JoystickActivationAction = "n/a";
            RaisePropertyChanged();
        }

        /// <summary>
        /// Populates everything.
        /// </summary>
        async void PopulateAsync() {
            // Without an active joystick there is nothing to read, so the fields are blanked
            // instead of parsed.
            if(!Globals.Joysticks.HasActiveJoystick) {
                Reset();
                return;
            }

            // Every parser here reads Globals.Joystick and raises SettingsChanged, so during a
            // full populate handlers run several times on a thread-pool thread.
            await Task.Run(() => {
                ParseTHRUST_CONFIG();
                ParseActivationSignal();
                SetRetractable();
                // TrollingValve has no parser of its own, so it is set inline before
                // SetJoystickActivationAction, which depends on the same Globals.HasTrollingValve
                // value.
                TrollingValve = Globals.HasTrollingValve ? "Yes" : "No";
                SetJoystickActivationAction();
                // This final raise also covers TrollingValve, which is set here without one.
                RaisePropertyChanged();
            });
        }

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        void RaisePropertyChanged() {
            // The event carries no sender and no arguments, so a listener cannot tell which field
            // changed and has to reread them all.
            SettingsChanged?.Invoke(null, null);
        }

        /// <summary>
        /// Invoked when <see cref="Joysticks"/> has a property changed.
        /// </summary>
        /// <param name="sender">An object that can be cast to an instance of <see cref="Joysticks"/>.</param>
        /// <param name="e"><see cref="PropertyChangedEventArgs.PropertyName"/> is checked here.</param>
        void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e) {
            // Changes reported while a joystick search is running are ignored, so these fields are
            // only refreshed after the search state clears.
            if(Globals.State.SearchingForJoysticks)
                return;

            // Each property name re-runs only the parser that reads it, and the four activation
            // flags share one handler because they jointly decide a single field.
            // "ActiveJoystickID" instead triggers a full repopulate.
            switch(e.PropertyName) {
                case "THRUST_CONFIG":
                    ParseTHRUST_CONFIG();
                    break;
                case "JS_THRUSTER_ACTIVATION_CONFIG":
                    ParseActivationSignal();
                    break;
                case "JS_RETRACT_CONFIG":
                    SetRetractable();
                    break;
                case "ALLOW_TROLL_WHEN_ACTIVE_FLAG":
                case "ENTER_TROLL_WHEN_ACTIVE_FLAG":
                case "ALLOW_EXPRESS_WHEN_ACTIVE_FLAG":
                case "ENTER_EXPRESS_WHEN_ACTIVE_FLAG":
                    SetJoystickActivationAction();
                    RaisePropertyChanged();
                    break;
                case "ActiveJoystickID":
                    PopulateAsync();
                    break;
            }
        }

        /// <summary>
        /// <see cref="Globals.HasTrollingValveChanged"/> listener
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="newHasTrollingValve">The new value of <see cref="Globals.HasTrollingValve"/></param>
        void HasTrollingValve_Changed(object sender, bool newHasTrollingValve) {
            // SetJoystickActivationAction raises SettingsChanged, which also reports this
            // TrollingValve change. Calling it is needed because a valve that is added or removed
            // switches the action between "n/a" and a flag-based value.
            TrollingValve = newHasTrollingValve ? "Yes" : "No";
            SetJoystickActivationAction();
        }
    }
}
