using System;
using JoystickProgrammer.Annotations;
using NLog;

namespace JoystickProgrammer.Devices
{
	// ReSharper disable InconsistentNaming
	// ReSharper disable CompareOfFloatsByEqualityOperator
	// ReSharper disable ArrangeThisQualifier
	// ReSharper disable PossibleNullReferenceException

	/// <summary>
	/// Configuration class for the TIM
	/// </summary>
	public class TIM : Device, System.ComponentModel.INotifyPropertyChanged
	{
		private static readonly Logger Log = LogManager.GetCurrentClassLogger();

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// EOCM Hardware Version
		/// </summary>
		public readonly VersionParameter EOCM_HW_REV;

		/// <summary>
		/// EOCM Software Version
		/// </summary>
		public readonly VersionParameter EOCM_SW_REV;

		/// <summary>
		/// bow thruster ouput signal increases when pos is towards bow (sleipner), or port (propac)
		/// </summary>
		public readonly EnumParameter<Direction> EOCM_BOW_THR_DIR;

		// range is 0 - 1023

		/// <summary>
		/// stern thruster ouput signal increases when pos is towards stern, or stbd (propac)
		/// </summary>
		public readonly EnumParameter<Direction> EOCM_STERN_THR_DIR;

		/// <summary>
		/// EOCM bow thruster output duty cycle at stop position
		/// </summary>
		public readonly IntParameter EOCM_BOW_THR_CENTER;

		/// <summary>
		/// EOCM bow thruster output duty cycle at min voltage (0d1d)
		/// </summary>
		public readonly IntParameter EOCM_BOW_THR_MIN;

		/// <summary>
		/// EOCM bow thruster output duty cycle at max voltage (0d10d)
		/// </summary>
		public readonly IntParameter EOCM_BOW_THR_MAX;

		/// <summary>
		/// EOCM stern thruster output duty cycle at stop position
		/// </summary>
		public readonly IntParameter EOCM_STERN_THR_CENTER;

		/// <summary>
		/// EOCM stern thruster output duty cycle at min voltage (0d1d)
		/// </summary>
		public readonly IntParameter EOCM_STERN_THR_MIN;

		/// <summary>
		/// EOCM stern thruster output duty cycle at max voltage (0d10d)
		/// </summary>
		public readonly IntParameter EOCM_STERN_THR_MAX;

		/// <summary>
		/// Write key for ID 1099
		/// </summary>
		public readonly WriteKeyParameter EOCM_WRITE_KEY_PARAM_ID;

		// ReSharper disable once InconsistentNaming
		// ReSharper disable ConvertToAutoPropertyWithPrivateSetter
		private bool _handlesBridgeConfiguration;
		// ReSharper restore ConvertToAutoPropertyWithPrivateSetter

		/// <summary>
		/// Write key to activate bridge write parameters if it exists
		/// </summary>
		public readonly WriteKeyParameter BRIDGE_WRITE_KEY;

		/// <summary>
		/// Software Version of the Bridge
		/// </summary>
		public readonly VersionParameter BRIDGE_SW_REV;

		/// <summary>
		/// Hardware Version of the Bridge
		/// </summary>
		public readonly VersionParameter BRIDGE_HW_REV;

		/// <summary>
		/// CAN Id address of the Bridge
		/// </summary>
		public readonly IntParameter BRIDGE_CAN_ID;

		/// <summary>
		/// Type of the Bridge
		/// </summary>
		public readonly IntParameter BRIDGE_TYPE_ID;

		/// <summary>
		/// Type of retract supported by the bridge
		/// </summary>
		public readonly IntParameter BRIDGE_RETRACT_TYPE;

		/// <summary>
		/// Setting to determine how the bridge outputs the thruster direction status
		/// </summary>
		public readonly EnumParameter<BridgeInterface> BRIDGE_INTERFACE;

		/// <summary>
		/// Determines if the bridge will report thruster direction as normal or reversed
		/// </summary>
		public readonly BoolParameter BRIDGE_THRUSTER_DIRECTION;

		/// <summary>
		/// Determines if the bridge will report bow thruster direction as normal or reversed
		/// </summary>
		public readonly BoolParameter BRIDGE_BOW_THRUSTER_DIRECTION;

