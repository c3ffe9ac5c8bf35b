using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using JoystickProgrammer.Annotations;
using NLog;

namespace JoystickProgrammer.COM
{
  /// <inheritdoc />
  /// <summary>
  ///   Gets and Sets the currently selected COM Port in the UI.
  ///   COM Port model representation is handled by the COMPort Class
  /// </summary>
  public sealed class COMPorts : IDisposable
  {
    /// <summary>
    /// Called in registration order after ActiveCOMPort has been updated for the change.
    /// </summary>
    private readonly List<EventHandler<COMPortStateChangedEventArgs>> _comStateChangedListener;
    /// <summary>
    ///   COM Port Hex String and Friendly Name -- KeyValuePair
    /// </summary>
    [CanBeNull] public event EventHandler<Dictionary<string, string>> COMPortDescriptionsUpdated;

    /// <summary>
    ///   Detected COM Ports List.
    /// </summary>
    private static List<COMPort> COMPortsList { get; set; }

    /// <summary>
    ///   Count of valid ( non-blacklisted ) detected COM Ports.
    /// </summary>
    public static int Count => COMPortsList.Count;

    /// <summary>
    ///   COM Port in use
    /// </summary>
    [CanBeNull] public static COMPort ActiveCOMPort { get; private set; }

    /// <summary>
    ///   Checks if any COM Port is Open ( in use )
    /// </summary>
    public static bool HasActiveCOMPort => ActiveCOMPort != null;

    /// <summary>
    /// Whether COM Port Descriptions have been detected.
    /// Always check this before attempting to access the Friendly Port Descriptions.
    /// </summary>
    public static bool HasCOMPortDescriptions { get; private set; } = false;

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    ///   Null Object COM Port to assist with Port State Update Event handling
    /// </summary>
    private readonly COMPort _dummy = new COMPort("#");

    /// <summary>
    ///   COM Ports to Ignore during detection.
    /// </summary>
    private readonly List<string> _blacklistedPorts = new List<string>();

    /// <summary>
    ///   Updates the Names List and reinitializes the active Port
    /// </summary>
    public COMPorts()
    {
      _comStateChangedListener = new List<EventHandler<COMPortStateChangedEventArgs>>();
      _dummy.COMPortStateChanged += OnCOMPortStateChanged;
      // Static members such as Count read COMPortsList, which only gets a value here, so one
      // instance must exist first.
      Reset();
    }

    /// <inheritdoc />
    ~COMPorts()
    {
      Dispose(false);
    }

    /// <inheritdoc />
    public void Dispose()
    {
      Dispose(true);
    }

    /// <inheritdoc />
    private void Dispose(bool disposing)
    {
      if (disposing)
      {
        _dummy.COMPortStateChanged -= OnCOMPortStateChanged;
      }

      _dummy.Dispose();

      foreach (COMPort cp in COMPortsList.ToList())
      {
        if (disposing)
        {
          cp.COMPortStateChanged -= OnCOMPortStateChanged;
        }

        cp.Dispose();
      }
    }

    /// <summary>
    ///   Re-Detect COM Ports and reinitialize state if connected to Programmer.
    /// </summary>
    public async void Reset()
    {
      // The open port is closed before the list is rebuilt.
      if (HasActiveCOMPort)
      {
        // ReSharper disable once PossibleNullReferenceException
        ActiveCOMPort.Close(true);
        ActiveCOMPort = null;
      }

      if (COMPortsList != null && COMPortsList.Count > 0)
      {
        Dispose();
        // Dispose also unsubscribed the null-object port, which reports a failed detection.
        _dummy.COMPortStateChanged += OnCOMPortStateChanged;
      }

      COMPortsList = new List<COMPort>();

      string[] detectedPorts = SerialPort.GetPortNames();

      // Returns before the description lookup, so COMPortDescriptionsUpdated is not raised and the
      // list stays empty.
      if (detectedPorts.Length == 0)
      {
        Log.Warn("   No COM Devices Detected");
        _dummy.PerformCOMPortStateChange(COMPortState.Error, "System detection of COM Ports Failed");
        return;
      }

      foreach (COMPort port in detectedPorts.Select(portName => new COMPort(portName)))
      {
        // Ports blacklisted by an earlier description lookup on this instance are dropped before
        // subscribing.
        if (_blacklistedPorts.Contains(port.Name))
        {
          port.Dispose();
          continue;
        }

        port.COMPortStateChanged += OnCOMPortStateChanged;
        COMPortsList.Add(port);
      }

      // Cleared so readers see descriptions as pending until the lookup below finishes.
      HasCOMPortDescriptions = false;
      await GetPortDescriptionFromWMIAsync();
    }

