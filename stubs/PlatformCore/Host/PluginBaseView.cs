// Stand-in for the console platform: the base view of a plug-in page.
using System.Windows.Controls;

namespace Dradevio.Platform.Frameworks.Views
{
    public class PluginBaseView : UserControl
    {
    }
}
