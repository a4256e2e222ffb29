// Stand-in for the settings class of the console system domain (not available here): only the members this plug-in uses.

namespace Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting
{
    /// <summary>
    /// Console user display setting: what is shown with the image.
    /// </summary>
    public class UserInfo
    {
        public bool PhotographyDateTimeDisplay { get; set; }

        public bool PhotographyRoomNameDisplay { get; set; }

        public bool EngineerNameDisplay { get; set; }
    }
}
