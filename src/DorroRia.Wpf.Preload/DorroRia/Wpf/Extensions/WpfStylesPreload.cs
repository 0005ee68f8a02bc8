namespace DorroRia.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader only so that the WPF extensions load early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
