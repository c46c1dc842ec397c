// Stand-in for the board: BOARD_GPIO and BOARD_FAN count its GPIO pins and fans.
using System;

namespace SusiCommon.GenericRegisters.HardwareMonitor
{
    public static class Board
    {
        public static int Count(string part)
        {
            int.TryParse(Environment.GetEnvironmentVariable("BOARD_" + part), out int count);
            return count;
        }
    }
}
