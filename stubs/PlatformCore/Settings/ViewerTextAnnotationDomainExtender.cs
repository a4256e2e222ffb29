// Stand-in for the settings class of the viewer text annotation domain extender plug-in (not available here): only the members this plug-in uses.

namespace Dradevio.Viewers.DomainExtenders.Settings.ViewerTextAnnotationDomainExtender
{
    /// <summary>
    /// Text annotation setting: the tab shown first.
    /// </summary>
    public class TextAnnotationSetting
    {
        // 1-based.
        public int TabNumber { get; set; }
    }
}
