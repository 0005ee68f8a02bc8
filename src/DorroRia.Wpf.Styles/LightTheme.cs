namespace DorroRia.Wpf.Styles;

/// <summary>
/// Resources of the light theme.
/// </summary>
public class LightTheme : IThemeResources
{
}
