namespace DorroRia.Wpf.Styles;

/// <summary>
/// Resources shared by every theme kind.
/// </summary>
public class CommonTheme : IThemeResources
{
}
