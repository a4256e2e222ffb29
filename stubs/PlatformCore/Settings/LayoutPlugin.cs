// Stand-in for the settings classes of the layout plug-in (not available here): only the members this plug-in uses.
using System.Collections.Generic;

namespace Dradevio.Platform.Plugins.Settings.LayoutPlugin
{
    /// <summary>
    /// Layout of the external (worklist) windows.
    /// </summary>
    public class ExternalLayouterSetting
    {
        public List<WindowInfo> WindowList { get; set; }
    }

    /// <summary>
    /// One window: its id and screen position.
    /// </summary>
    public class WindowInfo
    {
        public int ID { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }
}
