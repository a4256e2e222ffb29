// Stand-in for the settings class of the viewer general domain extender plug-in (not available here): only the members this plug-in uses.

namespace Dradevio.Viewers.DomainExtenders.Settings.ViewerGeneralDomainExtender
{
    /// <summary>
    /// Viewer zoom setting: the high definition display mode.
    /// </summary>
    public class ZoomSetting
    {
        public int HighDefinitionDispMode { get; set; }
    }
}
