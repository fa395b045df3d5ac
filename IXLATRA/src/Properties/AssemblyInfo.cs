using System.Windows;

// The controls that override DefaultStyleKey (ButtonWithIcon) take their style from Themes/Generic.xaml in this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
