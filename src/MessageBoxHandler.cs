/*
 * Decides whether an error message should be suppressed. Before State.Ready, any message already
 * in History is ignored for good. After that, only an exact repeat of the most recent message is
 * ignored, until a timer clears it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using static JoystickProgrammer.Globals;

namespace JoystickProgrammer
{
    internal static class MessageBoxHandler
    {
        private static readonly List<string> History;
        private static string _lastErrorMessage;
        /// <summary>
        /// Seconds; StartLastMessageTimeout multiplies it by 1000 for Task.Delay.
        /// </summary>
        private static readonly int LastErrorMessageTimeout;

        static MessageBoxHandler()
        {
            History = new List<string>();

            _lastErrorMessage = string.Empty;
            LastErrorMessageTimeout = 5;
        }

        /// <summary>
        /// Returns true to suppress; the timer is started without being awaited, so the call
        /// returns at once.
        /// </summary>
        public static bool ShouldIgnoreError(string errorMessage)
        {
            if (State.Ready)
            {
                if (_lastErrorMessage.Equals(errorMessage)) return true;

                _lastErrorMessage = errorMessage;
                StartLastMessageTimeout();

                return false;
            }

            if (History.Contains(errorMessage)) return true;
            else
            {
                History.Add(errorMessage);
                return false;
            }
        }

        private static async Task StartLastMessageTimeout()
        {
            string currentErrorMessage = _lastErrorMessage;

            await Task.Delay(LastErrorMessageTimeout * 1000);

            // A timer clears the message only if it is still the one it captured, so an older
            // timer cannot clear a newer message.
            if (_lastErrorMessage.Equals(currentErrorMessage))
                _lastErrorMessage = string.Empty;
        }
    }
}
