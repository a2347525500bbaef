// The namespace that CoreStorage.cs names in a using; it holds nothing.
namespace RenbeNex.PluginSdk.Properties
{
}
