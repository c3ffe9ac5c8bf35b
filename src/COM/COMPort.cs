using JoystickProgrammer.Properties;
using JoystickProgrammer.Forms;
using Settings = JoystickProgrammer.Properties.Settings;
using NLog;

using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace JoystickProgrammer.COM
{
    /// <summary>
    /// This class is a higher-level wrapper around the SerialPort class, with a little more 
    /// functionality thrown in, and is specific to how it is used within the Joystick Programmer.
    /// </summary>
    public class COMPort
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        // Cached result of the network device test
        private bool? _hasNetworkedDevices;

        /// <summary>
        /// The serial port comunication port. 
        /// </summary>
        private SerialPort _serialPort;

        /// <summary>
        /// Raised when the COM port state changes
        /// </summary>
        public event EventHandler<COMPortStateChangedEventArgs> COMPortStateChanged;

        #region Properties
        /// <summary>
        /// Gets or sets the com port state.
        /// </summary>
        /// <value>The state.</value>
        private COMPortState State { get; set; }

        /// <summary>
        /// Gets the name of the com port
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Never throws; returns false when the port is null or its state cannot be read.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (_serialPort != null)
                {
                    try
                    {
                        return _serialPort.IsOpen;
                    }
                    catch (ArgumentNullException ex)
                    {
                        Log.Error(ex, "   The COM Port is null");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "   Cannot determine if the COM Port is open");
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Determines whether the active COM port has networked devices.
        /// </summary>
        /// <returns><c>true</c> if [has networked devices]; otherwise, <c>false</c>.</returns>
        public bool HasNetworkDevices
        {
            get
            {
                // Querry used storec value
                if (_hasNetworkedDevices != null)
                {
                    // The cache holds until a change to Closed clears it in
                    // PerformCOMPortStateChange.
                    return (bool)_hasNetworkedDevices;
                }
                // Test network
                if ( !this.IsOpen ) 
                {
                    Log.Error(" C HasNetworkDevices called on a COM Port that is not active. Try COMPorts.HasActiveCOMPort(comPort)");
                    return false;
                }
                else if ( SendDataLoop("COMM TEST\r", 2).Equals("COMM OK!") )
                {
                    _hasNetworkedDevices = true;
                    Log.Info(" 0 " + Name + " Received TIM response to network device test");
                    return true;
                }
                else  // No respose to network device test
                {
                    _hasNetworkedDevices = false;
                    Log.Info(" C " + Name + " received no response from network device test");
                    return false;
                }
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="COMPort"/> class.
        /// </summary>
        /// <param name="name">The name of the com port.</param>
        public COMPort(string name)
        {
            Name = name;
            Description = name;
            State = COMPortState.Closed;

            // Construction only configures the port; Open must be called before any command is
            // sent.
            InitSerialPort();
        }
        #endregion

        #region Destructors
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The finalizer path skips removing the event handler.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Don't do this part if the finalizer is being called
            if (disposing)
            {
                _serialPort.ErrorReceived -= OnSerialErrorReceived;
            }

            if (_serialPort != null)
            {
                // Closing before Dispose releases the OS handle even when the port is still open.
                if (_serialPort.IsOpen)
                    _serialPort.Close();
                _serialPort.Dispose();
            }
        }

        ~COMPort()
        {
            Dispose(false);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initalizes the serial port.
        /// </summary>
        private void InitSerialPort()
        {
            // Settings are read each time, so a port re-created by Close picks up changed
            // settings.
            _serialPort = new SerialPort
            {
                PortName = Name,
                BaudRate = Settings.Default.COMBaudRate,
                Parity = Settings.Default.COMParity,
                DataBits = Settings.Default.COMDataBits,
                StopBits = Settings.Default.COMStopBits,
                ReadTimeout = Settings.Default.COMReadTimeout,
                WriteTimeout = Settings.Default.COMWriteTimeout,
                ReadBufferSize = Settings.Default.COMReadBufferSize,
                WriteBufferSize = Settings.Default.COMWriteBufferSize
            };
            _serialPort.ErrorReceived += OnSerialErrorReceived;
        }

        public bool Open(bool updateUI = true)
        {
            // Without UI updates, the active-port check and the state change event are both
            // skipped.
            if (!updateUI)
                return QuickOpen();

            if (COMPorts.HasActiveCOMPort)
            {
                // Ports are matched by name, so reopening the active port is a no-op that reports
                // success.
                if (COMPorts.ActiveCOMPort.Name.Equals(Name))
                {
                    Log.Warn(" C Trying to Open an open COM Port");
                    return true;
                }
                else // close the current port and try the new one
                {
                    Log.Warn(" C Opening " + Name + " without closing " + COMPorts.ActiveCOMPort.Name + " first");
                    // The other active port is closed first, so only one port is open at a time.
                    COMPorts.ActiveCOMPort.Close();
                }
            }
            try
            {
                _serialPort.Open();
            }
            catch (System.UnauthorizedAccessException ex)
            {
                var errorMessage = "Access Denied to " + Name + ": Already Open";
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Error(ex, " C " + errorMessage);
                // Only this failure closes the port again; the other failures leave the instance
                // as it is.
                Close();
                return false;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                var errorMessage = "One or more of the properties are invalid";
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Warn(ex, " C " + errorMessage);
                return false;
            }
            catch (ArgumentException ex)
            {
                var errorMessage = "The port name [" + Name + "] does not begin with 'COM'";
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Error(ex, " C " + errorMessage);
                return false;
            }
            catch (System.IO.IOException ex)
            {
                var errorMessage = Name + " not opened: Invalid State";
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Error(ex, " C " + errorMessage);
                return false;
            }
            catch (InvalidOperationException ex)
            {
                var errorMessage = Name + " is already open";
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Warn(ex, " C " + errorMessage);
                return false;
            }
            catch (Exception ex)
            {
                var errorMessage = Name + " was not opened Successfully";
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Error(ex, " C " + errorMessage);
                return false;
            }

            Log.Info(" C " + Name + " opened successfully");
            PerformCOMPortStateChange(COMPortState.Open);
            return true;
        }

        private bool QuickOpen()
        {
            try
            {
                _serialPort.Open();
            }
            catch (Exception ex)
            {
                Log.Error(ex, " C " + Name + " was not opened Successfully");
                return false;
            }

            Log.Info(" C " + Name + " was opened Successfully");
            return true;
        }

        public void Close(bool updateUI = true)
        {
            if (!updateUI)
            {
                QuickClose();
                return;
            }

            if (!IsOpen)
            {
                // The port is already shut, for example after the cable was pulled. Closed is
                // reported only if the state still says Open.
                if (State == COMPortState.Open)
                {
                    PerformCOMPortStateChange(COMPortState.Closed);
                }
                return;
            }
            try
            {
                // A disposed SerialPort cannot be reopened, so Close disposes it and builds a
                // fresh one from the current settings.
                Dispose(true);
                InitSerialPort();
            }
            catch (System.IO.IOException ex)
            {
                var errorMessage = Name + " not closed: Invalid State";                                  
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Error(ex, " C " + errorMessage);
                return;
            }
            catch (Exception ex)
            {
                var errorMessage = Name + " Close General Error";                                  
                PerformCOMPortStateChange(COMPortState.Error, errorMessage);
                Log.Error(ex, " C " + errorMessage);
                return;
            }

            // Suppress the error messages if the program is closing
            if (Globals.State.ApplicationClosing)
                return;

            // This checks the new instance. A port still open is reported as a Warning, and the
            // TIM is not reset.
            if (IsOpen)
            {
                var errorMessage = Name + " did not close successfully";
                PerformCOMPortStateChange(COMPortState.Warning, errorMessage);
                Log.Error(" C " + errorMessage);
                return;
            }

            PerformCOMPortStateChange(COMPortState.Closed);
            // Prime for possible new TIM detection
            Globals.TIM.Reset();
        }

        private void QuickClose()
        {
            try
            {
                Dispose(true);
                InitSerialPort();
            }
            catch (Exception ex)
            {
                Log.Error(ex, " C " + Name + " Close General Error");
                return;
            }
            // State is set directly, so no event is raised and the cached network test result is
            // not cleared.
            State = COMPortState.Closed;

            // Prime for possible new TIM detection
            Globals.TIM.Reset();
        }

        /// <summary>
        /// Sends the command to the com port that
        /// is connected to the joystick
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="targetID">The targetID, for logging purposes</param>
        /// <returns>string.</returns>
        private string SendData(string data, string targetID = " C")
        {
            var returnData = string.Empty;

            // Holding the lock across the write and the ReadLine keeps each reply paired with the
            // command that produced it.
            lock (_serialPort)
            {
                try
                {
                    // The byte count is the character count, so it matches the encoded length only
                    // when every character encodes to one byte.
                    _serialPort.Write(System.Text.Encoding.UTF8.GetBytes(data), 0, data.Length);
                    returnData = _serialPort.ReadLine();

                    if ( returnData.Length > 0 )
                    {
                        returnData = returnData.CleanCOMString().Trim();
                    }
                }
                catch (InvalidOperationException ex)
                {
                    // This happens when the cable is disconnected and the port is closed.
                    if (!_serialPort.IsOpen)
                    {
                        // The port's own state is checked, as the message text depends on the
                        // framework's language; any other InvalidOperationException is logged below.
                        Globals.COMPorts.Reset();
                        ((MainWindow)Globals.MainWindow).ResetCOMPort();
                        MainWindow.DisplayMessageBoxError("Communication Error", 
                            "The COM port has been closed.\n\nPlease re-connect the cable and try again.");
                        Log.Error(" C The COM port has been closed. Was the cord was accidentally disconnected?");
                        Logging.LogException(ex);
                    }
                    else
                        Log.Error(ex, targetID + " Request resulted in an exception");
                }
                catch (TimeoutException)
                {
                    // This exception is caught when a device is disconnected, or is otherwise
                    // no longer sending data. Return empty data.
                    _serialPort.DiscardInBuffer();
                    // Both buffers are discarded so that a late reply is not read as the answer to
                    // the next command.
                    _serialPort.DiscardOutBuffer();
                    Log.Warn(" C COM Port send operation resulted in a timeout");
                    return "";
                }
                catch (Exception ex)
                {
                    Log.Error(ex, targetID + " Request resulted in an exception");
                }
            }

            Log.Debug(targetID + " \"" + data.CleanCOMString() + "\" >> \"" + returnData + "\"");

            // Substring(8) removes the 8-character "Value = " prefix, so "Value = 42" gives "42".
            if ( returnData.Contains("Value = ") )
                return returnData.Substring(8);

            switch (returnData)
            {
                case "INVALID COMMAND!":
                case "COMMAND FAILED TO SEND!":
                    break;
                case "":
                    // An empty reply comes from a failed or timed-out exchange. The dialog appears
                    // only while the active joystick is IsActiveV3.
                    if(Globals.Joysticks.ActiveJoystick.IsActiveV3 == true)
                        MainWindow.DisplayMessageBoxError("Communication Timeout", 
                            "Unable to communicate with Joystick." + Environment.NewLine + 
                            Environment.NewLine + "Please verify the joystick is still the active control.");
                    break;
                case "COMMAND FAILED!":
                    break;
            }
            
            return returnData;
        }
                    
        /// <summary>
        /// Main method to send data
        /// </summary>
        /// <param name="data"></param>
        /// <param name="attemptCount"></param>
        /// <returns></returns>
        public static string SendDataLoop(string data, int attemptCount)
        {
            bool writeEnabledRetry = false; // Used to trigger new write enable on write failures
            
            // In some weird cases we can get here before the COM Port is actually open. When this
            // happens, we get a 'COMMAND FAILED TO SEND!' as a result each time.
            if (!COMPorts.HasActiveCOMPort)
                return "Error";

            Dictionary<COMMessagePart, string> dataDictionary = data.ParseCOMString();
            string returnData = "";
            string target = dataDictionary[COMMessagePart.DeviceID];
            string detailedError = "";

            // sometimes the device ID only shows up as "7" instead of " 7", so we use this to pad the ID
            if (target.Length == 1)
                target = " " + target;

            for (var i = 1; i <= attemptCount; i++)
            {
                returnData = "";

                try
                {
                    returnData = COMPorts.ActiveCOMPort.SendData(data, target);
                }
                catch  // SendData was called in a weird way and it threw an exception.
                {
                    // An exception on the third attempt ends the call with "Error" at once; on any
                    // other attempt the loop moves to the next one.
                    if (i == 3)
                        return "Error";
                    continue;
                }

                // If a write was failed, and the device was originally write-enabled, it may 
                // be the case that the write-enable has expired, so re-write-enable and attempt 
                // to write.
                if ((dataDictionary[COMMessagePart.Action] == "WR") &&    // is a WRITE command
                    (!writeEnabledRetry) &&                               // was not already retried
                    (dataDictionary[COMMessagePart.ParameterID] != "1099") &&  // is not the Write Enable command
                    (dataDictionary[COMMessagePart.ParameterID] != "49") &&    // is not the Write Enable command
                    (!data.StartsWith("WR,17,0,"))                        // is not the Bridge Write Enable command
                    )
                {
                    // "COMMAND FAILED!" triggers the re-enable for any device, but "COMMAND FAILED
                    // TO SEND!" does so only when the unpadded device ID is "0".
                    if (returnData.Equals("COMMAND FAILED!") ||
                        ((dataDictionary[COMMessagePart.DeviceID] == "0") && (returnData.Equals("COMMAND FAILED TO SEND!"))))
                    {
                        writeEnabledRetry = true;
                        Log.Warn(" C The write command failed attempting to write-enable again");
                        using (new LogSection("Write enabling all devices again"))
                        {
                            // Write-enable the TIM
                            Log.Debug(" C Attempting to write-enable the TIM");
                            // Each write-enable result is only logged; the original command is
                            // retried even if some of them fail.
                            if ( Globals.TIM.EOCM_WRITE_KEY_PARAM_ID.WriteEnable() )
                            {
                                Log.Debug(" C TIM was write-enabled");
                            }
                            else
                            {
                                Log.Warn(" C TIM failed to write-enable");
                            }

                            // Write-enable the Bridge
                            if ((Globals.TIM.HandlesBridgeConfiguration) && 
                                (Globals.TIM.BRIDGE_WRITE_KEY != null) && 
                                (Globals.TIM.BRIDGE_WRITE_KEY.Enabled))
                            {
                                Log.Debug(" C Attempting to write-enable the Bridge");
                                if ( Globals.TIM.BRIDGE_WRITE_KEY.WriteEnable() )
                                {
                                    Log.Debug(" C Bridge was write-enabled");
                                }
                                else
                                {
                                    Log.Warn(" C Bridge failed to write-enable");
                                }
                            }
                            else
                            {
                                Log.Debug(" C No Bridge to write-enable");
                            }

                            // Write-enable each joystick
                            Log.Debug(" C Attempting to write-enable all connected joysticks");
                            if ( Globals.Joysticks.WriteEnable() )
                            {
                                Log.Debug(" C Joysticks were write-enabled");
                            }
                            else
                            {
                                Log.Warn(" C There was a problem write-enabling the joystick(s)");
                            }
                            // subtract one from the current attempt, to allow another loop with the write
                            // enable performed as the first command
                            i--;
                        }
                        // Exit so we retry our write command
                        continue;
                    }
                }

                if (returnData.Equals("FATALERROR_NOTOPEN"))
                {
                    MainWindow.DisplayMessageBoxError("Communications Error",
                        "The COM Port is either not open or malfunctioning. Please fix the problem, then run the Joystick Programmer.");
                    return "Error";
                }

                // There was a comm error with the detailed error info
                if (returnData.StartsWith("The Joystick response indicated"))
                {
                    // The detailed error is kept for the log after the loop, and the loop keeps
                    // trying.
                    detailedError = returnData;
                }
                else if (returnData.Equals(string.Empty))
                {
                    Log.Debug(target + "  No response to request: " + data.CleanCOMString());
                }
                else if (!returnData.Equals("Error") && !returnData.Contains("FAILED"))
                {
                    // Any reply that is not "Error" and does not contain "FAILED" counts as
                    // success and ends the loop early.
                    return returnData;
                }
            }

            // The dialog is shown only when the application is Ready; otherwise the failure is
            // silent apart from the log.
            if (Globals.State.Ready)
            {
                // set up a verbose description of the target that we can show in the error dialog
                string targetDesc = "device";
                int targetInt;
                // Int32.TryParse accepts leading white space, so a padded ID such as " 7" parses
                // to 7. IDs 1 to 16 are joysticks, 17 and up are Bridge devices, and negatives
                // stay "device".
                if (target != "C" && Int32.TryParse(target, out targetInt))
                {
                    if (targetInt == 0)
                        targetDesc = "TIM";
                    else if (targetInt > 0 && targetInt < 17)
                        targetDesc = "Joystick";
                    else if (targetInt >= 17)
                        targetDesc = "Bridge Device";
                }

                string action, lastResponse;
                string message;
                if (attemptCount > 1)
                {
                    action = data.StartsWith("RD") ? "read from" : "write to";
                    lastResponse = returnData.Length == 0 ? "No response was received." : "The last response was \"" + returnData + "\".";
                    // For example, 3 failed writes to ID 5 give "There were 3 attempts to write to
                    // the Joystick but they all failed."
                    message = string.Format("There were {0} attempts to {1} the {2} but they all failed.\n\n{3}", attemptCount, action, targetDesc, lastResponse);
                }
                else
                {
                    action = data.StartsWith("RD") ? "Reading from" : "Writing to";
                    lastResponse = returnData.Length == 0 ? "No response was received." : "The response was \"" + returnData + "\".";
                    message = action + " the " + targetDesc + " failed.\n\n" + lastResponse;
                }

                MainWindow.DisplayMessageBoxError("Error", message);
            }

            if (detailedError.Length >= 1)
            {
                Log.Error($"{target}  Communication Error ({attemptCount} attempts){detailedError}");
            }
            // Every path that exhausts the attempts returns "Error", so callers compare against
            // that string.
            return "Error";
        }

        public void PerformCOMPortStateChange(COMPortState newCOMPortState, string reasonForChange = "")
        {
            // Repeating the current state is ignored, so the event fires only on real changes.
            if (newCOMPortState == State)
                return;

            switch (newCOMPortState)
            {
                case COMPortState.Open:
                    // Open is accepted only if the port really is open, and Closed only if it
                    // really is not. Error and Warning are always applied.
                    if (!IsOpen)
                        return;
                    break;

                case COMPortState.Closed:
                    // The cache is cleared even when the Closed change is then rejected because
                    // the port is still open.
                    _hasNetworkedDevices = null;
                    if (IsOpen)
                        return;
                    break;
            }

            State = newCOMPortState;

            // Alert the UI of the changed state
            COMPortStateChanged?.Invoke(this, new COMPortStateChangedEventArgs(newCOMPortState, reasonForChange));
        }
        #endregion

        #region Event Handlers
        private static void OnSerialErrorReceived(object sender, SerialErrorReceivedEventArgs args)
        {
            // SerialPort raises this on its own thread; the handler only logs, so it does not
            // touch UI or state.
            Log.Error($" C SerialError_Received event: {args.EventType}");
        }
        #endregion
    }
}
