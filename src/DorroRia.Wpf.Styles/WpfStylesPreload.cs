namespace DorroRia.Wpf.Styles;

/// <summary>
/// Created by the preloader only so that this library loads early.
/// </summary>
public class WpfStylesPreload
{
}
