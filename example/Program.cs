using System;
using SimHub.Plugins;

namespace RenbeNex.PluginSdk.Example
{
    // Does SimHub's part: loads the plugin, shows its settings screen in a window, ends it on close.
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var pluginManager = new PluginManager();
            var plugin = new RenbeNexDataPlugin();
            plugin.Init(pluginManager);

            var window = new System.Windows.Window
            {
                Title = plugin.LeftMenuTitle,
                Content = plugin.GetWPFSettingsControl(pluginManager)
            };
            window.Closed += (sender, e) => plugin.End(pluginManager);
            new System.Windows.Application().Run(window);
        }
    }
}
