using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using JoystickProgrammer.Annotations;
using JoystickProgrammer.COM;
using JoystickProgrammer.Forms;
using static JoystickProgrammer.Utilities;
using NLog;

namespace JoystickProgrammer.Devices
{
      public abstract class Device : IEnumerable<Parameter>, INotifyPropertyChanged, IBindingList, IList
      {


         private static readonly Logger Log = LogManager.GetCurrentClassLogger();


         #region Events

         public event PropertyChangedEventHandler PropertyChanged;

         #endregion Events

         #region Private Member Variables

         private Manufacturer _manufacturer;
         private int _phase = -1;
         private DeviceState _state;

         private WriteEnabledState _writeEnabledState;

         #endregion

         #region Indexer Variables

         protected BindingList<Parameter> Parameters;

         #endregion Indexer Variables

         #region Constructors

         protected Device()
         {
            IsSynchronized = false;
            // The type test sees the derived type even inside the base constructor. ID is assigned
            // before Type and before Parameters exists, so the setter's Reset and Initialize run
            // with Parameters still null. Reset and CheckEnabledState must keep their null tests
            // for this reason.
            if (this is Joystick)
            {
               // -1 differs from the default _id of 0, so the ID setter runs Reset and
               // Joystick.Initialize here, before the Joystick constructor body has run. A TIM's 0
               // equals the default, so the setter returns early and no TIM initialization happens
               // in this constructor.
               ID   = -1;
               Type = DeviceType.Joystick;
            }
            else
            {
               ID   = 0;
               Type = DeviceType.TIM;
            }

            //-- Tell the connection object who to send the good news to should it establish a COM connection.
            //-- Saves us from polling for it to understand when we have been connected.
            Globals.COMPorts.RegisterCOMStateChangedListener(COMPortStateChanged_Received);

            //-- Empty list to start with
            Parameters = new BindingList<Parameter>();
            OnListChanged(_resetEvent);
         }

         #endregion Constructors

         public DeviceConnection Connection
         {
            get;
            set;
         }

         public DeviceType Type { get; }

         private readonly ListChangedEventArgs _resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

         public int ID
         {
            get => _id;
            protected set
            {
               // Assigning the same ID does nothing. A new ID clears phase, manufacturer,
               // connection state, write-enabled state and every parameter before the concrete
               // device initializes again.
               if (value == _id) return;
               _id = value;
               Reset();
               switch (this)
               {
                  case TIM _:
                     ((TIM)this).Initialize();
                     break;


                  case Joystick _:
                     ((Joystick)this).Initialize();
                     break;
               }
            }
         }

         private int _id;

