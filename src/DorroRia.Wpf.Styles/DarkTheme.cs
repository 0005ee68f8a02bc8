namespace DorroRia.Wpf.Styles;

/// <summary>
/// Resources of the dark theme.
/// </summary>
public class DarkTheme : IThemeResources
{
}
