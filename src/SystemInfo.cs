/*
 * Supplies two data objects for a Telerik property grid, where Category, DisplayName and
 * RadSortOrder group the properties under Software and TIM and order them 0 to 15.
 * SystemSoftwareInfo is filled once from the global version settings. SystemTIMInfo mirrors the
 * connected TIM: Reset rebuilds every value on construction, on any COM port state change and on a
 * TIM State change, while other TIM notifications update single values. Each rebuild or update
 * raises SettingsChanged so a bound view can refresh.
 */
using System;
using System.ComponentModel;


using Telerik.WinControls.UI;

using static JoystickProgrammer.Globals;

namespace JoystickProgrammer
{
    /// <summary>
    /// The getters have no setters, so the values are fixed once the constructor runs.
    /// </summary>
    public class SystemSoftwareInfo
    {
        [Category("Software")]
        [DisplayName("Company")]
        [RadSortOrder(0)]
        public string SoftwareOwner { get; }

        [Category("Software")]
        [DisplayName("Type")]
        [RadSortOrder(1)]
        public string SoftwareType { get; }

        [Category("Software")]
        [DisplayName("Version")]
        [RadSortOrder(2)]
        public string SoftwareVersion { get; }

        /// <summary>
        /// If Globals.Version matches no case, owner and type stay null, but the version string is
        /// always copied.
        /// </summary>
        public SystemSoftwareInfo()
        {
            switch (Globals.Version)
            {
                case Version.TorlalorEngineer:
                    SoftwareOwner = "Torlalor";
                    SoftwareType = "Engineer";
                    break;
                case Version.TorlalorService:
                    SoftwareOwner = "Torlalor";
                    SoftwareType = "Service";
                    break;
                case Version.Universal:
                    SoftwareOwner = "Lordazo";
                    SoftwareType = "Universal";
                    break;
                case Version.Testing:
                    SoftwareOwner = "Lordazo";
                    SoftwareType = "Prototype";
                    break;
                case Version.Lordazo:
                    SoftwareOwner = "Lordazo";
                    SoftwareType = "Default";
                    break;
            }

            SoftwareVersion = VersionNumber;
        }
    }

    public class SystemTIMInfo
    {
        [Category("TIM")]
        [DisplayName("Manufacturer")]
        [RadSortOrder(3)]
        public string TIMOwner { get; set; }

        [Category("TIM")]
        [DisplayName("Hardware Version")]
        [RadSortOrder(4)]
        public string TIMHardwareVersion { get; set; }

        [Category("TIM")]
        [DisplayName("Software Version")]
        [RadSortOrder(5)]
        public string TIMSoftwareVersion { get; set; }

        [Category("TIM")]
        [DisplayName("Phase")]
        [RadSortOrder(6)]
        public string TIMPhase { get; set; }