         public Manufacturer Manufacturer
         {
            get => _manufacturer;
            protected set
            {
               //-- Must do a redundancy test on setters to avoid recursive thrash.
               //-- So we test == here and do our own property change callback.
               if (_manufacturer == value)
                  return;

               //-- Catch cheaters attempting to change manufacturer to Universal
               if (value == Manufacturer.Universal)
               {
                  // Rejected without storing or raising PropertyChanged, so the previous
                  // manufacturer stays.
                  Log.Warn($"{ToIdLogString()} Attempt to set a device manufacturer to Universal. Only parameters can be universal.");
                  return;
               }

               // Stored before the checks below, so they and the message text see the new value
               // even when the tool turns out incompatible.
               _manufacturer = value;

               //-- Update parameters that depend on the TIM's Mfr setting
               if (Globals.Manufacturer != Manufacturer.Universal)
               {
                  if (Globals.Manufacturer != _manufacturer)
                  {
                     //--- Mfr mismatch, disable writing for all editable params
                     var device = " ";
                     if (Type != DeviceType.TIM)
                        device = ID > 10 ? $" ID #1 [Inactive #{ID % 10}] " : $" ID #{ID} ";
                     var mfr = Manufacturer == Manufacturer.Unknown ? " this " : $" {_manufacturer} ";

                     MainWindow.DisplayMessageBoxError("Error", $"Connection to the {Type}{device}was successful, but you will not be able to change any settings because this {Globals.Manufacturer} Configuration Tool is not compatible with{mfr}{Type} software.");

                     Globals.Status      = $"Changes cannot be saved to the {Type}";
                     WriteEnabledState = WriteEnabledState.ReadOnly;
                     //-- run through writeable params and disable
                     foreach (var p in Parameters)
                        if (p.Enabled && p.IsWritable)
                        {
                           // On a TIM, writable BRIDGE_ parameters keep IsWritable while every
                           // other writable parameter becomes read-only.
                           if (this is TIM && p.Name.StartsWith("BRIDGE_"))
                           {
                              //--- Don't disable bridge parameters if the writer enable passed
                              //--- even though the TIM's manufacturer isn't an absolute match. This
                              //--- allows us to program Bridge settings for 0 and 1 axis boards using
                              //--- a TIM from another manufacturer.
                           }
                           else
                           {
                              p.IsWritable = false;
                              Log.Info($"{p.ToLogString()} is read-only: {Globals.Manufacturer} tool != {mfr}{Type}");
                           }
                        }
                  }
                  else if (Parameters != null && !Manufacturer.Unknown.Equals(_manufacturer)) //-- Compatibility Enforcement
                  {
                     // Reached only when the tool and device makers match and the device maker is
                     // known. It disables parameters from a third maker and never re-enables
                     // anything. A Universal tool skips both branches.
                     Log.Info($"{ID} Checking Parameter Compatibility with {Type} manufacturer");
                     //-- Parameter Compatibility Enforcement
                     foreach (var p in Parameters)
                        if (p.Enabled && p.Manufacturer != Manufacturer.Universal && p.Manufacturer != _manufacturer)
                        {
                           p.Enabled = false;
                           Log.Info($"{p.ToLogString()} disabled: A {_manufacturer} {Type} is not compatible with {p.Manufacturer} parameter");
                        }

                     Log.Info($"{ID} Done checking Parameter Compatibility with {Type} manufacturer");
                  }
               }

               OnPropertyChanged();
            }
         }

         public int Phase
         {
            get => _phase;
            protected set
            {
               if (_phase == value)
                  return;
               _phase = value;
               Log.Debug($"{ToIdLogString()} Connected {Type} is phase {_phase}");
               // Runs after the phase is stored, so the compatibility check reads the new value.
               CheckEnabledState();
               OnPropertyChanged();
            }
         }

         protected bool Initialized { get; set; }

         private readonly object _syncRoot = new object();
         public           object SyncRoot => _syncRoot;

         public DeviceState State
         {
            get => _state;
            set
            {
               //-- Must do a redundancy test on setters to avoid recursive thrash.
               //-- So we test == here and do our own property change callback.
               if (_state == value) return;
               _state = value;
               // A TIM that reports Connected while not write-enabled is initialized again, which
               // covers a failed write-enable or a power-cycled TIM.
               if (this is TIM && value == DeviceState.Connected && //-- Connected
                   WriteEnabledState != WriteEnabledState.WriteEnabled) //-- Unknown or Read-only Condition
                  //-- Its possible that something has gone wrong with our attempt to
                  //-- write-enable or perhaps the TIM was power-cycled.  Try again:
                  ((TIM)this).Initialize();
               OnPropertyChanged();
            }
         }

         public WriteEnabledState WriteEnabledState
         {
            get => _writeEnabledState;
            protected set
            {
               //-- Must do a redundancy test on setters to avoid recursive thrash.
               //-- So we test == here and do our own property change callback.
               if (_writeEnabledState == value) return;
               _writeEnabledState = value;
               Log.Info($"{ToIdLogString()} {ToTypeLogString()} write-enabled state changed to {value}");
               OnPropertyChanged();
            }
         }


         //-- Used by the data binding list, manages the list of parameters in the associated device
         public BindingList<Parameter> BindingList => Parameters;


         //-- Returns a paramter based on its name or numeric id
         public object this[int parameter]
         {
            protected set => throw new NotImplementedException("IEnumerable Interface requirement that was never needed");
            // Lookup by parameter ID, not by position; null when no parameter has that ID.
            get => Parameters.AsParallel().FirstOrDefault(p => p.ID == parameter);
         }

         public Parameter this[string parameter] => Parameters.AsParallel().FirstOrDefault(p => p.Name == parameter);

