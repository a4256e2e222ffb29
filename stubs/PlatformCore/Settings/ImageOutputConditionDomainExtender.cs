// Stand-in for the settings classes of the image output condition domain extender plug-in (not available here): only the members this plug-in uses.

namespace Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender
{
    /// <summary>
    /// Output setting: whether the output button is shown.
    /// </summary>
    public class OutputSetting
    {
        public bool OutputButton { get; set; }
    }

    /// <summary>
    /// Output tab setting: the destination used by the output button.
    /// </summary>
    public class OutputTagSetting
    {
        public int Destination { get; set; }
    }

    /// <summary>
    /// Output setting at the end of the study (end exposure): the destination.
    /// </summary>
    public class OutputEndExposeSetting
    {
        public int Destination { get; set; }
    }

    /// <summary>
    /// Overlays shown on the image area.
    /// </summary>
    public class ImageAreaOverLayDisplaySetting
    {
        public bool MarkerAndStampArea { get; set; }

        public bool Scale { get; set; }

        public bool FilmNotch { get; set; }

        public bool TextAnnotation { get; set; }
    }

    /// <summary>
    /// Automatic image output setting.
    /// </summary>
    public class AutoOutputSetting
    {
        public bool Enable { get; set; }
    }
}
