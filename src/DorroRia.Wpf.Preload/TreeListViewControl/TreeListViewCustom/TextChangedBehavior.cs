namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's text-changed behaviour; the preloader creates one only so that its library loads early.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
