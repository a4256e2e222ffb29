// Stand-in for the settings classes of the patient information domain extender plug-in (not available here): only the members this plug-in uses.
using System.Collections.Generic;

namespace Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender
{
    /// <summary>
    /// Patient information display layout, one entry per target domain.
    /// </summary>
    public class PatientInfoDisplayLayoutSettings
    {
        public List<PatientInfoDisplayLayoutInfo> InfoItems { get; set; }
    }

    /// <summary>
    /// The patient information layout of one target domain.
    /// </summary>
    public class PatientInfoDisplayLayoutInfo
    {
        // Domain name, e.g. "ImageAcquisitionDomain".
        public string Target { get; set; }

        public PatientInfoDisplayLayoutIconGroup IconItem { get; set; }
    }

    /// <summary>
    /// The icon column of a patient information layout: whether it is shown and its icons.
    /// </summary>
    public class PatientInfoDisplayLayoutIconGroup
    {
        public bool IsVisibled { get; set; }

        public List<PatientInfoDisplayLayoutIconInfo> Infos { get; set; }
    }

    /// <summary>
    /// One icon of the icon column.
    /// </summary>
    public class PatientInfoDisplayLayoutIconInfo
    {
        public int DisplayItemCode { get; set; }

        public string Label { get; set; }
    }

    /// <summary>
    /// Display item codes with a name. The screen writes the other codes (21, 22, 24, 25, 27, 28,
    /// 41, 42) as numbers; the two numbers here are chosen only to differ from those.
    /// </summary>
    public static class PatientInfoDisplayItemCode
    {
        public const int PatientConfidential = 29;

        public const int AdministrationofMedication = 30;
    }
}