         public int Count                       => Parameters.Count;
         public bool IsSynchronized             { get; set; }
         /// <summary>
         /// Positional access for IList binders: the index here is a list position, while the
         /// public this[int] looks a parameter up by its ID.
         /// </summary>
         object IList.this[int index] { get => Parameters[index]; set => throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }
         public bool AllowNew   { get; } = true;
         public bool AllowEdit  { get; } = true;
         public bool AllowRemove { get; } = true;
         public bool IsReadOnly     { get; }
         public bool IsFixedSize    { get; }
         public bool IsSorted       { get; }

         public PropertyDescriptor SortProperty => null;


         // We don't use any of this sorting stuff
         public       ListSortDirection SortDirection            { get; }


         protected abstract int WriteKey { get; }

         public bool SupportsChangeNotification { get; } = true;
         public bool SupportsSearching          { get; } = true;
         public bool SupportsSorting            { get; } = true;

         public async Task<bool> SynchronizeAsync()
         {
            // Synchronize runs on a thread-pool thread. Every path that completes returns true, so
            // failures surface only as exceptions.
            return await Task.Run(() => Synchronize());
         }

         private bool Synchronize()
         {
            // Globals.Parameters.Update also runs on this path, so bound views refresh even when
            // nothing is read again.
            if (IsSynchronized)
            {
               Log.Info($"{ToIdLogString()} {Type} is connected and already synchronized");
               Globals.Status = "All joystick parameters have been read successfully";
               Globals.Parameters.Update(true);
               return true;
            }

            using (new WaitCursor(null))
            using (new LogSection("Synchronize Joystick/TIM Parameters"))
            {
               Globals.State.SyncingJoystick = true;
               // Filtering walks both Globals.TIM and Globals.Joystick whichever instance this is,
               // so the total in the log covers both lists.
               int parameterCount            = Globals.TIM.Parameters.Count + Globals.Joystick.Parameters.Count;
               int position                  = 1;
               var syncParameters            = new List<Parameter>();

               #region Filtering
               Log.Info($" {ID} Filtering out parameters that don't need to be synchronized.");
               // Pass 0 is the TIM and pass 1 the joystick. The bridge skip applies only in pass
               // 0, and a device already synchronized adds nothing.
               for (int i = 0; i < 2; i++)
               {
                  Device d;
                  if (i == 0)
                     d = Globals.TIM;
                  else
                     d = Globals.Joystick;

                  if (d.IsSynchronized)
                  {
                     Log.Debug($"Skipping all parameters handled by {d.Type} (ID# {d.ID}). It is already synced.");
                     continue;
                  }

                  foreach (Parameter p in d)
                     if ((i == 0 && p.DeviceType == DeviceType.Bridge) && !Globals.TIM.HandlesBridgeConfiguration)
                     {
                        //--- Bridge parameters don't need to be synchronized unless the TIM handles them
                        Log.Debug($"{p.Owner.ToIdLogString()} [{position}/{parameterCount}] Skipping bridge parameter {p.ToIdNameString()}. TIM does not handle a bridge device.");
                     }
                     else if (!p.IsReadable)
                     {
                        //--- Unreadable parameters don't need to be synchronized
                        Log.Debug($"{p.Owner.ToIdLogString()} [{position}/{parameterCount}] Skipping non-readable parameter {p.ToIdNameString()}.");
                     }
                     else if (!p.Enabled)
                     {
                        //--- Disabled parameters don't need to be synchronized
                        Log.Debug($"{p.Owner.ToIdLogString()} [{position}/{parameterCount}] Skipping disabled parameter {p.ToIdNameString()}.");
                     }
                     else
                     {
                        //--- We'll have to synchronize this baby
                        p.Synchronized = false;
                        // Marked unsynchronized so it counts as pending until it is read.
                        syncParameters.Add(p);
                     }
               }

               #endregion Filtering

               position = 1;


               var mainWindow = Globals.MainWindow as MainWindow;
               parameterCount = syncParameters.Count;
               // Each step's share of the bar is counted over the filtered list, not over every
               // parameter of both devices; an empty list puts the bar at 100 at once.
               var increment = parameterCount == 0 ? 100d : 100d / parameterCount;
               // start is normally 0 and only absorbs the rounding gap between increment * count
               // and 100, so the last step, start + round(increment * count), lands on exactly
               // 100. With 7 parameters the increment is about 14.29 and the bar shows 14, 29, 43
               // ... 100.
               var start     = 100 - (int)Math.Round(increment * parameterCount);


               mainWindow?.SetProgressBarVisibility(Telerik.WinControls.ElementVisibility.Visible);
               mainWindow?.SetProgressBarPercent(start);

               Log.Info($" {ID} Reading all parameters from {Type} ID #{ID}");
               foreach (var p in syncParameters)
               {
                  // update status
                  Globals.Status = $"Retrieving Parameter [{position}/{parameterCount}]";

                  // update progress bar
                  mainWindow?.SetProgressBarPercent(start + (int)Math.Round(increment * position));
                  // Reads happen one filtered parameter at a time in list order, TIM parameters
                  // first and then joystick parameters.
                  int         value   = p.JoystickValue;
                  var         valueText = p.ToString();
                  // The text form is logged after the raw number only when it adds something. A
                  // value 5 shown as "5" logs "= 5", and shown as "On" it logs "= 5/On".
                  valueText = string.IsNullOrEmpty(valueText) || valueText.Equals(value.ToString()) ? "" : "/" + valueText;
                  Log.Debug($"{p.Owner.ToIdLogString()} [{position}/{parameterCount}] {p.ToIdNameString()} = {value}{valueText}");
                  position++;
               }

               IsSynchronized = true;
               Globals.Status = "All parameters have been read successfully";
               mainWindow?.SetProgressBarVisibility(Telerik.WinControls.ElementVisibility.Collapsed);
               Globals.Parameters.Update(false);
               Globals.State.SyncingJoystick = false;
            }


            return true;
         }

