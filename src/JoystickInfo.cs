using System;
using System.ComponentModel;
using System.Threading.Tasks;
using JoystickProgrammer.COM;
using Telerik.WinControls.UI;

namespace JoystickProgrammer {
    /// <summary>
    /// Shows the selected joystick's identity fields. Each setter raises SettingsChanged only when
    /// its value actually changes, so a full populate can fire up to eight events.
    /// </summary>
    public class JoystickInfo {
        /// <summary>
        /// SettingsChanged Event
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// Backing fields start as null until the constructor's Reset puts "n/a" into them.
        /// </summary>
        string _joystickManufacturer;

        /// <summary>
        /// The manufacturer of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Manufacturer")]
        [RadSortOrder(8)]
        public string JoystickManufacturer {
            get => _joystickManufacturer;
            set {
                if(_joystickManufacturer == value)
                    return;
                _joystickManufacturer = value;
                RaisePropertyChanged();
            }
        }

        string _joystickHardwareVersion;
        /// <summary>
        /// The hardware version of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Hardware Version")]
        [RadSortOrder(9)]
        public string JoystickHardwareVersion {
            get => _joystickHardwareVersion;
            set {
                if(_joystickHardwareVersion == value)
                    return;
                _joystickHardwareVersion = value;
                RaisePropertyChanged();
            }
        }

        string _joystickSoftwareVersion;
        /// <summary>
        /// The software version of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Software Version")]
        [RadSortOrder(10)]
        public string JoystickSoftwareVersion {
            get => _joystickSoftwareVersion;
            set {
                if(_joystickSoftwareVersion == value)
                    return;
                _joystickSoftwareVersion = value;
                RaisePropertyChanged();
            }
        }

        string _joystickPhase;
        /// <summary>
        /// The joystick phase of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Phase")]
        [RadSortOrder(11)]
        public string JoystickPhase {
            get => _joystickPhase;
            set {
                if(_joystickPhase == value)
                    return;
                _joystickPhase = value;
                RaisePropertyChanged();
            }
        }

        string _joystickWriteEnabledState;
        /// <summary>
        /// The write enabled state of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Write Enabled")]
        [RadSortOrder(12)]
        public string JoystickWriteEnabledState {
            get => _joystickWriteEnabledState;
            set {
                if(_joystickWriteEnabledState == value)
                    return;
                _joystickWriteEnabledState = value;
                RaisePropertyChanged();
            }
        }

        string _joystickType;
        /// <summary>
        /// The joystick type of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Type")]
        [RadSortOrder(13)]
        public string JoystickType {
            get => _joystickType;
            set {
                if(_joystickType == value)
                    return;
                _joystickType = value;
                RaisePropertyChanged();
            }
        }

        string _joystickAssociatedID;
        /// <summary>
        /// The associated ID of the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Associated ID")]
        [RadSortOrder(14)]
        public string JoystickAssociatedID {
            get => _joystickAssociatedID;
            set {
                if(_joystickAssociatedID == value)
                    return;
                _joystickAssociatedID = value;
                RaisePropertyChanged();
            }
        }

