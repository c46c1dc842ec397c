// Stand-in for the utility that hosts the plug-ins.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Susi4.Plugin
{
    public class SusiPluginTemplate
    {
        protected string myName;
        protected Control myMainInterface;
        protected bool myEnable = true;

        public SusiPluginTemplate(string path)
        {
        }

        public string Name => myName;
        public Control MainInterface => myMainInterface;
        public bool Enable => myEnable;
        public Host Host { get; set; }

        public virtual void OnCreate()
        {
        }
    }

    public class Config
    {
        public bool HideGPIO;
        public bool HideSmartFan;
    }

    public class Host : Form
    {
        public Config Config = new Config();

        public Host(string[] args)
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            Controls.Add(tabs);
            foreach (string arg in args)
            {
                var setting = typeof(Config).GetField(arg);
                if (setting != null)
                {
                    setting.SetValue(Config, true);
                    continue;
                }
                Type type = Assembly.LoadFrom(arg).GetType("Susi4.Plugin.SusiPlugin");
                var plugin = (SusiPluginTemplate)Activator.CreateInstance(type, Application.StartupPath);
                plugin.Host = this;
                plugin.OnCreate();
                if (plugin.Enable)
                    tabs.TabPages.Add(new TabPage(plugin.Name) { Controls = { plugin.MainInterface } });
            }
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Host(args));
        }
    }
}