        [Category("TIM")]
        [DisplayName("Write Enabled")]
        [RadSortOrder(7)]
        public string TIMWriteEnabled { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Hardware Version")]
        [RadSortOrder(8)]
        public string BridgeHardwareVersion { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Software Version")]
        [RadSortOrder(9)]
        public string BridgeSoftwareVersion { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge ID")]
        [RadSortOrder(10)]
        public string BridgeID { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Interface")]
        [RadSortOrder(11)]
        public string BridgeInterface { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Thruster(s)")]
        [RadSortOrder(12)]
        public string BridgeThrusters { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Thruster Speed")]
        [RadSortOrder(13)]
        public string BridgeThrusterSpeed { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Thruster Power")]
        [RadSortOrder(14)]
        public string BridgeThrusterPower { get; set; }

        [Category("TIM")]
        [DisplayName("Bridge Write Enabled")]
        [RadSortOrder(15)]
        public string BridgeWriteEnabled { get; set; }

        /// <summary>
        /// Raised with a null sender and null arguments, both by Reset and at the end of every TIM
        /// property notification, including names the switch does not handle.
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// Reset runs before the handlers are attached, so every property holds a value before the
        /// first event.
        /// </summary>
        public SystemTIMInfo()
        {
            Reset();

            COMPorts.RegisterCOMStateChangedListener(COMStateChanged_Received);
            TIM.PropertyChanged += TIMPropertyChanged_Received;
        }

        /// <summary>
        /// Looks up thruster data by the bridge type id. With no active port it returns at once,
        /// and a null lookup leaves the three thruster values as they were.
        /// </summary>
        private void ParseBridgeType()
        {
            if (!COM.COMPorts.HasActiveCOMPort) return;

            Devices.BridgeThrusterType bridgeTypeData = Devices.BridgeThrusterTypes.GetThrusterType(TIM.BRIDGE_TYPE_ID.Value);

            if (bridgeTypeData != null)
            {
                BridgeThrusters = bridgeTypeData.Thrusters.ToString();
                // Speed is shown only when that nullable flag is exactly true; null or false gives
                // "n/a".
                BridgeThrusterSpeed = TIM.IsSleipnerSlink?.Equals(true) is true ? bridgeTypeData.Speed.ToString() : "n/a";
                BridgeThrusterPower = bridgeTypeData.Power.ToString();
            }
        }

        /// <summary>
        /// WriteEnabled maps to "Yes" and ReadOnly to "No"; any other state maps to "n/a".
        /// </summary>
        private static string GetWriteEnabledState(WriteEnabledState state)
        {
            if (state == WriteEnabledState.WriteEnabled)
                return "Yes";
            if (state == WriteEnabledState.ReadOnly)
                return "No";

            return "n/a";
        }

        /// <summary>
        /// All thirteen values start as "n/a", so anything the branches below skip still shows
        /// "n/a".
        /// </summary>
        private void Reset()
        {
            TIMOwner = 
                TIMHardwareVersion = 
                TIMSoftwareVersion =
                TIMPhase = 
                TIMWriteEnabled =
                BridgeHardwareVersion =
                BridgeSoftwareVersion = 
                BridgeID =
                BridgeInterface =
                BridgeThrusters = 
                BridgeThrusterSpeed =
                BridgeThrusterPower =
                BridgeWriteEnabled =
                    "n/a";

            // Listeners are told of the n/a values when the port goes inactive.
            if (!COM.COMPorts.HasActiveCOMPort) { RaisePropertyChanged(); return; }

            // EOCM
            switch (TIM.Manufacturer)
            {
                case Manufacturer.TorlalorQuaroRix:
                case Manufacturer.Lordazo:
                    TIMOwner = TIM.Manufacturer.ToString();
                    break;
                default:
                    TIMOwner = "n/a";
                    break;
            }

            TIMHardwareVersion = TIM.EOCM_HW_REV.ToString();
            TIMSoftwareVersion = TIM.EOCM_SW_REV.ToString();

            // A phase of -1 or lower leaves "n/a"; 0 and above are shown as numbers.
            if (TIM.Phase > -1)
                TIMPhase = TIM.Phase.ToString();

            TIMWriteEnabled = GetWriteEnabledState(TIM.WriteEnabledState);

            // Bridge Related
            if (TIM.HandlesBridgeConfiguration)
            {
                // Bridge versions and id are filled only when the TIM handles bridge
                // configuration; BridgeWriteEnabled below is filled whether or not it does.
                this.BridgeHardwareVersion = TIM.BRIDGE_HW_REV.ToString();
                this.BridgeSoftwareVersion = TIM.BRIDGE_SW_REV.ToString();
                this.BridgeID = TIM.BRIDGE_CAN_ID.ToString();

                // A Null interface keeps the interface and thruster values at "n/a", and a
                // negative type id skips the lookup.
                if (TIM.BRIDGE_INTERFACE.Value != JoystickProgrammer.BridgeInterface.Null)
                {
                    this.BridgeInterface = TIM.BRIDGE_INTERFACE.ToString();

                    if (TIM.BRIDGE_TYPE_ID.Value >= 0)
                    {
                        ParseBridgeType();
                    }
                }
            }

            BridgeWriteEnabled = GetWriteEnabledState(TIM.BridgeWriteEnabledState);

            RaisePropertyChanged();
        }

        private void RaisePropertyChanged()
        {
            SettingsChanged?.Invoke(null, null);
        }

        #region Property Changed Events

        /// <summary>
        /// Any COM port state change rebuilds everything instead of patching single values.
        /// </summary>
        private void COMStateChanged_Received(object sender, COM.COMPortStateChangedEventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// Property names are compared with P constants, whose values are their own member names,
        /// and with nameof of TIM members.
        /// </summary>
        private void TIMPropertyChanged_Received(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // EOCM
                case P.EOCM_HW_REV:
                    TIMHardwareVersion = TIM.EOCM_HW_REV.ToString();
                    break;
                case P.EOCM_SW_REV:
                    TIMSoftwareVersion = TIM.EOCM_SW_REV.ToString();
                    break;
                // BRIDGE
                case P.BRIDGE_HW_REV:
                    BridgeHardwareVersion = TIM.BRIDGE_HW_REV.ToString();
                    break;
                case P.BRIDGE_SW_REV:
                    BridgeSoftwareVersion = TIM.BRIDGE_SW_REV.ToString();
                    break;
                case P.BRIDGE_CAN_ID:
                    BridgeID = TIM.BRIDGE_CAN_ID.ToString();
                    break;
                case P.BRIDGE_TYPE_ID:
                    ParseBridgeType();
                    break;
                case P.BRIDGE_INTERFACE:
                    // When the interface turns Null only BridgeInterface goes back to "n/a"; the
                    // thruster values keep what they had.
                    if (TIM.BRIDGE_INTERFACE.Value != JoystickProgrammer.BridgeInterface.Null)
                    {
                        BridgeInterface = TIM.BRIDGE_INTERFACE.Value.ToString();
                        ParseBridgeType();
                    }
                    else
                        BridgeInterface = "n/a";
                    break;
                // TIM
                case nameof(TIM.State):
                    // Returns instead of breaking because Reset has already raised
                    // SettingsChanged, so listeners are not told twice.
                    Reset();
                    return;
                case nameof(TIM.Manufacturer):
                    switch (TIM.Manufacturer)
                    {
                        case Manufacturer.TorlalorQuaroRix:
                        case Manufacturer.Lordazo:
                            // Uses the same manufacturer mapping as Reset: the two listed
                            // manufacturers show their enum name, and any other shows "n/a".
                            TIMOwner = TIM.Manufacturer.ToString();
                            break;
                        default:
                            TIMOwner = "n/a";
                            break;
                    }

                    break;
                case nameof(TIM.Phase):
                    // Only -1 maps to "n/a" here, so a phase of -2 shows "-2", while Reset would
                    // leave it "n/a".
                    TIMPhase = TIM.Phase == -1 ? "n/a" : TIM.Phase.ToString();
                    break;
                case nameof(TIM.WriteEnabledState):
                    TIMWriteEnabled = GetWriteEnabledState(TIM.WriteEnabledState);
                    break;
                case nameof(TIM.BridgeWriteEnabledState):
                    BridgeWriteEnabled = GetWriteEnabledState(TIM.BridgeWriteEnabledState);
                    break;
            }

            RaisePropertyChanged();
        }

        #endregion
    }
}
