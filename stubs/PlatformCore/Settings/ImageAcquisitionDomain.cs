// Stand-in for the settings classes of the image acquisition domain (not available here): only the members this plug-in uses.
using System.Collections.Generic;

namespace Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain
{
    /// <summary>
    /// UI arrangement of the image acquisition screen: control panels, toolbar and work area.
    /// </summary>
    public class UiArrangementInfoSettings
    {
        public List<ControlPanelUiArrangementInfo> ControlPanelUiArrangementList { get; set; }

        public List<ToolBarUiArrangementInfo> ToolBarUiArrangementList { get; set; }

        public List<WorkUiArrangementInfo> WorkUiArrangementList { get; set; }
    }

    /// <summary>
    /// One control panel position (e.g. "LeftControlPanel") and the UI types it holds.
    /// </summary>
    public class ControlPanelUiArrangementInfo
    {
        public string PositionName { get; set; }

        public List<ControlPanelUiTypeInfo> UiTypeList { get; set; }
    }

    /// <summary>
    /// One UI type (domain extender) in a control panel.
    /// </summary>
    public class ControlPanelUiTypeInfo
    {
        public string DomainExtenderName { get; set; }

        public int Order { get; set; }
    }

    /// <summary>
    /// One toolbar button.
    /// </summary>
    public class ToolBarUiArrangementInfo
    {
        public int Id { get; set; }

        public bool IsConstantlyDisplay { get; set; }

        public int Order { get; set; }

        public string ParentUiTypeName { get; set; }

        public string ToolBarPosition { get; set; }
    }

    /// <summary>
    /// One work area position (e.g. "Work") and the UI types (tabs) it holds.
    /// </summary>
    public class WorkUiArrangementInfo
    {
        public string PositionName { get; set; }

        public List<WorkUiTypeInfo> UiTypeList { get; set; }
    }

    /// <summary>
    /// One UI type (domain extender) in a work area.
    /// </summary>
    public class WorkUiTypeInfo
    {
        public string DomainExtenderName { get; set; }

        public int Order { get; set; }
    }

    /// <summary>
    /// View layout of the image acquisition screen.
    /// </summary>
    public class ViewLayoutInfo
    {
        public List<PositionInfo> PositionInfoList { get; set; }
    }

    /// <summary>
    /// One position of the view layout (e.g. "SystemToolBar").
    /// </summary>
    public class PositionInfo
    {
        public string PositionName { get; set; }

        public bool IsSlidable { get; set; }
    }
}
