/*
 * Models one device parameter that keeps a cached value and reads or writes it over the active COM
 * port with text commands such as RD,owner,id and WR,owner,id,value. Get and Set first check
 * delegation, the enabled, readable and writable flags, the Synchronized cache flag and global
 * connection state, and fall back to the cached _joystickValue when no I/O is made. A parameter
 * holding delegates forwards reads, writes, range checks, constraints and change notifications to
 * its ParameterDelegate. Subclasses supply JoystickValue and ToString and can build them on the
 * protected Get, Set, CanSet and NotifyPropertyChanged helpers. A read that returns an unusable
 * number leads to NotifyPendingReset and Reset, which put the default value back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JoystickProgrammer.COM;
using JoystickProgrammer.Devices;
using JoystickProgrammer.Forms;
using NLog;
using Telerik.WinControls.UI;

namespace JoystickProgrammer
{
    public abstract class Parameter : INotifyPropertyChanged
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private bool _enabled = true;
        /// <summary>
        /// Raw cached value of this parameter itself, never the delegate's; every skip path in Get
        /// returns it, and Set never assigns it, so callers must store the new value themselves.
        /// </summary>
        protected int _joystickValue;
        /// <summary>
        /// Backing flag for Synchronized; true after a valid read or a verified write, false after
        /// a read error, a Reset or a null owner.
        /// </summary>
        private bool _synchronized;

        /// <summary>
        /// Leaves Min and Max at -1, which IsWithinRange treats as no range at all. Synchronized
        /// starts false so the first Get goes to the device.
        /// </summary>
        protected Parameter(Device owner, int id, string name,
            Manufacturer manufacturer, int minJSPhase, int minTIMPhase)
        {
            Synchronized = false;
            Owner = owner;
            ID = id;
            Name = name;
            Manufacturer = manufacturer;
            MinJSPhase = minJSPhase;
            MinTIMPhase = minTIMPhase;
        }

        protected Parameter(Device owner, int id, string name, int min, int max,
            Manufacturer manufacturer, int minJSPhase, int minTIMPhase)
        {
            Synchronized = false;
            Owner = owner;
            ID = id;
            Name = name;
            Min = min;
            Max = max;
            Manufacturer = manufacturer;
            MinJSPhase = minJSPhase;
            MinTIMPhase = minTIMPhase;
        }

        public int ID { get; }
        public string Name { get; }

        /// <summary>
        /// Joystick owners give Joystick; any other owner splits on ID, so ID 42 gives Bridge and
        /// ID 1005 gives TIM.
        /// </summary>
        public DeviceType DeviceType
            => Owner is Joystick ? DeviceType.Joystick :
                ID < 1000 ? DeviceType.Bridge :
                DeviceType.TIM;

        public Device Owner { get; set; }
        public bool IsVolatile { get; set; }

        /// <summary>
        /// Volatile parameters always report false, so Get rereads them every time and Set never
        /// skips a write as already done.
        /// </summary>
        public bool Synchronized
        {
            get { return !IsVolatile && _synchronized; }
            set { _synchronized = value; }
        }

        public int DefaultJoystickValue { get; protected set; }

        /// <summary>
        /// XORs the raw cache, not the delegate's value, with EncryptionMask; XORing the result
        /// with the same mask again gives back the original value.
        /// </summary>
        public int EncryptedValue => _joystickValue ^ EncryptionMask;
        public const int EncryptionMask = 0x6146;
        /// <summary>
        /// Min and Max both at -1 mean unbounded; Min greater than Max is also accepted by
        /// IsWithinRange as a reversed range.
        /// </summary>
        public int Min { get; protected set; } = -1;
        public int Max { get; protected set; } = -1;


        /// <summary>
        /// Changes only the local cache, with no device I/O; while delegated both reading and
        /// writing go to the delegate.
        /// </summary>
        public virtual int LocalJoystickValue
        {
            get { return IsDelegate ? Delegate.LocalJoystickValue : _joystickValue; }
            protected set
            {
                if (IsDelegate) Delegate.LocalJoystickValue = value;
                else _joystickValue = value;
            }
        }

        /// <summary>
        /// True as soon as the ParameterDelegate holds any delegates; from then on this parameter
        /// acts only as a front for them.
        /// </summary>
        public bool IsDelegate => Delegate.HasDelegates;

        public List<ParameterConstraint> Constraints { get; } = new List<ParameterConstraint>();

        public Manufacturer Manufacturer { get; }
        public ParameterDelegate Delegate { get; } = new ParameterDelegate();

        public bool IsReadable { get; set; } = true;
        public bool IsWritable { get; set; } = true;
        public int MinJSPhase { get; }
        public int MinTIMPhase { get; }

        public bool Enabled
        {
            get { return IsDelegate ? Delegate.Enabled : _enabled; }
            // While delegated the stored flag is forced to true, since the getter reads the
            // delegate's Enabled instead.
            set { _enabled = IsDelegate || value; }
        }

        public DisplayFormat Format { get; protected set; }
        public bool HadReadError { get; set; }

        public abstract int JoystickValue { get; set; }

        /// <summary>
        /// The constraint is attached to the delegate when there is one, otherwise to this
        /// parameter's own list, which IsValidValue checks in order.
        /// </summary>
        public void AddConstraint(ConstraintOperator comparison, Parameter associatedParameter,
            ConstraintAction action = ConstraintAction.Warn)
        {
            if (IsDelegate)
            {
                Delegate.AddConstraint(comparison, associatedParameter, action);
                return;
            }

            Constraints.Add(new ParameterConstraint(this, associatedParameter, comparison, action));
        }

        /// <summary>
        /// Ignored once any delegate exists, so after the first delegate is added later calls have
        /// no effect.
        /// </summary>
        public void AddDelegate(Parameter delegateParameter)
        {
            if (IsDelegate) return;
            Delegate.Add(delegateParameter);
        }

        /// <summary>
        /// The IsDelegate check runs once before the loop, so one call can add a whole batch, but
        /// only the first call that adds any delegates does anything.
        /// </summary>
        public void AddDelegate(IEnumerable<Parameter> delegateParameters)
        {
            if (IsDelegate) return;
            foreach (var parameter in delegateParameters) Delegate.Add(parameter);
        }

        /// <summary>
        /// Returns the device value, or the cached one whenever a check rules out a read. The
        /// checks run in order: delegation, enabled, readable, cache valid, port and network
        /// present, active joystick, owner present. Only after all of them is a read request sent.
        /// </summary>
        protected int Get()
        {
            if (IsDelegate)
            {
                // Only the wording of the log line depends on the delegate count; the value always
                // comes from Delegate.JoystickValue.
                var returnValueString = Delegate.Count == 1
                    ? "Returning the value of " + Delegate.Name + " instead."
                    : "Returning the average of the values of " + Delegate.Name + " instead.";
                Log.Debug($@"{Owner?.ToIdLogString()} Parameter #{ID} {Name} is a delegate. {returnValueString}");
                return Delegate.JoystickValue;
            }
            if (!Enabled)
            {
                Log.Trace($@"{Owner?.ToIdLogString()} Parameter #{ID} {Name} skipped. It is not enabled.");
                return _joystickValue;
            }

            if (!IsReadable)
            {
                // JS_IDENTIFY_JS is the only unreadable parameter whose skip is not logged.
                if (!Name.Equals("JS_IDENTIFY_JS"))
                    Log.Info($@"{Owner?.ToIdLogString()} Parameter #{ID} {Name} skipped. It is not a readable parameter.");
                return _joystickValue;
            }
            if (Synchronized)
            {
                Log.Trace($@"{Owner?.ToIdLogString()} Parameter #{ID} {Name} is synchronized. Returning locally cached value.");
                return _joystickValue;
            }
            // Without an active port that has network devices no request is sent and the cache is
            // returned unchanged.
            if (!COMPorts.HasActiveCOMPort || !COMPorts.ActiveCOMPort.HasNetworkDevices)
                return _joystickValue;

            // JS_REPEATER_JS_COUNT is the only joystick parameter still read when no joystick is
            // active.
            if (DeviceType == DeviceType.Joystick && !Globals.Joysticks.HasActiveJoystick &&
                Name != "JS_REPEATER_JS_COUNT")
                return _joystickValue;

            if (Owner == null) return _joystickValue;
            var owner = Owner.ID;
            var bridgeSuffix = string.Empty;
            switch (DeviceType)
            {
                case DeviceType.Joystick:
                    // Owner ID 0 is replaced by the active joystick's ID; IDs above 10 use integer
                    // division, so 23 becomes 2; IDs from 1 to 10 are sent unchanged.
                    if (Owner.ID == 0)
                    {
                        if (Globals.Joysticks.HasActiveJoystick) owner = Globals.Joysticks.ActiveJoystickID;
                    }
                    else if (Owner.ID > 10) owner = Owner.ID/10;
                    break;
                case DeviceType.Bridge:
                    // Bridge parameters are only read when the TIM handles bridge configuration,
                    // except BRIDGE_SW_REV, which is always read.
                    if (!Globals.TIM.HandlesBridgeConfiguration && Name != "BRIDGE_SW_REV") return _joystickValue;
                    owner = 17;
                    bridgeSuffix = ",6";
                    break;
            }

            // For a joystick parameter with ID 5 and owner 2 this builds "RD,2,5\r"; a bridge
            // parameter with ID 42 builds "RD,17,42,6\r".
            var request = $@"RD,{owner},{ID}{bridgeSuffix}{"\r"}";
            var response = COMPort.SendDataLoop(request, 3);
            var responseCleaned = StringUtilities.CleanCOMString(response);
            var responseCleanedLower = responseCleaned.ToLower();

            // Error or failed anywhere in the cleaned, lower-cased reply marks a read error and
            // drops the synchronized state, keeping the old cache.
            if (responseCleanedLower.Contains("error") || responseCleanedLower.Contains("failed"))
            {
                HadReadError = true;
                Synchronized = false;
                Log.Error(Owner?.ToIdLogString() + " Reading joystick value (" + Name + ") with request (" +
                          StringUtilities.CleanCOMString(request) + ") resulted in an error.");
                return _joystickValue;
            }


            // An empty reply is handled the same way as a timeout.
            if (responseCleanedLower.Contains("timeout") || responseCleanedLower.Equals(""))
            {
                HadReadError = true;
                Synchronized = false;
                Log.Error(Owner?.ToIdLogString() + " Reading joystick value (" + Name + ") with request (" +
                          StringUtilities.CleanCOMString(request) + ") took too long.");
                return _joystickValue;
            }

            int responseInt;
            // A reply counts only if it parses as an int and lies within range; the cache is
            // written only when the value actually changed, and in both cases the parameter
            // becomes synchronized.
            if (int.TryParse(responseCleaned, out responseInt) && IsWithinRange(responseInt))
            {
                HadReadError = false;
                Synchronized = true;
                if (_joystickValue != responseInt)
                {
                    LocalJoystickValue = responseInt;
                    return responseInt;
                }
                return _joystickValue;
            }

            // A reply that is not an error but is unusable leads to a reset for writable
            // parameters, and Get then returns the default rather than the cache.
            Log.Error(Owner?.ToIdLogString() + " Joystick returned an invalid response (" + responseCleaned + ").");
            if (!IsWritable)
            {
                Log.Info(Owner?.ToIdLogString() + " Cannot write to this parameter. No attempt to reset it will be made");
                return _joystickValue;
            }
            Log.Info(Owner?.ToIdLogString() + " Will attempt to reset the parameter back to its default value");
            NotifyPendingReset(responseCleaned);
            Reset();
            return DefaultJoystickValue;
        }

        /// <summary>
        /// Returns false only for an error reply, an empty reply or a failed readback. Several
        /// no-I/O paths return true without sending anything, and most of them also mark the
        /// parameter synchronized.
        /// </summary>
        protected bool Set(int newValue)
        {
            if (IsDelegate)
            {
                Log.Debug(ToLogString() + " Setting a Delegate Parameter. Passing to recipients...");
                Delegate.JoystickValue = newValue;
                return true;
            }

            // Skips the write when the cache already matches the device and holds the same value.
            if (Synchronized && _joystickValue.Equals(newValue) && !IsVolatile) return true;

            // With no active port the call counts as successful and the parameter as synchronized,
            // though nothing was sent.
            if (!COMPorts.HasActiveCOMPort)
            {
                Synchronized = true;
                return true;
            }

            // JS_REPEATER_ID is the only joystick parameter written when no joystick is active.
            if (DeviceType == DeviceType.Joystick && !Globals.Joysticks.HasActiveJoystick && Name != "JS_REPEATER_ID")
            {
                Synchronized = true;
                return true;
            }

            // No owner means no address; the call reports success but leaves the parameter
            // unsynchronized.
            if (Owner == null)
            {
                Synchronized = false;
                return true;
            }
            var owner = Owner.ID;
            var bridgeSuffix = string.Empty;
            switch (DeviceType)
            {
                case DeviceType.Joystick:
                    // Same owner addressing as in Get: 0 becomes the active joystick's ID, and IDs
                    // above 10 are divided by 10.
                    if (Owner.ID == 0)
                    {
                        if (Globals.Joysticks.HasActiveJoystick) owner = Globals.Joysticks.ActiveJoystickID;
                    }
                    else if (Owner.ID > 10) owner = Owner.ID/10;
                    break;
                case DeviceType.Bridge:
                    // Without TIM bridge handling a bridge write is treated as done and
                    // synchronized.
                    if (!Globals.TIM.HandlesBridgeConfiguration)
                    {
                        Synchronized = true;
                        return true;
                    }
                    owner = 17;
                    bridgeSuffix = ",6";
                    break;
            }


            // Example: owner 2, ID 5, value 30 gives "WR,2,5,30\r"; bridge writes add ",6" after
            // the value.
            var request = $@"WR,{owner},{ID},{newValue}{bridgeSuffix}{"\r"}";
            var response = COMPort.SendDataLoop(request, 3);
            var responseLower = response.ToLower();

            // The log line differs for write keys, but either way the write fails and Synchronized
            // is left as it was.
            if (responseLower.Contains("error") || responseLower.Contains("failed"))
            {
                Log.Error(this is WriteKeyParameter
                    ? $@"{Owner?.ToIdLogString()} Write Enabling {Owner.Type} failed using key: {newValue}"
                    : $@"{Owner?.ToIdLogString()} Set {Owner.Type} parameter ID #{ID}:{Name} " +
                      $@"to {newValue} failed.{Environment.NewLine}" +
                      $"\t Request: {StringUtilities.CleanCOMString(request)}{Environment.NewLine}" +
                      $"\tResponse: {response}");
                return false;
            }

            // Unlike in Get, an empty reply here is not logged and does not change Synchronized.
            if (responseLower.Equals("")) return false;

            // JS_IDENTIFY_JS only updates the status text; it is not read back and not marked
            // synchronized.
            if (Name == "JS_IDENTIFY_JS")
            {
                var status = $@"Joystick ID #{Owner?.ID} is in identify mode";
                Globals.Status = status;
                Log.Info(Owner?.ToIdLogString() + " " + status);
                return true;
            }

            // Readable parameters are read back after the write, and the result counts as good
            // only if the device returns exactly newValue; a mismatch also shows an error box.
            if (IsReadable)
            {
                request = $@"RD,{owner},{ID}{bridgeSuffix}{"\r"}";
                response = StringUtilities.CleanCOMString(COMPort.SendDataLoop(request, 3));
                int responseInt;
                if (int.TryParse(response, out responseInt))
                {
                    if (responseInt == newValue)
                    {
                        Log.Trace($@"{ToLogString()} value change to {newValue} has been verified on the {Owner.Type}");
                    }
                    else
                    {
                        Log.Error($@"{ToLogString()} failed to change value to {newValue}. The {Owner.Type} says it's current value is {responseInt}");
                        MainWindow.DisplayMessageBoxError("Error",
                            $@"The {Owner.Type} responded that the write was successful, however verification of the change failed.{"\n"}{"\n"}Expected: {newValue}{"\n"}{Owner.Type}: {responseInt}");
                        return false;
                    }
                }
                else
                {
                    Log.Warn($@"{ToLogString()} was set to {newValue}, however verification of that change failed. The {Owner.Type} responded with an invalid value [{response}]");
                    return false;
                }
            }
            // Reached after a verified write, or after any write to an unreadable parameter.
            Synchronized = true;
            return true;
        }

        /// <summary>
        /// Resets the delegate, drops the synchronized state, re-enables the parameter and writes
        /// the default into the cache only; nothing is sent to the device.
        /// </summary>
        public void Reset()
        {
            Delegate.Reset();
            Synchronized = false;
            Enabled = true;
            LocalJoystickValue = DefaultJoystickValue;
        }

        /// <summary>
        /// Checks run in order: excluded names, readable, writable, version or write-key subclass,
        /// enabled; each rejection logs its reason at debug level.
        /// </summary>
        public bool CanExport()
        {
            switch (Name)
            {
                case "NOT_USED":
                case "JS_TYPE":
                case "JS_ASSOC_ID":
                    Log.Debug(ToLogString() + " skipped. Not a transferrable parameter.");
                    return false;
            }
            if (!IsReadable)
            {
                Log.Debug(ToLogString() + " skipped. Parameter is not readable.");
                return false;
            }
            if (!IsWritable)
            {
                Log.Debug(ToLogString() + " skipped. Parameter is not writable.");
                return false;
            }
            switch (this)
            {
                case VersionParameter _:
                    Log.Debug(ToLogString() + " skipped. Versions are not transferrable.");
                    return false;
                case WriteKeyParameter _:
                    Log.Debug(ToLogString() + " skipped. Write keys are not transferrable.");
                    return false;
            }
            if (!Enabled)
            {
                Log.Debug(ToLogString() + " skipped. Parameter is not enabled.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write-enable checks apply only when the owner is connected; otherwise only the writable
        /// and enabled flags and IsValidValue decide.
        /// </summary>
        protected bool CanSet(int newValue)
        {
            if (!IsWritable)
            {
                Log.Info($@"{Owner?.ToIdLogString()} Parameter #{ID}:{Name} is not writable. Skipping...");
                return false;
            }
            if (!Enabled)
            {
                Log.Info($@"{Owner?.ToIdLogString()} Parameter #{ID}:{Name} is not enabled. Skipping...");
                return false;
            }
            if ((Owner.State == DeviceState.Connected))
            {
                // A TIM parameter with ID below 1000 depends on the bridge's write-enable state
                // rather than the TIM's own.
                if (Owner.Type == DeviceType.TIM && ID < 1000)
                {
                    if (Globals.TIM.BridgeWriteEnabledState != WriteEnabledState.WriteEnabled)
                    {
                        var message = $@"Cannot set parameter #{ID}:{Name}. Bridge is not write-enabled.";
                        Log.Info(Owner?.ToIdLogString() + " " + message + " Skipping");
                        // This repeats the outer connected check, so the status text is always set
                        // here.
                        if (Owner.State == DeviceState.Connected) Globals.Status = message;
                        return false;
                    }
                }
                else
                {
                    if (Owner.WriteEnabledState != WriteEnabledState.WriteEnabled)
                    {
                        var message = $@"Cannot set parameter #{ID}:{Name}. {Owner.Type} is not write-enabled.";
                        Log.Info(Owner?.ToIdLogString() + " " + message + " Skipping...");
                        if (Owner.State == DeviceState.Connected) Globals.Status = message;
                        return false;
                    }
                }
            }
            return IsValidValue(newValue);
        }

        /// <summary>
        /// Range is checked first, then each constraint in list order; the first constraint that
        /// fails stops the check.
        /// </summary>
        public bool IsValidValue(int newValue)
        {
            if (!IsWithinRange(newValue))
            {
                Log.Info($@"{Owner?.ToIdLogString()} Parameter #{ID}:{Name} value ({newValue}) is not within it's range [{Min},{Max}].");
                return false;
            }

            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (var constraint in Constraints)
                if (!constraint.Validate(newValue))
                    return false;
            return true;
        }

        public bool IsWithinRange(int value)
        {
            // Delegated parameters use the delegate's range instead of Min and Max.
            if (IsDelegate) return Delegate.IsWithinRange(value);
            if (Min == -1 && Max == -1) return true;
            // Reversed bounds are accepted: Min 10 with Max 2 allows 2 through 10.
            if (Min > Max)
            {
                return value >= Max && (value <= Min);
            }
            return value >= Min && (value <= Max);
        }

        /// <summary>
        /// Formats a value by briefly placing it in the cache, calling ToString and restoring the
        /// previous cache value.
        /// </summary>
        public string ToDisplayFormat(int value)
        {
            if (IsDelegate) return Delegate.ToDisplayFormat(value);
            var currentValue = _joystickValue;
            LocalJoystickValue = value;
            var returnValue = ToString();
            LocalJoystickValue = currentValue;
            return returnValue;
        }

        public string ToIdNameString()
        {
            // IDs below 10 get a leading space: ID 5 gives " #5 NAME" and ID 12 gives "#12 NAME".
            return ID >= 10 ? $@"#{ID} {Name}" : $@" #{ID} {Name}";
        }

        public string ToLogString()
        {
            return Owner?.ToIdLogString() + " Parameter " + ToIdNameString();
        }

        public abstract override string ToString();

        /// <summary>
        /// Counts invalid responses in a shared global counter; on the third one a warning box is
        /// shown on the main window's thread and the counter goes back to 0.
        /// </summary>
        protected void NotifyPendingReset(string invalidValue)
        {
            Globals.ParameterResetCount++;
            if (Globals.ParameterResetCount >= 3)
            {
                InvokeHandler.InvokeIfRequired<RadForm>(Globals.MainWindow, o =>
                {
                    System.Windows.Forms.MessageBox.Show(Globals.MainWindow,
                        $@"There have been several invalid responses from the Joystick. This is usually caused by the COM Port being in an invalid state.{Environment.NewLine}{Environment.NewLine}This application will restart in an attempt to correct the problem.",
                        "Application Closing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    Globals.ParameterResetCount = 0;
                });
            }
            // Bounds are swapped for display only, so a reversed range still reads low to high.
            var low = Min;
            var high = Max;
            if (high < low)
            {
                var tmp = low;
                low = high;
                high = tmp;
            }
            var generalMessage =
                $@"A parameter value on the {Owner.Type} is invalid. To fix the problem, the parameter will be reset to its default value.";
            var specificMessage =
                $@"Details:{Environment.NewLine}Parameter: {Name}{Environment.NewLine}Valid Values: {low} to {high}{Environment.NewLine}{Owner.Type} Value: {invalidValue}{Environment.NewLine}Default Value: {DefaultJoystickValue}";
            MainWindow.DisplayMessageBoxError("Invalid Response", generalMessage + Environment.NewLine + Environment.NewLine + specificMessage);
            // The cache is set to -1 before the default is assigned, so a comparison against the
            // cache, such as Set's early return, does not treat the default as already stored.
            _joystickValue = -1;
            JoystickValue = DefaultJoystickValue;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Delegated parameters raise nothing here. The log level depends on the global state,
        /// transferring and file loading being checked first, and the event carries the parameter
        /// Name as its property name.
        /// </summary>
        protected void NotifyPropertyChanged()
        {
            if (IsDelegate) return;

            string strValue = LocalJoystickValue.ToString();
            // ReSharper disable once UseStringInterpolation
            var logValue = ToString().Equals(strValue) ? ToString() : strValue + "/" + ToString();

            if (Globals.State.TransferringParameters)
                Log.Info(ToLogString() + " transferred and now equals " + logValue);
            else if (Globals.State.LoadingParameterFile)
                Log.Info(ToLogString() + " set by parameter file to " + logValue);
            else if (Globals.State.ApplicationInitializing)
                Log.Trace(ToLogString() + " initialized to " + logValue);
            else
                Log.Debug(ToLogString() + " changed to " + logValue);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Name));
        }

        /// <summary>
        /// Unlike NotifyPropertyChanged, this forwards to the delegate when delegated and logs
        /// nothing.
        /// </summary>
        public void RaisePropertyChanged()
        {
            if (IsDelegate)
            {
                Delegate.RaisePropertyChanged();
                return;
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(Name));
        }
    }
}
