using System;

namespace JoystickProgrammer
{
    public static class NumberUtilities
    {
        /// <summary>
        /// Min is 0 % and Max is 100 %, also when Min is above Max (475..0: 475 is 0 %).
        /// </summary>
        public static int ToPercent(int value, int min, int max) =>
            max == min ? 0 : (int)Math.Round((value - min) * 100.0 / (max - min), MidpointRounding.AwayFromZero);

        public static int FromPercent(int percent, int min, int max) =>
            (int)Math.Round(min + percent * (max - min) / 100.0, MidpointRounding.AwayFromZero);
    }
}
