// Stand-in for the settings classes of the XCom X-ray device plug-in (not available here): only the members this plug-in uses.

namespace Dradevio.Consoles.DataAccessors.Settings.XRayDeviceManage.XCom
{
    /// <summary>
    /// XCom device plug-in setting.
    /// </summary>
    public class XComPlugInSettings
    {
        public XComExposureSetupInfo XComSetupInfo { get; set; }
    }

    /// <summary>
    /// Whether the exposure condition and the exposure result are exchanged with the device, per
    /// modality (DR, CR, mammo).
    /// </summary>
    public class XComExposureSetupInfo
    {
        public bool DRExpConditionSetup { get; set; }

        public bool DRExpResultSetup { get; set; }

        public bool CRExpConditionSetup { get; set; }

        public bool CRExpResultSetup { get; set; }

        public bool MammoExpConditionSetup { get; set; }

        public bool MammoExpResultSetup { get; set; }
    }
}