		/// <summary>
		/// Determines if the bridge will report stern thruster direction as normal or reversed
		/// </summary>
		public readonly BoolParameter BRIDGE_STERN_THRUSTER_DIRECTION;

		/// <summary>
		/// Returns true if BRIDGE_SW_REV is less than 2 or null otherwise, true- Sleipner Slink Bridge, false- Lordazo SPLCB Bridge
		/// </summary>
		public bool? IsSleipnerSlink { get; private set; }

		/// <summary>
		/// Whether this TIM has it's bridge parameters enabled for writes
		/// </summary>
		public WriteEnabledState _bridgeWriteEnabledState;

		/// <summary>
		/// Returns the write enable key for the TIM
		/// 52674 (0xCDC2) for Torlalor Service and Torlalor Engineer
		/// 24902 (0x6146) for Lordazo
		/// </summary>
		// ReSharper disable once UnusedMember.Local
		protected sealed override int WriteKey
		{
			get
			{
				// The com test will send a write key prior to detecting the version requiring TIMs to support either key value
				// passing the CD key will break that validation if Torlalor is selected
				int writeKey = -1;
				// This also covers a version that has not been read yet, which defaults to -1.
				// With an active COM port, that returns -1 whatever Globals.Version is.
				if (COM.COMPorts.HasActiveCOMPort && EOCM_SW_REV.Value <= 1.6)
				{
					return writeKey;
				}

				switch (Globals.Version)
				{
					case Version.TorlalorEngineer:
					case Version.TorlalorService:
						writeKey = 0xCDC2;
						break;
					case Version.Lordazo:
						writeKey = 0x6146;
						break;
					case Version.Universal:
					case Version.Testing:
						// With no active COM port, Universal and Testing fall through with -1, as
						// does any other Version value.
						if (COM.COMPorts.HasActiveCOMPort)
						{
							writeKey = Manufacturer == Manufacturer.Lordazo ? 0x6146 : 0xCDC2;
						}
						break;
				}
				return writeKey;
			}
		}

		public WriteEnabledState BridgeWriteEnabledState
		{
			get => _bridgeWriteEnabledState;
			private set
			{
				// Setting the same value again neither logs nor raises PropertyChanged.
				if (_bridgeWriteEnabledState == value)
				{
					return;
				}

				_bridgeWriteEnabledState = value;
				Log.Info($" 0 Bridge write-enabled state changed to {value}");
				if (value == WriteEnabledState.ReadOnly)
				{
					// Disable Bridge parameter writes if TIM is write-protected
					foreach (Parameter param in Parameters)
					{
						// Matching is by name prefix, so a bridge parameter named without
						// "BRIDGE_" would stay writable.
						if (param.Name.StartsWith("BRIDGE_") && param.Enabled && param.IsWritable)
						{
							param.IsWritable = false;
						}
					}
				}

				OnPropertyChanged();
			}
		}

		public bool BridgeExists
		{
			// This getter has side effects. It may send a serial query, write-enable the bridge
			// and change HandlesBridgeConfiguration and BridgeWriteEnabledState. Once a bridge is
			// found, later reads return true without querying again.
			get
			{
				if (HandlesBridgeConfiguration)
				{
					// If already configured, skip checking for bridge
					return true;
				}

				if (!Globals.TIM.BRIDGE_SW_REV.Enabled)
				{
					Log.Info(" 0 Skipping check for bridge. BRIDGE_SW_REV is disabled");
					HandlesBridgeConfiguration = false;
					BridgeWriteEnabledState = WriteEnabledState.Unknown;
					return false;
				}

				// Only phases 1 to 3 skip the query. Phase 0 or -1 (unknown) still asks the
				// network.
				if (Globals.TIM.Phase > 0 && Globals.TIM.Phase < 4)
				{
					// Not on Phase 4 TIM version
					Log.Info($" 0 Skipping check for bridge. TIM phase is too low: Phase {Globals.TIM.Phase}");
					HandlesBridgeConfiguration = false;
					BridgeWriteEnabledState = WriteEnabledState.Unknown;
					return false;
				}

				string response = COM.COMPort.SendDataLoop("RD,17,1,6\r", 2);
				// A reply of "-1", a non-numeric reply, or a value of zero or less all count as no
				// bridge.
				if (response != "-1" && int.TryParse(response, out int parsedResponse) && parsedResponse > 0)
				{
					Log.Info($" 0 A version {BRIDGE_SW_REV.Value} bridge was found on the network.");
					HandlesBridgeConfiguration = true;

					Log.Info(" 0 Attempting to write enable the bridge");
					// If the write key is rejected, the setter makes every enabled BRIDGE_
					// parameter read-only.
					BridgeWriteEnabledState = BRIDGE_WRITE_KEY.WriteEnable() ? WriteEnabledState.WriteEnabled : WriteEnabledState.ReadOnly;
					Log.Info($" 0 The bridge write enabled state is {BridgeWriteEnabledState}");

					return true;
				}

				HandlesBridgeConfiguration = false;
				BridgeWriteEnabledState = WriteEnabledState.Unknown;
				return false;
			}
		}