         //---------- IEnumerable ----------//

         public IEnumerator<Parameter> GetEnumerator() { return Parameters.GetEnumerator(); }

         System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return Parameters.GetEnumerator(); }

         public void CopyTo(Array array, int index) { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }


         public int Add(object value)
         {
            if (value is Parameter p)
            {
               // Subscribed so a change inside the parameter raises PropertyChanged with its name
               // and an ItemChanged list event. The return value is the parameter's ID, not its
               // list position, and anything that is not a Parameter is ignored and gives -1.
               p.PropertyChanged += ParameterChanged;
               Parameters.Add(p);
               return p.ID;
            }

            return -1;
         }

         public bool Contains(object value)
         {
            switch (value)
            {
               // Matches by name or by ID only; passing a Parameter object returns false.
               case string _: return Parameters.Any(p => p.Name.Equals(value)); // If we are using the name as indexer
               case int _:    return Parameters.Any(p => p.ID.Equals(value));   // If we are using the id as indexer
               default:       return false;
            }
         }

         /// <summary>
         /// Clear does not empty the list: the parameters stay and are reset along with the device
         /// state.
         /// </summary>
         public void Clear() { Reset(); }

         //---------- Rest ----------//

         public void Reset()
         {
            Phase             = -1;
            Manufacturer      = Manufacturer.Unknown;
            State             = DeviceState.Disconnected;
            WriteEnabledState = WriteEnabledState.Unknown;

            if (Parameters != null)
               foreach (var param in Parameters)
               {
                  // Owner is set again on every reset, so each parameter points back at this
                  // device before it resets itself.
                  param.Owner = this;
                  param.Reset();
               }

            Initialized = false;
            OnListChanged(_resetEvent);
         }

         protected void Sort()
         {
            // This builds a new list object, so BindingList returns a different instance
            // afterwards and no ListChanged is raised here.
            Parameters = new BindingList<Parameter>(Parameters.OrderBy(x => x.ID).ToList());
         }


         //---------- IBindingList ----------//


         public int IndexOf(object value) { return Parameters.IndexOf(value as Parameter); }

         public void Insert(int index, object value) { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }

         public void Remove(object value)
         {
            if (value is Parameter p)
            {
               // Mirrors the subscription in Add, so a removed parameter no longer raises list
               // events.
               p.PropertyChanged -= ParameterChanged;
               Parameters.Remove(p);
            }
         }

         public void RemoveAt(int index) { Remove(Parameters[index]); }

         public object AddNew() { return ((IBindingList)Parameters).AddNew(); }

