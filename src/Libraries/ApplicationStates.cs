/*
 * Tracks nine busy flags for the application, covering startup, shutdown, port and joystick
 * searches, syncing and parameter-file work, and exposes Ready as true only when every flag is
 * false. Each flag is a property whose setter writes the new value to the NLog logger at Info
 * level before storing it. Every assignment therefore leaves a log line, including one that sets a
 * flag to the value it already has. Callers raise a flag before a long operation and clear it
 * afterwards; nothing here resets a flag on its own.
 */
using NLog;

namespace JoystickProgrammer.Libraries
{
    public class ApplicationStates
    {
        /// <summary>
        /// Backing fields all start false, so a new instance reports Ready until some flag is set.
        /// </summary>
        private bool _applicationInitializing;
        private bool _applicationClosing;
        private bool _formInitializing;
        private bool _searchingForCOMPort;
        private bool _searchingForJoysticks;
        private bool _syncingJoystick;
        private bool _readingParameterFile;
        private bool _loadingParameterFile;
        private bool _transferringParameters;
        /// <summary>
        /// Ready reads the properties rather than the fields, so adding a flag means adding both a
        /// property and a term here; leaving the term out lets Ready report true while that
        /// operation runs.
        /// </summary>
        public bool Ready => (
            !ApplicationInitializing &&
            !ApplicationClosing &&
            !FormInitializing &&
            !SearchingForCOMPort &&
            !SearchingForJoysticks &&
            !SyncingJoystick &&
            !ReadingParameterFile &&
            !LoadingParameterFile &&
            !TransferringParameters
        );
        public bool ApplicationInitializing {
            get => _applicationInitializing;
            set {
                Log.Info($"   Application State > Initializing: {value}");
                _applicationInitializing = value;
            }
        }
        public bool ApplicationClosing {
            get => _applicationClosing;
            set {
                Log.Info($"   Application State > Closing: {value}");
                _applicationClosing = value;
            }
        }
        public bool FormInitializing {
            get => _formInitializing;
            set {
                Log.Info($"   Application State > Form Initializing: {value}");
                _formInitializing = value;
            }
        }
        public bool SearchingForCOMPort {
            get => _searchingForCOMPort;
            set {
                Log.Info($"   Application State > Searching For COM Port: {value}");
                _searchingForCOMPort = value;
            }
        }
        public bool SearchingForJoysticks {
            get => _searchingForJoysticks;
            set {
                Log.Info($"   Application State > Searching For Joysticks: {value}");
                _searchingForJoysticks = value;
            }
        }
        public bool SyncingJoystick {
            get => _syncingJoystick;
            set {
                // This setter's log line is prefixed with a dash instead of the three spaces the
                // other state lines use, which sets it apart when reading the log.
                Log.Info($" - Application State > Syncing Joystick: {value}");
                _syncingJoystick = value;
            }
        }
        public bool ReadingParameterFile {
            get => _readingParameterFile;
            set {
                Log.Info($"   Application State > Reading Parameter File: {value}");
                _readingParameterFile = value;
            }
        }
        public bool LoadingParameterFile {
            get => _loadingParameterFile;
            set {
                Log.Info($"   Application State > Loading Parameter File: {value}");
                _loadingParameterFile = value;
            }
        }
        public bool TransferringParameters {
            get => _transferringParameters;
            set {
                Log.Info($"   Application State > Transferring Parameters: {value}");
                _transferringParameters = value;
            }
        }
        // Logging
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }
}