		public bool HandlesBridgeConfiguration
		{
			get => _handlesBridgeConfiguration;
			private set
			{
				if (_handlesBridgeConfiguration == value)
				{
					return;
				}

				_handlesBridgeConfiguration = value;
				Log.Debug(" 0 TIM is" + (_handlesBridgeConfiguration ? string.Empty : " not") + " configured for a bridge");
				OnPropertyChanged();
			}
		}

		public TIM(int softwareVersion = -1)
		{
			HandlesBridgeConfiguration = false;
			IsSleipnerSlink = null;
			BridgeWriteEnabledState = WriteEnabledState.Unknown;

			Add(EOCM_HW_REV = new VersionParameter(this, 1000, "EOCM_HW_REV", -1, Manufacturer.Universal, 0, 2));
			Add(EOCM_SW_REV = new VersionParameter(this, 1001, "EOCM_SW_REV", softwareVersion, Manufacturer.Universal, 0, 2));
			Add(EOCM_BOW_THR_DIR = new EnumParameter<Direction>(this, 1002, "EOCM_BOW_THR_DIR", Direction.Increasing, Manufacturer.Universal, 0, 2));
			Add(EOCM_STERN_THR_DIR = new EnumParameter<Direction>(this, 1003, "EOCM_STERN_THR_DIR", Direction.Increasing, Manufacturer.Universal, 0, 2));
			Add(EOCM_BOW_THR_CENTER = new IntParameter(this, 1004, "EOCM_BOW_THR_CENTER", 370, 0, 1023, Manufacturer.Universal, 0, 2, displayFormat: DisplayFormat.Percent));
			Add(EOCM_BOW_THR_MIN = new IntParameter(this, 1005, "EOCM_BOW_THR_MIN", 37, 0, 1023, Manufacturer.Universal, 0, 2, displayFormat: DisplayFormat.Percent));
			Add(EOCM_BOW_THR_MAX = new IntParameter(this, 1006, "EOCM_BOW_THR_MAX", 703, 0, 1023, Manufacturer.Universal, 0, 2, displayFormat: DisplayFormat.Percent));
			Add(EOCM_STERN_THR_CENTER = new IntParameter(this, 1007, "EOCM_STERN_THR_CENTER", 370, 0, 1023, Manufacturer.Universal, 0, 2, displayFormat: DisplayFormat.Percent));
			Add(EOCM_STERN_THR_MIN = new IntParameter(this, 1008, "EOCM_STERN_THR_MIN", 37, 0, 1023, Manufacturer.Universal, 0, 2, displayFormat: DisplayFormat.Percent));
			Add(EOCM_STERN_THR_MAX = new IntParameter(this, 1009, "EOCM_STERN_THR_MAX", 703, 0, 1023, Manufacturer.Universal, 0, 2, displayFormat: DisplayFormat.Percent));
			// This must follow the EOCM_SW_REV assignment, because the WriteKey getter reads
			// EOCM_SW_REV.Value. Built before any port is open, the Universal and Testing key is
			// -1 here; Initialize sets the key again once the version is read.
			Add(EOCM_WRITE_KEY_PARAM_ID = new WriteKeyParameter(this, 1099, "EOCM_WRITE_KEY_PARAM_ID", WriteKey, 0, 2));

			Add(BRIDGE_WRITE_KEY = new WriteKeyParameter(this, 0, "BRIDGE_WRITE_KEY", 0x6146, 0, 4));
			Add(BRIDGE_SW_REV = new VersionParameter(this, 1, "BRIDGE_SW_REV", -1, Manufacturer.Universal, 0, 4));
			Add(BRIDGE_HW_REV = new VersionParameter(this, 2, "BRIDGE_HW_REV", -1, Manufacturer.Universal, 0, 4));
			Add(BRIDGE_CAN_ID = new IntParameter(this, 3, "BRIDGE_CAN_ID", 140, 0, 0xFF, Manufacturer.Universal, 0, 4, displayFormat: DisplayFormat.Value));
			Add(BRIDGE_TYPE_ID = new IntParameter(this, 4, "BRIDGE_TYPE_ID", BridgeThrusterTypes.Default.ID, 0, 0x06, Manufacturer.Universal, 0, 4, displayFormat: DisplayFormat.Value));
			// Min and max are both 0, so the retract type can only hold 0.
			Add(BRIDGE_RETRACT_TYPE = new IntParameter(this, 5, "BRIDGE_RETRACT_TYPE", 0, 0, 0, Manufacturer.Universal, 0, 4, displayFormat: DisplayFormat.Value));
			Add(BRIDGE_INTERFACE = new EnumParameter<BridgeInterface>(this, 6, "BRIDGE_INTERFACE", BridgeInterface.Null, Manufacturer.Universal, 0, 4));
			Add(BRIDGE_THRUSTER_DIRECTION = new BoolParameter(this, 7, "BRIDGE_THRUSTER_DIRECTION", false, Manufacturer.Universal, 0, 4, valueIfTrue: "Reversed", valueIfFalse: "Normal"));
			// This shares ID 7 with BRIDGE_THRUSTER_DIRECTION. BRIDGE_SW_REV_PropertyChanged never
			// leaves both enabled at once.
			Add(BRIDGE_BOW_THRUSTER_DIRECTION = new BoolParameter(this, 7, "BRIDGE_BOW_THRUSTER_DIRECTION", false, Manufacturer.Universal, 0, 4, valueIfTrue: "Reversed", valueIfFalse: "Normal"));
			Add(BRIDGE_STERN_THRUSTER_DIRECTION = new BoolParameter(this, 8, "BRIDGE_STERN_THRUSTER_DIRECTION", false, Manufacturer.Universal, 0, 4, valueIfTrue: "Reversed", valueIfFalse: "Normal"));

			// The string results from the following commands require math to be performed on them
			EOCM_SW_REV.PropertyChanged += SW_REV_PropertyChanged;
			// These handlers are attached after the parameters are created, so the softwareVersion
			// passed to the constructor does not set Manufacturer or Phase. Those are derived only
			// when the value later changes.
			BRIDGE_SW_REV.PropertyChanged += BRIDGE_SW_REV_PropertyChanged;
			BRIDGE_INTERFACE.PropertyChanged += BRIDGE_INTERFACE_PropertyChanged;

			// This is optional - to have ISP settings displayed to the user in this order
			foreach (var param in Parameters)
			{
				// Mark every parameter as not yet read from the device.
				param.Synchronized = false;
			}
			Sort();
		}

