// Stand-in for the settings class of the image adjustment domain extender plug-in (not available here): only the members this plug-in uses.

namespace Dradevio.Consoles.DomainExtenders.Settings.ImageAdjustmentDomainExtender
{
    /// <summary>
    /// Image adjustment setting: the initial state of the toggle buttons.
    /// </summary>
    public class SettingInfo
    {
        public int ToggleBtnInit { get; set; }
    }
}
