using JoystickProgrammer.Annotations;
using JoystickProgrammer.COM;
using JoystickProgrammer.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using NLog;
using Telerik.WinControls;
using System.Diagnostics;
using Telerik.WinControls.UI;


namespace JoystickProgrammer.Devices
{
    /// <summary>
    ///   Represents a connection of up to 255 Lordazo Joysticks
    ///   Contains collection of Joystick objects
    /// </summary>
    public class Joysticks : IEnumerable<Joystick>, INotifyPropertyChanged
    {
        #region Private and Internal Members

        private int _activeJoystickID;
        private readonly List<Joystick> _jsList;
        private readonly List<int> _connectedJSIDsList;
        private Joystick _dummyJS;

        #region Event Subscription

        public event PropertyChangedEventHandler PropertyChanged;

        private void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "State":
                    // A joystick that reports itself Connected while not active becomes the active
                    // one. The setter then disconnects the previous one, so at most one joystick
                    // is marked Connected through this path.
                    if (((Joystick)sender).State == DeviceState.Connected && ((Joystick)sender).ID != ActiveJoystickID)
                    // If the state has changed to connected and it isn't the active one
                    {
                        ActiveJoystickID = ((Joystick)sender).ID;                      
                    }
                    OnPropertyChanged((Joystick)sender, "State");
                    break;
                default:
                    OnPropertyChanged((Joystick)sender, e.PropertyName);
                    break;
            }
        }

        private void COMStateChanged_Received(object sender, COMPortStateChangedEventArgs e)
        {
            if (e.NewCOMPortState == COMPortState.Open)
            {
                // Every time a port opens, all found joysticks are discarded and the collection is
                // rebuilt empty.
                Reset();
            }
        }

        /// <summary>
        /// Notifies listeners that a change occurred to a property.
        /// If the sender is a joystick, its ID must match the active joystick ID,
        /// otherwise the notification is ignored.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged(IEnumerable sender = null, [CallerMemberName] string propertyName = null)
        {
            object senderToUpdate = sender ?? this;
            // Property changes from any joystick except the active one are dropped. Notifications
            // raised with no sender use the collection itself, and these always pass.
            if (senderToUpdate is Joystick && ((Joystick)senderToUpdate).ID != ActiveJoystickID)
            {
                return;
            }
            PropertyChanged?.Invoke(senderToUpdate, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Event Subscription

        #endregion Private and Internal Members

        /// <summary>
        /// Creates a Joysticks Object "Collection"
        /// </summary>
        public Joysticks()
        {
            _jsList = new List<Joystick>();
            _connectedJSIDsList = new List<int>();
            Initialize();

            Globals.COMPorts.RegisterCOMStateChangedListener(COMStateChanged_Received);
        }

        #region Public

        /// <summary>
        /// Returns the number of the first joystick in the range "collection"
        /// </summary>
        public static int MinID => 1;

        /// <summary>
        /// Returns the number of the last joystick in the range "collection"
        /// </summary>
        public static int MaxID
        {
            // Stored in user settings and saved on each set. Objects are only built from this
            // value in Initialize, so a new value applies after the next Reset.
            get => Properties.Settings.Default.MaxJoystickID;
            set
            {
                Properties.Settings.Default.MaxJoystickID = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Returns true if a joystick is currently selected as the active one
        /// </summary>
        public bool HasActiveJoystick => ActiveJoystickID > 0;

        /// <summary>
        /// returns the currently selected Joystick if there is one, otherwise returns the dummy joystick
        /// </summary>
        public Joystick ActiveJoystick
        {
            get
            {
                if (!HasActiveJoystick)
                {
                    return _dummyJS;
                }
                return this[ActiveJoystickID];
            }
        }

        /// <summary>
        /// Returns or sets the active joystick ID.
        /// </summary>
        public int ActiveJoystickID
        {
            get => _activeJoystickID;
            set
            {
                // Change nothing if the same exact ID has been chosen and the OnPropertyChanged will fire off the same new active ID for all
                if (_activeJoystickID == value)
                {
                    // Choosing the same ID again still notifies, so listeners can re-sync to the
                    // current selection.
                    OnPropertyChanged(propertyName: "ActiveJoystickID");
                    return;
                }

                // Change the Connection type if necessary
                if (this[value] != null)
                {
                    if (COMPorts.HasActiveCOMPort)
                    {
                        this[value].Connection = DeviceConnection.Network;
                    }
                    // if they are trying to activate a V3 Joystick, make sure that the repeater is inactive upon switch to 
                    // the new active joystick
                    if (this[value].IsActiveV3 != null && this[value].IsActiveV3 == true)
                    {
                        Log.Info(" 1 Activating the main v3 Joystick. Turning repeater mode off.");
                        // Repeater ID 0 addresses the main board itself.
                        this[value].JS_REPEATER_ID.JoystickValue = 0;
                    }
                    // if they are trying to activate an V3 Inactive joystick, make sure that the 
                    // main V3 Joystick is set to an Active one
                    if (this[value].IsInactiveV3)
                    {
                        // This reverses the encoding used in ParseRepeaterJoysticks. For example,
                        // 42 gives main joystick 4 and repeater position 2.
                        var activeV3ID = value / 10;
                        var inactiveV3ID = value % 10;
                        var nInactive = Globals.Joysticks[activeV3ID].JS_REPEATER_JS_COUNT.JoystickValue;
                        Log.Info($"Activating inactive v3 Joystick #{inactiveV3ID} of {nInactive}. Turning the main v3 joystick repeater mode on.");
                        this[activeV3ID].JS_REPEATER_ID.JoystickValue = inactiveV3ID;
                    }
                }


                if (HasActiveJoystick)
                {
                    ActiveJoystick.State = DeviceState.Disconnected;
                }
                // The ID is stored before the new joystick is marked Connected. The State handler
                // then sees a connected joystick whose ID already equals ActiveJoystickID, so it
                // does not set this property again.
                _activeJoystickID = value;
                // ID 0 leaves the placeholder joystick as it is.
                if (HasActiveJoystick) ActiveJoystick.State = DeviceState.Connected;
                if (HasActiveJoystick && ActiveJoystick.WriteEnabledState != WriteEnabledState.WriteEnabled)
                {
                    // A joystick that is not yet write enabled is reinitialized each time it
                    // becomes active.
                    ActiveJoystick.Initialize();
                }
                OnPropertyChanged(propertyName: "ActiveJoystickID");
            }
        }

        /// <summary>
        /// Returns the number of joysticks that are marked connected presently
        /// Inactive V3 Joysticks are also included in the count
        /// </summary>
        public int Count => _connectedJSIDsList.Count;

        /// <summary>
        /// Gets the <see cref="Joystick"/> with the specified joystick identifier,
        /// or null if there is none.
        /// </summary>
        public Joystick this[int joystickID]
        {
            // Returns the first object with this ID, or null if none exists, including for ID 0.
            get { return _jsList.FirstOrDefault(js => js.ID == joystickID); }
        }

        /// <summary>
        /// returns a string delimited by commas of all the connected joystick ID values in increasing numerical order. Can be used on logging
        /// </summary>
        public string ConnectedJoystickIDsString => string.Join(", ", _connectedJSIDsList);
        

        /// <summary>
        /// Returns the number of V3 Main Joysticks connected
        /// </summary>
        public int V3JoystickCount
        {
            get
            {
                var nV3 = 0;
                foreach (var joystickId in _connectedJSIDsList)
                {
                    if (this[joystickId].IsVersion3)
                    {
                        nV3++;
                    }
                }
                return nV3;
            }
        }

        /// <summary>
        /// returns the number of Inactive v3 Joysticks connected
        /// </summary>
        public int InactiveV3JoystickCount
        {
            get
            {
                var ninactiveV3 = 0;
                foreach (var joystickId in _connectedJSIDsList)
                {
                    if (this[joystickId].IsInactiveV3)
                    {
                        ninactiveV3++;
                    }
                }
                return ninactiveV3;
            }
        }

        /// <summary>
        /// returns an IEnumerable collection of all the connected Joystick IDs in increasing numerical order
        /// </summary>
        public IEnumerable<int> ConnectedJoystickIDs => _connectedJSIDsList;

        /// <summary>
        /// Returns an IEnumerable of all the connected FULL Joystick objects in increasing order according to ID
        /// </summary>
        public IEnumerable<Joystick> ConnectedJoysticks => _connectedJSIDsList.Select(id => this[id]).ToList();

        /// <summary>
        /// Initializes the joystick collection with a dummy joystick and an object for each possible joystick ID
        /// </summary>
        private void Initialize()
        {
            // if the app is not initializing, make sure the initializing flag is set
            // before we initialize the joystick collection
            var notInit = !Globals.State.ApplicationInitializing;
            // The flag is set only if it was clear, and cleared at the end only in that case. This
            // keeps a caller that is already initializing from seeing it drop early.
            if (notInit)
            {
                Globals.State.ApplicationInitializing = true;
            }
            // First create the dummy joystick and initialize it
            _dummyJS = new Joystick(0) { State = DeviceState.Dummy };
            _dummyJS.PropertyChanged += JoysticksPropertyChanged_Received;

            // create configuration tool Joystick objects for each possible FULL joystick board
            // It doesn't mean they are connected to a COM port or to a power supply.
            for (var i = MinID; i <= MaxID; i++)
            {
                // One object per possible full board, in ID order. Dummy state means the board has
                // not been found yet.
                var js = new Joystick(i, false) { State = DeviceState.Dummy };
                js.PropertyChanged += JoysticksPropertyChanged_Received;
                _jsList.Add(js);
            }
            // if the app was not already initializing before we ran this method, then reset the flag back so we can
            // notify listeners that we are done initializing
            if (notInit)
            {
                Globals.State.ApplicationInitializing = false;
            }
        }

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This method will query for any other V3 Joysticks that are connected to the bus of the given main V3
        /// Joystick and will create a .Net Joystick object of it that is considered Configurable.  
        /// It will also create a new .Net v3 joystick entry of it in the list of connected joysticks, thus essentially 
        /// ignoring the DIP switch settings of the v3 joysticks in the chain effectively.
        /// </summary>
        /// <param name="joystick">the main V3 joystick to check for inactive joysticks on the same bus</param>
        public void ParseRepeaterJoysticks(Joystick joystick)
        {
            Log.Info($" {joystick.ID} Requesting that v3 Joystick ID#{joystick.ID} query for Inactive v3 Joysticks");
            joystick.JS_REPEATER_ID.JoystickValue = 0;
            Thread.Sleep(1000);
            var nInactive = joystick.JS_REPEATER_JS_COUNT.JoystickValue;
            var strThem = nInactive == 1 ? "it" : "them";
            Log.Info($" {joystick.ID} Found {nInactive} inactive v3 joysticks. Processing {strThem} now...");
            // Marked as an active V3 only when at least one unit sits behind it.
            joystick.IsActiveV3 = nInactive > 0;
            for (var iinactive = 1; iinactive <= nInactive; iinactive++)
            {
                // Set the repeater ID to the i'th inactive v3 board
                joystick.JS_REPEATER_ID.JoystickValue = iinactive;
                // Inactive units get the main ID times ten plus their position. For example, the
                // second unit behind main joystick 4 gets 42. The setter decodes this with /10 and
                // %10, so positions must stay single digits for the two to agree.
                var inactiveId = joystick.ID * 10 + iinactive;
                Log.Info($"{inactiveId} Processing inactive v3 joystick [{iinactive}/{nInactive}] with ID='{inactiveId}'");
                var newJs = new Joystick(inactiveId, true) { State = DeviceState.Connected, ActiveV3ID = iinactive };
                newJs.PropertyChanged += JoysticksPropertyChanged_Received;
                _jsList.Add(newJs);
                // Inactive IDs are appended in between full IDs. The Sort after the loop restores
                // increasing order.
                _connectedJSIDsList.Add(inactiveId);
                Log.Info($"{inactiveId} Inactive v3 joystick ID #{inactiveId}, version {newJs.SW_REV.Value}, has been initialized");
            }
            // The repeater is returned to 0 so that later traffic to this ID reaches the main
            // board.
            joystick.JS_REPEATER_ID.JoystickValue = 0;
        }

        /// <summary>
        /// Searches the communications line for possible joystick connections
        /// and makes them available for advanced querying or connection uses within the config tool
        /// Called anytime you need to search for available connected boards
        /// </summary>
        public bool SearchForJoysticks()
        {
            // Short Circuit report failure if there is no open com port to search for devices on
            if (!COMPorts.HasActiveCOMPort)
                return false;
            // Let the system know we are searching for joysticks.
            Globals.State.SearchingForJoysticks = true;

            // Show waiting cursor
            using (new Utilities.WaitCursor("Joysticks.SearchForJoysticks()"))
            {
                // Reset any connection associations
                Log.Trace("   About to search for joysticks. Resetting current joystick list.");
                Reset();
                // set the message for all displays and start up the process bar
                Globals.Status = "Searching for Joysticks. Please Wait...";
                var mainWindow = Globals.MainWindow as MainWindow;
                mainWindow?.SetProgressBarVisibility(ElementVisibility.Visible);

                // read Record 0x19 from each possible joystick.
                // value should come back with the product version number.
                // If the joystick is a version 3 or below, that value will be 44 or below which indicates it is not connected if
                // we receive that response.
                var totalProgressBarWorkUnits = MaxID * 4;
                // Integer division, with any leftover put at the start of the bar. For example,
                // MaxID 8 gives 32 units and a step of 3, so the bar starts at 4. Four steps per
                // ID then end it at exactly 100.
                var progressWorkUnitAmount = 100 / totalProgressBarWorkUnits;
                var remainder = 100 - (totalProgressBarWorkUnits * progressWorkUnitAmount);
                mainWindow?.SetProgressBarPercent(remainder);
                // Indexes 0 to MaxID-1 hold the full boards in ID order, as built by Initialize
                // after the Reset above. Inactive units are appended beyond them, so they are
                // never probed here.
                for (var arrayIndex = 0; arrayIndex < MaxID; arrayIndex++)
                {
                    var joystickId = _jsList[arrayIndex].ID;
                    mainWindow?.SetProgressBarPercent(remainder += progressWorkUnitAmount);
                    var message = $"Searching for Joystick ID {joystickId} [{arrayIndex + 1}/{MaxID}]";
                    if (mainWindow != null)
                    {
                        InvokeHandler.InvokeIfRequired(mainWindow.labelJoystickStatus, label => label.Text = message);
                    }
                    Globals.Status = message;
                    // For example, joystick 3 is sent "RD,3,19\r".
                    var command = $"RD,{joystickId},19\r";
                    mainWindow?.SetProgressBarPercent(remainder += progressWorkUnitAmount);
                    var response = StringUtilities.CleanCOMString(COM.COMPort.SendDataLoop(command, 2)).ToLower();
                    mainWindow?.SetProgressBarPercent(remainder += progressWorkUnitAmount);
                    // Any reply that is not a number, including an empty one, counts as no
                    // joystick at this ID.
                    if (double.TryParse(response, out var responseDouble))
                    {
                        var jsIDStr = $"{_jsList[arrayIndex].ToIdLogString()} Joystick #{joystickId}";
                        Log.Info(jsIDStr + " is connected");
                        // The reply is the version times 100. For example, 250 becomes 2.50, which
                        // is version 2. A v3 reply of 1300 becomes 13.00 and then 3.00 below.
                        responseDouble /= 100;
                        Log.Info($"{jsIDStr} is version {responseDouble:0.00}");
                        // V3 boards have a non-official v3 revision number.  The standard is just 3.00.  If it is a version 3 board
                        // then subtract 10 from the actual number received to get the standard V3 number
                        if (responseDouble > 10)
                        {
                            responseDouble -= 10.0;
                        }
                        var isVersion3 = responseDouble >= 3.0;
                        Log.Trace(
                            jsIDStr + " is represented by a version " + (_jsList[arrayIndex].IsVersion3 ? "3" : "2") +
                            (" object in the config tool code."));
                        Log.Trace(jsIDStr + " should be represented by a version " + (isVersion3 ? "3" : "2") +
                                  (" object in the config tool code."));

                        // If the object that represents that joystick in the config tool is not the right type then
                        // change it to the proper type.  Currently this is all that is needed.
                        if (isVersion3 != _jsList[arrayIndex].IsVersion3)
                        {
                            Log.Info(jsIDStr + " config tool object needs to be changed");
                            // The old object is unsubscribed before it is replaced, so it can no
                            // longer raise State changes that switch the active joystick.
                            _jsList[arrayIndex].PropertyChanged -= JoysticksPropertyChanged_Received;

                            // The replacement is created Connected before it is subscribed, so
                            // this does not make it active. The old object's Connection is carried
                            // over.
                            var js = new Joystick(joystickId, isVersion3) {State = DeviceState.Connected, Connection = _jsList[arrayIndex].Connection, IsVersion3 = isVersion3};
                            js.PropertyChanged += JoysticksPropertyChanged_Received;

                            // replace the old with the new joystick object
                            _jsList[arrayIndex] = js;

                            Log.Debug(jsIDStr + " config tool object has been changed to version " +
                                      (_jsList[arrayIndex].IsVersion3 ? "3" : "2"));
                            var swRev = _jsList[arrayIndex].SW_REV.Value;
                            // During a search ActiveJoystickID was reset to 0, so this
                            // notification passes the filter only if this board has since become
                            // active.
                            OnPropertyChanged(_jsList[arrayIndex], propertyName: "IsVersion3");
                        }
                        else
                        {
                            Log.Debug(jsIDStr + " config tool object is the correct version");
                            // the joystick is a v3 board and the config tool object itself is also v3.  Therefore we will
                            // first check how many V3 boards are on the same V3 bus and parse / INIT config tool objects for them too
                            if (_jsList[arrayIndex].IsVersion3)
                            {
                                ParseRepeaterJoysticks(_jsList[arrayIndex]);
                            }
                        }
                        // If the joystick raises a State change here, the handler makes this board
                        // the active joystick.
                        _jsList[arrayIndex].State = DeviceState.Connected;
                        _connectedJSIDsList.Add(joystickId);
                    }
                    else
                    {
                        Log.Info($"{_jsList[arrayIndex].ToIdLogString()} Joystick #{joystickId} is not connected");
                        _jsList[arrayIndex].State = DeviceState.Dummy;
                    }
                    mainWindow?.SetProgressBarPercent(remainder += progressWorkUnitAmount);

                    // Continue looking for more joysticks until i > MaxID . Log to notify it is continuing
                    if ((arrayIndex + 1) < MaxID)
                    {
                        Log.Info($"   Continuing Joystick Search");
                    }
                }
                // ConnectedJoystickIDs and the ID string promise increasing order, which relies on
                // this sort.
                _connectedJSIDsList.Sort();
                mainWindow?.SetProgressBarVisibility(ElementVisibility.Collapsed);
                Globals.Status = "Completed Joystick Search";
                Globals.State.SearchingForJoysticks = false;
                // Raised with the collection as sender, so it always reaches listeners.
                OnPropertyChanged(propertyName: "SearchForJoysticks");
                return true;
            }
        }

        /// <summary>
        /// Method returns whether a certain Connected Joystick ID is mapped to a real joystick RIGHT NOW.
        /// Calling this method verifies the mapped ID against the currently cached list of possible connections.
        /// Use the is.. properties in the Joysticks class and other classes to check for more accurate info.
        /// </summary>
        /// <param name="joystickID"></param>
        /// <returns></returns>
        public bool IsConnected(int joystickID)
        {
            return this[joystickID] != null && (this[joystickID].State != DeviceState.Dummy);
        }

        /// <summary>
        /// sends a write enable command to each of the Joystick objects
        /// </summary>
        /// <returns></returns>
        public bool WriteEnable()
        {
            var success = true;
            foreach (var connectedJoystick in ConnectedJoysticks)
            {
                // Every board is attempted even after a failure. The result is false if any
                // failed, and true when none are connected.
                if (!connectedJoystick.JS_WRITE_KEY_PARAM_ID.WriteEnable())
                {
                    success = false;
                }
            }
            return success;
        }
      

        /// <summary>
        /// Will clear out all current joystick objects and restore the collection back to its original default state
        /// </summary>
        public void Reset()
        {
            // The active ID is cleared while the old objects are still subscribed. This way the
            // previous active joystick is marked Disconnected and listeners are told before the
            // lists are emptied.
            ActiveJoystickID = 0;
            // Discarded objects are unsubscribed so they can no longer change the active joystick.
            _dummyJS.PropertyChanged -= JoysticksPropertyChanged_Received;
            _dummyJS = null;
            foreach (var joystick in _jsList)
            {
                joystick.PropertyChanged -= JoysticksPropertyChanged_Received;
            }
            _jsList.Clear();
            _connectedJSIDsList.Clear();
            Initialize();
        }

        #endregion Public

        #region PROTECTED

        IEnumerator<Joystick> IEnumerable<Joystick>.GetEnumerator()
        {
            // Enumeration covers every object, including boards that were not found, not only
            // connected ones.
            return _jsList.GetEnumerator();
        }

        protected IEnumerator<Joystick> GetEnumerator()
        {
            return _jsList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _jsList.GetEnumerator();
        }

        #endregion
    }
}
