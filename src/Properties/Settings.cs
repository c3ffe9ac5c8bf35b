/*
 * Keeps the program's per-user preferences and the log upload setting in the .NET application
 * settings store. Each property reads and writes the base indexer under its own name through
 * nameof, so renaming a property also renames its stored key. Values persist only once Save is
 * called, which ParameterGrid does after each change. Default is a single synchronized instance
 * that the whole program shares.
 */
using System.Configuration;
using System.Drawing;
using System.IO.Ports;

namespace JoystickProgrammer.Properties
{
    /// <summary>
    /// Per-user settings, saved by Save(); defaults are the values the code falls back on.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// SettingsBase.Synchronized returns a thread-synchronized wrapper of the instance, which
        /// is cast back to Settings for typed access.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// When no user value is stored, each default string is converted by the property type's
        /// converter; for example, "False" becomes false and "9600" becomes 9600.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool InDeveloperMode { get => (bool)this[nameof(InDeveloperMode)]; set => this[nameof(InDeveloperMode)] = value; }

        [UserScopedSetting, DefaultSettingValue("Universal")]
        public Version Version { get => (Version)this[nameof(Version)]; set => this[nameof(Version)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HasTrollingValve { get => (bool)this[nameof(HasTrollingValve)]; set => this[nameof(HasTrollingValve)] = value; }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int LastUsedJoystickID { get => (int)this[nameof(LastUsedJoystickID)]; set => this[nameof(LastUsedJoystickID)] = value; }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int MaxJoystickID { get => (int)this[nameof(MaxJoystickID)]; set => this[nameof(MaxJoystickID)] = value; }

        /// <summary>
        /// Together with 8 data bits, no parity and one stop bit, this makes up the default serial
        /// configuration.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("9600")]
        public int COMBaudRate { get => (int)this[nameof(COMBaudRate)]; set => this[nameof(COMBaudRate)] = value; }

        /// <summary>
        /// The Parity and StopBits defaults are parsed from member names of the System.IO.Ports
        /// enums.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("None")]
        public Parity COMParity { get => (Parity)this[nameof(COMParity)]; set => this[nameof(COMParity)] = value; }

        [UserScopedSetting, DefaultSettingValue("8")]
        public int COMDataBits { get => (int)this[nameof(COMDataBits)]; set => this[nameof(COMDataBits)] = value; }

        [UserScopedSetting, DefaultSettingValue("One")]
        public StopBits COMStopBits { get => (StopBits)this[nameof(COMStopBits)]; set => this[nameof(COMStopBits)] = value; }

        [UserScopedSetting, DefaultSettingValue("1024")]
        public int COMBufferSize { get => (int)this[nameof(COMBufferSize)]; set => this[nameof(COMBufferSize)] = value; }

        [UserScopedSetting, DefaultSettingValue("1024")]
        public int COMReadBufferSize { get => (int)this[nameof(COMReadBufferSize)]; set => this[nameof(COMReadBufferSize)] = value; }

        [UserScopedSetting, DefaultSettingValue("1024")]
        public int COMWriteBufferSize { get => (int)this[nameof(COMWriteBufferSize)]; set => this[nameof(COMWriteBufferSize)] = value; }

        [UserScopedSetting, DefaultSettingValue("1500")]
        public int COMReadTimeout { get => (int)this[nameof(COMReadTimeout)]; set => this[nameof(COMReadTimeout)] = value; }

        [UserScopedSetting, DefaultSettingValue("1500")]
        public int COMWriteTimeout { get => (int)this[nameof(COMWriteTimeout)]; set => this[nameof(COMWriteTimeout)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogWatcherIsVisible { get => (bool)this[nameof(LogWatcherIsVisible)]; set => this[nameof(LogWatcherIsVisible)] = value; }

        /// <summary>
        /// "-1, -1" converts to a Point, or a Size, with both parts -1; the same pair is the
        /// default for the ParameterGrid location and size.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1, -1")]
        public Point LogWatcherLocation { get => (Point)this[nameof(LogWatcherLocation)]; set => this[nameof(LogWatcherLocation)] = value; }

        [UserScopedSetting, DefaultSettingValue("-1, -1")]
        public Size LogWatcherSize { get => (Size)this[nameof(LogWatcherSize)]; set => this[nameof(LogWatcherSize)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogWatcherTrace { get => (bool)this[nameof(LogWatcherTrace)]; set => this[nameof(LogWatcherTrace)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LogWatcherDebug { get => (bool)this[nameof(LogWatcherDebug)]; set => this[nameof(LogWatcherDebug)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LogWatcherInfo { get => (bool)this[nameof(LogWatcherInfo)]; set => this[nameof(LogWatcherInfo)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LogWatcherWarn { get => (bool)this[nameof(LogWatcherWarn)]; set => this[nameof(LogWatcherWarn)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LogWatcherError { get => (bool)this[nameof(LogWatcherError)]; set => this[nameof(LogWatcherError)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool LogWatcherFatal { get => (bool)this[nameof(LogWatcherFatal)]; set => this[nameof(LogWatcherFatal)] = value; }

        /// <summary>
        /// Where Help > Upload Log File posts the bug report (application scope, so the program's
        /// .exe.config can point it elsewhere); by default the stand-in receiver
        /// stubs/upload/receiver.py on this machine.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8765/upload")]
        public string LogUploadAddress => (string)this[nameof(LogUploadAddress)];

        /// <summary>
        /// This is set true when the grid opens, and set false only when the user closes it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ParameterGridIsVisible { get => (bool)this[nameof(ParameterGridIsVisible)]; set => this[nameof(ParameterGridIsVisible)] = value; }

        /// <summary>
        /// The location and size are rewritten on every move and resize of the grid.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-1, -1")]
        public Point ParameterGridLocation { get => (Point)this[nameof(ParameterGridLocation)]; set => this[nameof(ParameterGridLocation)] = value; }

        [UserScopedSetting, DefaultSettingValue("-1, -1")]
        public Size ParameterGridSize { get => (Size)this[nameof(ParameterGridSize)]; set => this[nameof(ParameterGridSize)] = value; }
    }
}
