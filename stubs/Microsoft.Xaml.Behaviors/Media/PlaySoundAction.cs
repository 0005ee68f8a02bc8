// Stand-in for the WPF behaviors package (Microsoft.Xaml.Behaviors), which no registry here serves;
// only the sound action the preloader creates so that the library loads early. Not the package itself.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