    /// <summary>
    /// Get COMPort object from matching Name.
    /// </summary>
    /// <param name="name"></param>
    /// <returns>COMPort object of with Matching Name (short or friendly)</returns>
    [CanBeNull]
    public static COMPort GetFromName(string name)
    {
      // Matches either the short name or the friendly description; null when nothing matches.
      return COMPortsList.AsParallel().FirstOrDefault(cp => name == cp.Name || name == cp.Description);
    }

    /// <summary>
    ///   Guess and Return the current COM Port if a GMP Device is attached
    /// </summary>
    /// <returns>COMPort object of the Potential Connected COM Port</returns>
    [CanBeNull]
    public static COMPort NetworkedCOMPort()
    {
      // Set for the whole search and cleared on every return path.
      Globals.State.SearchingForCOMPort = true;

      Log.Info(" C Searching for a COM Port connected to a GMP Network");

      if (HasActiveCOMPort)
      {
        // The active port is returned already closed, so the caller has to open it again.
        if (ActiveCOMPort.HasNetworkDevices)
        {
          Log.Info(" C " + ActiveCOMPort.Name + " is connected to a GMP network");
          COMPort cp = ActiveCOMPort;
          // ReSharper disable once PossibleNullReferenceException
          ActiveCOMPort.Close(true);
          ActiveCOMPort = null;
          Globals.State.SearchingForCOMPort = false;
          return cp;
        }

        // ReSharper disable once PossibleNullReferenceException
        ActiveCOMPort.Close(true);
        ActiveCOMPort = null;
      }

      // Ports are probed in list order and the first with network devices wins.
      foreach (COMPort cp in COMPortsList.ToList())
      {
        if (HasNetworkDevices(cp))
        {
          Globals.State.SearchingForCOMPort = false;
          return cp;
        }
      }

      Globals.State.SearchingForCOMPort = false;
      return null;
    }

    public static bool HasNetworkDevices([NotNull] COMPort cp)
    {
      // ActiveCOMPort points at the port only while it is open for the probe, and it is always
      // closed before returning; false if it cannot be opened.
      if (cp.Open(false))
      {
        ActiveCOMPort = cp;

        if (cp.HasNetworkDevices)
        {
          Log.Debug(" C " + cp.Name + " is connected to a GMP network");
          cp.Close(false);
          ActiveCOMPort = null;
          return true;
        }

        Log.Debug(" C " + cp.Name + " is not connected to a GMP network");
        cp.Close(false);
        ActiveCOMPort = null;
      }

      return false;
    }

    /// <summary>
    /// Returns a list containing COM Port Descriptions.
    /// </summary>
    /// <param name="fullName">
    /// true  => Returned List contains Friendly Names
    /// false => Returned List contains COM Port Names
    /// </param>
    /// <returns>List containing COM Port Names or Descriptions</returns>
    public static List<string> Names(bool fullName = true)
    {
      // Both lists follow COMPortsList order, so index i pairs a name with its description.
      return fullName ? COMPortsList.Select(cp => cp.Description).ToList() : COMPortsList.Select(cp => cp.Name).ToList();
    }

