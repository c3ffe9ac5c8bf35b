/*
 * Carries a COM port's new state plus an optional text message to event handlers.
 */
using System;

namespace JoystickProgrammer.COM
{
    public class COMPortStateChangedEventArgs : EventArgs
    {
        public COMPortState NewCOMPortState { get; }
        public string Message { get; }
        public bool HasMessage { get; }
        public COMPortStateChangedEventArgs(COMPortState newCOMPortState, string message = "")
        {
            NewCOMPortState = newCOMPortState;
            Message = message;
            // HasMessage is true only for a non-empty message, so the default empty string yields
            // false.
            HasMessage = message.Length > 0;
        }
    }
}