		protected internal void Initialize()
		{
			if (Initialized)
			{
				// This is called when the TIM RESET command is sent, but the first Initialize call also worked as specified
				return;
			}

			State = DeviceState.Connected;

			if (Connection == DeviceConnection.Network)
			{
				double version = EOCM_SW_REV.JoystickValue;
				// Write-enable first so that the following reads and the bridge probe run with the
				// key already sent.
				WriteEnable();
				// The write retry in COMPort.SendDataLoop sends this parameter's key.
				EOCM_WRITE_KEY_PARAM_ID.JoystickValue = WriteKey;

				// A version of zero or less means the TIM version was not read.
				if (EOCM_SW_REV.Value <= 0)
				{
					// If TIM was not discovered and this is an INET connection
					if (!COM.COMPorts.HasActiveCOMPort)
					{
						HandlesBridgeConfiguration = false;
						Reset();
						return;
					}

					string oldControllerResponse = COM.COMPort.SendDataLoop("RD,0,1001\r", 2);
					if (oldControllerResponse.Contains("COMMAND FAILED TO SEND"))
					{
						Phase = 1;
						Log.Info(" 0 Found Phase 1 TIM v1.60");
						// This returns before Initialized is set, as do the other early returns,
						// so a later call runs this probe again.
						return;
					}

					// An empty reply with network devices present is not fatal. Phase becomes -1
					// and the bridge check below still runs.
					if (oldControllerResponse.Length == 0)
					{
						if (!COM.COMPorts.ActiveCOMPort.HasNetworkDevices)
						{
							Phase = -1;
							Log.Error($"{ID}  COM Search failed. No response received");
							Forms.MainWindow.DisplayMessageBoxError("No Response", "COM Port: Ok (Open)\n\t" + "  Sent:\t24 bytes" + "\n\t" + "Recv:\t 0 bytes" + "\nTIM:\t" + "Not Responding" + "\nJoysticks:\t" + "Not Responding" + "\n\n" + "Please check your COM connection or select another COM Port");
							return;
						}

						Phase = -1;
						Log.Warn(" 0 Custom TIM? COM check passed but no version response");
					}
				}

				Log.Info(" 0 Does a bridge exists on the network? " + (BridgeExists ? "Yes" : "No"));
			}

			Initialized = true;
		}