    /// <summary>
    /// Returns Dictionary where Key is Port Name and Value is Port Description.
    /// </summary>
    /// <returns>COM Port Names => Descriptions Dictionary</returns>
    [CanBeNull]
    public static Dictionary<string, string> NamesDictionary()
    {
      List<string> shortName = Names(false);

      // Null rather than an empty dictionary when no ports exist.
      if (shortName.Count <= 0)
      {
        return null;
      }

      List<string> friendlyName = Names();

      // Guards against the list changing between the two reads, since the description lookup
      // removes ports on a worker thread.
      if (shortName.Count != friendlyName.Count)
      {
        return null;
      }

      Dictionary<string, string> dict = new Dictionary<string, string>();
      for (int i = 0; i < shortName.Count; i++)
      {
        // Indexer assignment lets a repeated name overwrite instead of throwing.
        dict[shortName[i]] = friendlyName[i];
      }

      return dict;
    }

    // ---------------------------------------------------------------------------
    //  Detect Serial COM Port
    // ----------------------------------------
    private async Task GetPortDescriptionFromWMIAsync()
    {
      // WMI queries run off the calling thread, so the update event is raised on a worker thread.
      await Task.Run(() =>
      {
        if (COMPortsList.Count == 0)
        {
          Log.Warn("C  Available COM Ports: None");
          return;
        }

        using (ManagementObjectSearcher searcher = new ManagementObjectSearcher())
        {
          try
          {
            string ports = string.Empty;
            foreach (COMPort cp in COMPortsList.ToList())
            {
              // Backslash and single quote are escaped for the WQL string literal; COM3 gives LIKE
              // '%(COM3)%', matching a name such as "USB Serial Device (COM3)".
              string escapedName = (cp.Name ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
              // ReSharper disable once AccessToDisposedClosure
              searcher.Query.QueryString = "SELECT Name FROM Win32_PnPEntity WHERE Name LIKE '%(" + escapedName + ")%'";

              // Only the first matching device is used.
              ManagementObject pnpEntity = searcher
                .Get()
                .AsParallel()
                .Cast<ManagementObject>()
                .FirstOrDefault();

              if (pnpEntity != null && pnpEntity["Name"] != null)
              {
                // Bluetooth ports are removed and blacklisted so the next Reset skips them before
                // any query.
                if (((string)pnpEntity["Name"]).StartsWith("Standard Serial over Bluetooth link"))
                {
                  Log.Info($"C  Ignoring Virtual Bluetooth Serial Port: {pnpEntity["Name"]}");
                  COMPortsList.Remove(cp);
                  cp.Dispose();
                  _blacklistedPorts.Add(cp.Name);
                  continue;
                }
                // ReSharper disable once AssignNullToNotNullAttribute
                cp.Description = pnpEntity["Name"].ToString();
                // ReSharper disable once AssignNullToNotNullAttribute
                ports += "\n\t\t\t\t\t\t\t\t\t" + cp.Name + " " + cp.Description;
              }
            }
            // Counted after Bluetooth removals.
            Log.Info(COMPortsList.Count == 0 ? "C  Available COM Ports: None" : "C  Available COM Ports:" + ports);
          }
          catch (Exception e)
          {
            Log.Error(e, "C  Failed to get friendly COM Port name");
          }
        }

        // Set even after a failed or unmatched query, so it means the lookup finished, not that
        // every port has a description.
        HasCOMPortDescriptions = true;
        RaiseCOMPortDescriptionsUpdated();
      });
    }

    public void RegisterCOMStateChangedListener(EventHandler<COMPortStateChangedEventArgs> comStateHandler)
    {
      _comStateChangedListener.Add(comStateHandler);
    }

    private void OnCOMPortStateChanged(object sender, COMPortStateChangedEventArgs args)
    {
      // Any non-Open change from any port clears ActiveCOMPort.
      ActiveCOMPort = args.NewCOMPortState == COMPortState.Open ? (COMPort)sender : null;

      // Iterates a copy so a listener may register another during dispatch.
      foreach (EventHandler<COMPortStateChangedEventArgs> listener in _comStateChangedListener.ToList())
      {
        listener(sender, args);
      }
    }

    /// <summary>
    /// Only raise this event if you have to refresh the Ports List,
    /// I'd usually Recommend to initialize all your Variables and dependancies before calling this method.
    /// </summary>
    public void RaiseCOMPortDescriptionsUpdated()
    {
      // Sender is null and the dictionary is null when no ports remain.
      COMPortDescriptionsUpdated?.Invoke(null, NamesDictionary());
    }
  }
}
