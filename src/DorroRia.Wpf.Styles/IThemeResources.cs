namespace DorroRia.Wpf.Styles;

/// <summary>
/// A set of theme resources: the shared one or the one of a theme kind.
/// </summary>
public interface IThemeResources
{
}