        string _joystickParameterFile;
        /// <summary>
        /// The parameter file last loaded into the programmed joystick
        /// </summary>
        [Category("Joystick")]
        [DisplayName("Parameter File")]
        [RadSortOrder(15)]
        public string JoystickParameterFile {
            get => _joystickParameterFile;
            set {
                if(_joystickParameterFile == value)
                    return;
                _joystickParameterFile = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Initialize the joystick info.
        /// </summary>
        public JoystickInfo() {
            // Reset runs before the subscriptions, so the first displayed state is always "n/a".
            Reset();
            Globals.Joysticks.PropertyChanged += JoysticksPropertyChanged_Received;
            Globals.COMPorts.RegisterCOMStateChangedListener(COMStateChanged_Received);
        }

        /// <summary>
        /// Resets everything
        /// </summary>
        void Reset() {
            // The chained assignment still goes through each setter, so each field that changed
            // raises its own event, followed by one more unconditional event.
            JoystickManufacturer = JoystickHardwareVersion = JoystickSoftwareVersion = JoystickPhase = JoystickWriteEnabledState = JoystickType = JoystickAssociatedID = JoystickParameterFile = "n/a";
            RaisePropertyChanged();
        }

        /// <summary>
        /// Populates the joystick info.
        /// </summary>
        async void PopulateAsync() {
            if(!Globals.Joysticks.HasActiveJoystick) {
                Reset();
                return;
            }

            // Waits until the joystick reports that it is synchronized, checking every 50 ms with
            // no timeout. If it never synchronizes, this task never finishes and the panel keeps
            // its earlier values.
            await Task.Run(async () => {
                while(!Globals.Joystick.IsSynchronized)
                    await Task.Delay(50);

                SetHardwareVersion();
                SetSoftwareVersion();
                SetPhase();
                SetManufacturer();
                SetWriteEnabledState();
                SetParameterFile();
                // SetType runs last because it also fills the associated ID, which depends on the
                // type.
                SetType();
            });
        }

        /// <summary>
        /// Sets the manufacturer.
        /// </summary>
        void SetManufacturer() {

            // Only MercMustang and QuickSilver show their enum name; every other manufacturer
            // shows "n/a".
            switch(Globals.Joystick.Manufacturer) {
                case Manufacturer.MercMustang:
                case Manufacturer.QuickSilver:
                    JoystickManufacturer = Globals.Joystick.Manufacturer.ToString();
                    break;
                case Manufacturer.Mercury:
                case Manufacturer.NoManufacturerNoRetract:
                case Manufacturer.NoManufacturerRetract:
                default:
                    JoystickManufacturer = "n/a";
                    break;
            }

        }

        /// <summary>
        /// Sets the hardware version.
        /// </summary>
        void SetHardwareVersion() {
            JoystickHardwareVersion = Globals.Joystick.HW_REV.ToString();
        }

        /// <summary>
        /// Sets the software version.
        /// </summary>
        void SetSoftwareVersion() {
            JoystickSoftwareVersion = Globals.Joystick.SW_REV.ToString();
        }

        /// <summary>
        /// Sets the phase.
        /// </summary>
        void SetPhase() {
            // A phase of zero or below is treated as unknown and shown as "n/a".
            JoystickPhase = Globals.Joystick.Phase > 0 ? Globals.Joystick.Phase.ToString() : "n/a";
        }

        /// <summary>
        /// Sets the write enabled state.
        /// </summary>
        void SetWriteEnabledState() {
            switch(Globals.Joystick.WriteEnabledState) {
                case WriteEnabledState.ReadOnly:
                    JoystickWriteEnabledState = "Read Only";
                    break;
                case WriteEnabledState.WriteEnabled:
                    JoystickWriteEnabledState = "Write Enabled";
                    break;
                default:
                    JoystickWriteEnabledState = "n/a";
                    break;
            }
        }

        /// <summary>
        /// Sets the parameter file, as Globals.ParameterFileID shows it.
        /// </summary>
        void SetParameterFile() {
            JoystickParameterFile = Globals.ParameterFileID.ToString(Globals.Joystick.PARAM_FILE_ID_1.Value, Globals.Joystick.PARAM_FILE_ID_2.Value);
        }

        /// <summary>
        /// Sets the joystick type.
        /// </summary>
        void SetType() {
            // For an unrecognised type, JoystickAssociatedID is not touched, so whatever it held
            // before is kept.
            switch(Globals.Joystick.JS_TYPE.Value) {
                case JoystickProgrammer.JoystickType.StandAlone:
                    JoystickType = "Stand Alone";
                    JoystickAssociatedID = "n/a";
                     break;
                case JoystickProgrammer.JoystickType.Associated:
                    JoystickType = "Associated";
                    JoystickAssociatedID = Globals.Joystick.JS_ASSOC_ID.ToString();
                    break;
                case JoystickProgrammer.JoystickType.TransparentTransfer:
                    JoystickType = "Transparent Transfer";
                    JoystickAssociatedID = "n/a";
                    break;
                default:
                    JoystickType = "n/a";
                    break;
            }
        }

        /// <summary>
        /// Sets the joystick associated ID
        /// </summary>
        void SetAssociatedID() {
            // Uses the same rule as SetType: only an Associated joystick shows its ID; every other
            // type shows "n/a".
            JoystickAssociatedID = Globals.Joystick.JS_TYPE.Value == JoystickProgrammer.JoystickType.Associated ? Globals.Joystick.JS_ASSOC_ID.ToString() : "n/a";
        }

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        void RaisePropertyChanged() {
            SettingsChanged?.Invoke(null, null);
        }

        /// <summary>
        /// Invoked when <see cref="Joysticks"/> has a property changed.
        /// </summary>
        /// <param name="sender">An object that can be cast to an instance of <see cref="Joysticks"/>.</param>
        /// <param name="e"><see cref="PropertyChangedEventArgs.PropertyName"/> is checked here.</param>
        void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e) {
            // Per-field updates are skipped during a search; ActiveJoystickID triggers a full
            // populate once the search ends.
            if(Globals.State.SearchingForJoysticks)
                return;

            switch(e.PropertyName) {
                case "ActiveJoystickID":
                    PopulateAsync();
                    break;
                case "HW_REV":
                    SetHardwareVersion();
                    break;
                case "SW_REV":
                    SetSoftwareVersion();
                    break;
                case "Phase":
                    SetPhase();
                    break;
                case "WriteEnabledState":
                    SetWriteEnabledState();
                    break;
                case "PARAM_FILE_ID_1":
                case "PARAM_FILE_ID_2":
                    SetParameterFile();
                    break;
                case "JS_TYPE":
                    SetType();
                    break;
                case "JS_ASSOC_ID":
                    // An ID change alone re-checks the type, so the ID appears only while the type
                    // is Associated.
                    SetAssociatedID();
                    break;
            }
        }

        /// <summary>
        /// Invoked when the COM port state changes
        /// </summary>
        /// <param name="sender">An object that can be cast to a COMHandler.</param>
        /// <param name="e">Not used</param>
        void COMStateChanged_Received(object sender, COMPortStateChangedEventArgs e) {
            // Any state other than Open clears the panel, unlike SystemJoystickSettings, which
            // clears only on some states.
            if(e.NewCOMPortState != COMPortState.Open)
                Reset();
        }
    }
}
