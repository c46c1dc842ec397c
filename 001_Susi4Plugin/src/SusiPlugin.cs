/*
 * Sets up a plugin named "GPIO" with its main control, and disables it on creation when the host
 * config hides GPIO or the control reports unavailable.
 */
using Susi4;
using Susi4.Plugin;

namespace Susi4.Plugin
{
    public class SusiPlugin : SusiPluginTemplate
    {
        public SusiPlugin(string path)
            : base(path)
        {
            myName = "GPIO";
            myMainInterface = new ctlMain();
        }

        public override void OnCreate()
        {
	        if (base.Host.Config.HideGPIO) { 
		        // Need to hide GPIO tab
		        myEnable = false;
		       // Returning early skips the availability check, since the plugin is already
		       // disabled.
		       return;
	        }
	        var MI = (ctlMain)base.MainInterface;
	        if (!MI.Available) {
		        myEnable = false;
	        }
        }

    }
}
