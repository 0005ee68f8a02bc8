namespace DorroRia.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader only so that the WPF controls load early.
    /// </summary>
    public class Preload
    {
    }
}
