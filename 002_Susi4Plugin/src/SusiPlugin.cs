using System;
using System.Windows.Forms;
using SusiCommon.GenericRegisters;
using SusiCommon.GenericRegisters.HardwareMonitor;

namespace Susi4.Plugin
{
    /// <summary>
    /// This class holds the implementation for the plugin. 
    /// </summary>
    public class SusiPlugin : SusiPluginTemplate
    {
        /// <summary>
        /// Default constructor, required parameters for initialization of the plugin. (see also <see cref="SusiPluginTemplate"/>) 
        /// </summary>
        /// <param name="path">SDK installation directory</param>
        public SusiPlugin(String path)
            : base(path)
        {
            myName = "Smart Fan";
            myMainInterface = new ctlMain();
        }


        /// <summary>
        /// The plugin stays enabled unless one of these checks turns it off.
        /// </summary>
        public override void OnCreate()
        {
            // Settings are checked before the hardware, so a hidden page is disabled without
            // querying ctlMain.
            if (Host.Config.HideSmartFan)
            {
                myEnable = false;
                return;
            }
            // Relies on the constructor having set the main interface to a ctlMain; any other type
            // makes tab null.
            var tab = MainInterface as ctlMain;
            if (!tab.Available)
            {
                myEnable = false;
            }
        }
    }
}
