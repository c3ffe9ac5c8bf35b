using System;
using JoystickProgrammer;
using JoystickProgrammer.Devices;

namespace ParameterFile.Parameters
{
    /// <summary>
    /// The identity that a parameter file leaves on the joystick it is loaded into (and that a
    /// transfer passes on), in PARAM_FILE_ID_1 and PARAM_FILE_ID_2, which are saved and loaded with
    /// the other parameters: the file's number, one past the number the joystick held when the file
    /// was saved (1 to 9999, then 1 again), and the day it was saved as yyyyMMdd. A joystick that
    /// never had a file loaded holds the defaults 1 and 22529.
    /// </summary>
    public class ParameterFileID
    {
        /// <summary>
        /// The value that a file saved now from the joystick holds for the parameter.
        /// </summary>
        public int ValueToSave(Joystick joystick, Parameter parameter)
        {
            if (parameter == joystick.PARAM_FILE_ID_1) return joystick.PARAM_FILE_ID_1.JoystickValue % 9999 + 1;
            if (parameter == joystick.PARAM_FILE_ID_2) return int.Parse(DateTime.Now.ToString("yyyyMMdd"));
            return parameter.JoystickValue;
        }

        public string ToString(int id1, int id2) => $"#{id1} of {id2}";
    }
}
