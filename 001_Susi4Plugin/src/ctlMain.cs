/*
 * Reports the panel available only when the board counts at least one GPIO pin.
 */
using System.Windows.Forms;
using SusiCommon.GenericRegisters.HardwareMonitor;

namespace Susi4.Plugin
{
    public class ctlMain : UserControl
    {
        public bool Available => Board.Count("GPIO") > 0;
    }
}