         public void AddIndex(PropertyDescriptor property) { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }

         public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }

         public int Find(PropertyDescriptor property, object key) { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }

         public void RemoveIndex(PropertyDescriptor property) { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }

         public void RemoveSort() { throw new NotImplementedException("IEnumerable Interface requirement that was never needed"); }


         public string ToTypeLogString()
         {
            if (Type == DeviceType.Joystick)
               return $"Joystick #{ID}";
            return Type.ToString();
         }

         public string ToIdLogString()
         {
            // Single-digit IDs get a leading space so log columns line up; -1 becomes " -1".
            if (ID < 10)
               return $" {ID}";
            return ID.ToString();
         }

         //-- Handler for the event published by the COM ConnectionStateChanged object.
         private void COMPortStateChanged_Received(object sender, COMPortStateChangedEventArgs args)
         {
            switch (args.NewCOMPortState)
            {
               // A warning is handled like an error or a close: the device resets and falls back
               // to Local.
               case COMPortState.Warning:
               case COMPortState.Error:
               case COMPortState.Closed:
                  //--- Disconnected
                  Reset();
                  Connection = DeviceConnection.Local;
                  break;

               case COMPortState.Open:
                  Connection = DeviceConnection.Network;
                  // Each device registers this handler in its constructor, and on Open each one
                  // initializes Globals.TIM rather than itself.
                  Globals.TIM.Initialize();
                  break;
            }
         }

         [NotifyPropertyChangedInvocator]
         protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
         {
            if (Type == DeviceType.Joystick)
               Globals.Joystick?.OnPropertyChanged(propertyName);
            else
               Globals.TIM.OnPropertyChanged(propertyName);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
         }

         protected void ParameterChanged(object sender, PropertyChangedEventArgs e)
         {
            // Raises both a property change named after the parameter and an ItemChanged event at
            // its current list position.
            OnPropertyChanged(((Parameter)sender).Name);
            OnListChanged(new ListChangedEventArgs(
               ListChangedType.ItemChanged, Parameters.IndexOf((Parameter)sender)));
         }


         #region Events

         public event ListChangedEventHandler ListChanged
         {
            add    => _onListChanged    += value;
            remove => _onListChanged -= value;
         }

         protected void OnListChanged(ListChangedEventArgs ev)
         {
            // The sender is the parameter list, not the device.
            _onListChanged?.Invoke(Parameters, ev);
         }


         private ListChangedEventHandler _onListChanged;

         #endregion Events

         //-- The following methods change parameters - they are needed by the 
         //-- concrete Joystick and TIM classes
         protected void CheckEnabledState()
         {
            // Nothing changes while the tool maker is Unknown or while neither the TIM nor the
            // joystick is connected.
            if (Parameters == null) return;
            if (Equals(Manufacturer.Unknown, Globals.Manufacturer)) return;
            if (Globals.TIM?.State != DeviceState.Connected
                && Globals.Joystick?.State != DeviceState.Connected)
               return;

            string joystickPhase = this is Joystick ? $", JS Phase {Phase}" : "";
            using (new LogSection($"Checking Parameter Compatibility with TIM Phase {Globals.TIM?.Phase}{joystickPhase}"))
            {
               //-- Enables or disables ALL parameters based on the phase compatibility
               bool universalTool   = Globals.Manufacturer == Manufacturer.Universal;
               var  universalParameter = false;
               bool joystickDevice  = this is Joystick;
               var  parameterResults = new Dictionary<string, int> {
                  { "Skipped > Already Disabled"     , 0 },
                  { "Skipped > Delegate"             , 0 },
                  { "Skipped > Universal Tool"       , 0 },
                  { "Skipped > Universal Parameter"  , 0 },
                  { "Skipped > Bridge Parameter"     , 0 },
                  { "Disabled > TIM Phase Invalid"   , 0 },
                  { "Disabled > TIM Phase Low"       , 0 },
                  { "Disabled > JS Phase Invalid"    , 0 },
                  { "Disabled > JS Phase Too Low"    , 0 },
                  { "Disabled > Manufacturer Mismatch", 0 },
                  { "Passed"                         , 0 }
               };
               foreach (var p in Parameters)
               {
                  // skip disabled parameters
                  if (!p.Enabled)
                  {
                     // Only parameters that are still enabled are examined, so this pass can
                     // disable parameters but never turns one back on.
                     parameterResults["Skipped > Already Disabled"]++;
                     continue;
                  }

                  // skip delegates
                  if (p.IsDelegate)
                  {
                     parameterResults["Skipped > Delegate"]++;
                     Log.Trace($"{p.ToLogString()} skipped: It is a delegate for parameter" + (p.Delegate.Count > 1 ? "s" : "") + $" {p.Delegate.ToParameterIdNameString()}");
                     continue;
                  }

                  // skip universal tool
                  if (universalTool)
                  {
                     //--- We don't do anything to the parameters when the tool is universal
                     parameterResults["Skipped > Universal Tool"]++;
                  }

                  // skip universal parameters
                  if (p.Manufacturer == Manufacturer.Universal)
                  {
                     //--- We don't restrict access to universal parameters
                     parameterResults["Skipped > Universal Parameter"]++;
                     // universalParameter is true for a Universal parameter, and it is what exempts
                     // that parameter from the manufacturer check below. The universal-tool branch
                     // above does not stop the phase checks.
                     universalParameter = true;
                  }
                  else
                     universalParameter = false;

                  // skip parameters for a bridge
                  if (p.DeviceType == DeviceType.Bridge)
                  {
                     Log.Trace($"{p.ToLogString()} skipped: It is a bridge parameter");
                     parameterResults["Skipped > Bridge Parameter"]++;
                     continue;
                  }

                  //-- Disable based on TIM's phase info
                  if (Globals.TIM?.Phase < 1)
                  {
                     parameterResults["Disabled > TIM Phase Invalid"]++;
                     Log.Warn($"{p.ToLogString()}: Unable to verify min required TIM phase ({p.MinTIMPhase}) because TIM Phase is invalid ({Globals.TIM?.Phase}).");
                  }

                  else if (p.MinTIMPhase > Globals.TIM?.Phase)
                  {
                     parameterResults["Disabled > TIM Phase Low"]++;
                     Log.Debug($"{p.ToLogString()} disabled: Phase {Globals.TIM.Phase} TIM is not compatible with a Phase {p.MinTIMPhase} parameter");
                     p.Enabled = false;
                     continue;
                  }

                  //-- Disable based on JS phase info
                  //-- If the device is a joystick and the parameter can only 
                  //-- be modified on phase 2 or greater joysticks, then disable
                  //-- this entire device that we know firmware version keeping
                  //-- in mind that if TIM's phase <= 1 then we know nothing about
                  //-- the joystick because TIM would have detected a phase 2
                  //-- joystick before it told us that the TIM was phase 1.
                  if (joystickDevice)
                     if (Phase < 1)
                     {
                        // Same rule for the joystick: an unknown phase warns but does not disable.
                        parameterResults["Disabled > JS Phase Invalid"]++;
                        Log.Warn($"{p.ToLogString()}: Unable to verify min required Joystick phase ({p.MinJSPhase}) because Joystick Phase is invalid ({Phase}).");
                     }
                     else if (p.MinJSPhase > Phase)
                     {
                        parameterResults["Disabled > JS Phase Too Low"]++;
                        Log.Debug($"{p.ToLogString()} disabled: Phase {Phase} Joystick is not compatible with a Phase {p.MinJSPhase} parameter");
                        p.Enabled = false;
                        continue;
                     }

                  //-- Disable for universal tools, and checked above for universal parameters
                  //-- Disable based on manufacturer filter
                  if (!universalTool && !universalParameter && p.Manufacturer != Manufacturer)
                  {
                     parameterResults["Disabled > Manufacturer Mismatch"]++;
                     Log.Debug($"{p.ToLogString()} disabled: A {Manufacturer} {Type} is not compatible with a {p.Manufacturer} parameter");
                     p.Enabled = false;
                     continue;
                  }

                  //-- If we made it all the way here, then we are compatible.
                  //-- Since we don't know why the parameter got disabled previously.
                  parameterResults["Passed"]++;
                  Log.Trace($"{p.ToLogString()} passed: MinTIMPhase={p.MinTIMPhase}, MinJSPhase{p.MinJSPhase}, Manufacturer={p.Manufacturer}");
                  p.Enabled = true;

               }

               {
                  // Only non-zero counters appear in the summary.
                  string result = $"{ToIdLogString()} Results of {Type} Parameter Compatibility Check:";
                  foreach (string key in parameterResults.Keys)
                     if (parameterResults[key] != 0)
                        result += $"\n\t\t\t\t\t\t\t\t\t{key}: {parameterResults[key]}";
                  Log.Debug(result);
               }
            }
         }

         protected void WriteEnable()
         {
            //-- Anomoly - joysticks with ID = 0 are broadcast to all boards on the network
            //-- write-enabling this ID will corrupt all boards on the network and must be avoided!!
            if (this is Joystick && ID == 0)
               return;

            //-- If no COM port, then no joystick nor TIM... Assume universal writability               
            if (!COMPorts.HasActiveCOMPort)
            {
               // This is checked before the state test, so it overrides ReadOnly or Unknown
               // whenever no port is active.
               this.WriteEnabledState = WriteEnabledState.WriteEnabled;
               return;
            }

            // Only an Unknown state gets a write-enable attempt; ReadOnly or WriteEnabled stays
            // until Reset sets Unknown again.
            if (this.WriteEnabledState != WriteEnabledState.Unknown)
               return;

            // EOCM rev 1.6 will always write enable
            // any greater than an error will result in an error in the request
            if (this is TIM && Globals.TIM.EOCM_SW_REV.Value <= 1.6)
            {
               this.WriteEnabledState = WriteEnabledState.WriteEnabled;
               return;
            }

            Log.Debug($"{ToIdLogString()} {ToTypeLogString()} will attempt to write enable using key '{WriteKey}'");
            
            //--- Identify write enable parameter to access from Joystick or TIM device
            int wr        = this is Joystick ? Globals.Joystick.JS_WRITE_KEY_PARAM_ID.ID : Globals.TIM.EOCM_WRITE_KEY_PARAM_ID.ID;
            // The command is "WR,<address>,<key parameter ID>,<key>" ending in a carriage return,
            // and IDs above 10 (inactive v3 units) go to their main joystick, ID/10. A null
            // response becomes the text "null", which falls into the unknown-error branch.
            var writeResp = COMPort.SendDataLoop($"WR,{(ID > 10 ? ID / 10 : ID)},{wr},{WriteKey}\r", 3) ?? "null";
            Log.Trace($"{ToIdLogString()} {ToTypeLogString()} Write enable response was {writeResp}");

            //-- Double error detection:
            //--  1) unsupported error  'invalid write key..'
            //--  2) unsupported bridge 'failed..command failed'
            //--  3) windows/bluetooth port response is null.
            writeResp = writeResp.ToLower();

            var  selectedDevice   = Type != DeviceType.TIM ? $" ID #{ID} " : " ";
            var  selectedMfr      = Manufacturer != Manufacturer.Unknown ? $" {Manufacturer} " : " this ";
            WriteEnabledState newWriteEnabledState;
            if (writeResp.Contains("error") || writeResp.Contains("fail"))
            {
               //-- Unsupported by joystick error
               MainWindow.DisplayMessageBoxError("Error", $"Connection to the {Type}{selectedDevice}was successful, but you will not be able to change any settings because this {Globals.Manufacturer} Configuration Tool is not compatible with{selectedMfr}{Type} software.");
               Globals.Status = "Changes cannot be saved to Joystick";
               newWriteEnabledState = WriteEnabledState.ReadOnly;
            }
            else if (writeResp.Equals("COMMAND PASSED!", StringComparison.OrdinalIgnoreCase))
            {
               newWriteEnabledState = WriteEnabledState.WriteEnabled;
            }
            else
            {
               MainWindow.DisplayMessageBoxError("Error", $"Write enabling the {Type} ID #{ID} resulted in an unknown error, \nYou will not be able to change any settings");
               Globals.Status = $"Write enabling {Type}: unknown error";
               // Unknown, unlike ReadOnly, lets a later call or the TIM reconnect path in State
               // try again.
               newWriteEnabledState = WriteEnabledState.Unknown;
            }

            // One assignment at the end, so only one property change and one log line come out.
            WriteEnabledState = newWriteEnabledState;
         }
      }
}