		private void SW_REV_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			const decimal phase3Version = (decimal)2.10;
			const decimal phase4Version = (decimal)2.12;

			double softwareVersion = EOCM_SW_REV.Value;
			// Work in decimal so that subtracting 10 and comparing against the phase thresholds is
			// exact. For example, 12.12 becomes 2.12 and reaches phase 4, while the same
			// arithmetic in double can land just below 2.12.
			decimal value = (decimal)softwareVersion;

			// Versions above 10 mark the Lordazo firmware, with 10 added to the real version. For
			// example, 12.10 gives Lordazo and 2.10, which is phase 3. A version of 2.05 gives
			// Torlalor and phase 2.
			if (softwareVersion > 10)
			{
				Manufacturer = Manufacturer.Lordazo;
				value -= 10;
			}
			else if (softwareVersion > 0)
			{
				Manufacturer = Manufacturer.Torlalor;
			}
			else
			{
				Log.Warn($"{ID}  TIM Software Version isn't valid ({EOCM_SW_REV.Value:0.00}). Phase set to -1, Manufacturer set to Unknown.");
				Manufacturer = Manufacturer.Unknown;
				Phase = -1;
			}

			if (value >= phase4Version)
			{
				Phase = 4;
			}
			else if (value >= phase3Version)
			{
				Phase = 3;
			}
			else if (value >= new decimal(2.01))
			{
				Phase = 2;
			}
			else if (value > 0)
			{
				Phase = 1;
			}
			else
			{
				Phase = -1;
			}
		}

		private void BRIDGE_SW_REV_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (BRIDGE_SW_REV.Value < 0)
			{
				IsSleipnerSlink = null;
				return;
			}

			// Any version from 0 up to 2 is treated as a Sleipner Slink bridge, and these versions
			// keep the direction parameters as they were.
			if (BRIDGE_SW_REV.Value < 2)
			{
				IsSleipnerSlink = true;
				return;
			}

			IsSleipnerSlink = false;
			// Disable directions for all SPLCB bridges on bridges that don't have the directions supported
			if (BRIDGE_SW_REV.Value < 2.02)
			{
				BRIDGE_THRUSTER_DIRECTION.Enabled = false;
				BRIDGE_BOW_THRUSTER_DIRECTION.Enabled = false;
				BRIDGE_STERN_THRUSTER_DIRECTION.Enabled = false;
				return;
			}

			if (BRIDGE_SW_REV.Value < 2.04)
			{
				BRIDGE_THRUSTER_DIRECTION.Enabled = true;
				BRIDGE_BOW_THRUSTER_DIRECTION.Enabled = false;
				BRIDGE_STERN_THRUSTER_DIRECTION.Enabled = false;
				return;
			}

			BRIDGE_THRUSTER_DIRECTION.Enabled = false;
			BRIDGE_BOW_THRUSTER_DIRECTION.Enabled = true;
			BRIDGE_STERN_THRUSTER_DIRECTION.Enabled = true;
		}

		private void BRIDGE_INTERFACE_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// This copies the selection into BridgeThrusterTypes, which is shared rather than held
			// per TIM.
			BridgeThrusterTypes.BridgeInterface = BRIDGE_INTERFACE.Value;
		}

		// Called to decorate get and set of properties
		[NotifyPropertyChangedInvocator]
		protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// PropertyChanged is null while nothing is subscribed, hence the conditional call.
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
}
