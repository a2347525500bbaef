using SimHub.Plugins;

namespace RenbeNex.PluginSdk
{
    // The class that SimHub loads: it hands SimHub the settings screen.
    public class RenbeNexDataPlugin : IPlugin, IWPFSettingsV2
    {
        // Shown at the top of each tab of the settings screen.
        public static string VersionText = "RenbeNex options, version 1.0";

        // Shown on the General tab.
        public static string Changelog = "1.0: the settings screen writes the options file that the dashboards read.";

        public string LeftMenuTitle => "RenbeNex";

        public void Init(PluginManager pluginManager)
        {
        }

        public void End(PluginManager pluginManager)
        {
        }

        public System.Windows.Controls.Control GetWPFSettingsControl(PluginManager pluginManager)
        {
            return new SettingsControl(this);
        }
    }
}
