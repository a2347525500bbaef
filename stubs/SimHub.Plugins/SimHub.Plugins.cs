// Stand-in for the host's SDK (SimHub.Plugins.dll): only the members that the plugin and the
// example call. The host creates the plugin, calls Init, asks for its settings screen and calls End.
namespace SimHub.Plugins
{
    // The host's plugin manager; the plugin only receives it.
    public class PluginManager
    {
    }

    public interface IPlugin
    {
        void Init(PluginManager pluginManager);

        void End(PluginManager pluginManager);
    }

    public interface IWPFSettingsV2
    {
        System.Windows.Controls.Control GetWPFSettingsControl(PluginManager pluginManager);

        // The title of the plugin's entry in the host's left menu.
        string LeftMenuTitle { get; }
    }
}

namespace SimHub.Plugins.Styles
{
    // The host's styled toggle switch; here a plain toggle button.
    public class SHToggleButton : System.Windows.Controls.Primitives.ToggleButton
    {
    }
}
