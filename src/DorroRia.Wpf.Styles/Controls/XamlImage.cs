using System.Windows.Controls;

namespace DorroRia.Wpf.Styles.Controls;

/// <summary>
/// An image drawn by its template; a view shows another image by swapping the Template.
/// </summary>
public class XamlImage : Control
{
}
