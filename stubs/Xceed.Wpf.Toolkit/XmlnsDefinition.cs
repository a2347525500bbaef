// Stand-in for the toolkit's XAML namespace: the settings screen names its controls under it.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
