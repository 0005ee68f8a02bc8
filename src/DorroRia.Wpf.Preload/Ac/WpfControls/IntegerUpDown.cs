namespace Ac.WpfControls
{
    /// <summary>
    /// The integer up-down control; the preloader creates one only so that its library loads early.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
