// Stand-in for the settings classes of the image acquisition condition setting domain (not available here): only the members this plug-in uses.
using Dradevio.Consoles.DomainExtenders.Settings.IQBoyDomainExtender;

namespace Dradevio.Platform.Domains.Settings.ImageAcquisitionConditionSettingDomain
{
    /// <summary>
    /// Image acquisition condition setting: how IQBoy runs and the default body part.
    /// </summary>
    public class ImageAcquisitionConditionSettingInfo
    {
        public IQBoyExeModeType ExeModeType { get; set; }

        public IQBoyInitDisplayType InitDisplayType { get; set; }

        // 1-based number as text.
        public string DefaultBodyPartNumber { get; set; }
    }

    /// <summary>
    /// Page display setting of the exposure condition screen.
    /// </summary>
    public class PageDisplaySetting
    {
        public StartType StartPageType { get; set; }

        public ReturnType ReturnPageType { get; set; }

        // The three ids below are 1-based numbers as text.
        public string DefaultOpKeyId { get; set; }

        public string DefaultMajorKeyId { get; set; }

        public string DefaultPage { get; set; }
    }

    /// <summary>
    /// The page the exposure condition screen starts on.
    /// </summary>
    public enum StartType
    {
        PreviousPage,
        AcceptPage
    }

    /// <summary>
    /// The page the exposure condition screen returns to.
    /// </summary>
    public enum ReturnType
    {
        PreviousPage,
        AcceptPage,
        GeneralPage
    }
}
