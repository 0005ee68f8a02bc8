namespace HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An item of the modeless tool-tip help window; the preloader creates one only so that its library loads early.
    /// </summary>
    public class HelpItem
    {
    }
}
