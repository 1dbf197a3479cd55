// Stand-in for Microsoft.Xaml.Behaviors.Wpf, which NuGet doesn't serve here: only the
// constructor is called, by the preloader.
namespace Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction
{
}
