// Stand-in for the settings classes of the viewer domain's view layout (not available here): only the members this plug-in uses.
using System.Collections.Generic;
using System.Runtime.Serialization;
using PlatformCore.Utilities;

namespace Dradevio.Platform.Viewers.Settings.ViewerDomain
{
    /// <summary>
    /// The view layouts of the domains.
    /// </summary>
    public class ArrayOfDomainViewSetting
    {
        public List<DomainViewSetting> DomainViewSettingList { get; set; }
    }

    /// <summary>
    /// The view layout of one view.
    /// </summary>
    public class DomainViewSetting
    {
        public int ViewID { get; set; }

        public PanelLayoutInfo PanelLayoutSetting { get; set; }
    }

    /// <summary>
    /// The panel layout of a view: its areas in order.
    /// </summary>
    public class PanelLayoutInfo
    {
        public List<AreaPositionSetting> AreaPositionSettingList { get; set; }
    }

    /// <summary>
    /// One area of a panel layout (e.g. "ToolbarArea") and where it is placed.
    /// </summary>
    public class AreaPositionSetting
    {
        public string PositionName { get; set; }

        public ComponentType Type { get; set; }

        public PositionSetting Position { get; set; }
    }

    /// <summary>
    /// Base of the ways an area can be placed.
    /// </summary>
    [KnownType(typeof(DockPositionSetting))]
    public class PositionSetting
    {
    }

    /// <summary>
    /// An area docked to a side.
    /// </summary>
    public class DockPositionSetting : PositionSetting
    {
        public DockType Dock { get; set; }
    }

    /// <summary>
    /// The kind of component placed in an area.
    /// </summary>
    public enum ComponentType
    {
        Screen
    }
}
