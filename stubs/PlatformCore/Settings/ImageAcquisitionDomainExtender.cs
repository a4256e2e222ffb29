// Stand-in for the settings classes of the image acquisition domain extender plug-in (not available here): only the members this plug-in uses.
using System.Collections.Generic;

namespace Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender
{
    /// <summary>
    /// NG (reject) reason setting: whether a reason is asked for, and the reason texts.
    /// </summary>
    public class NgReasonSetting
    {
        public bool NgReasonFlag { get; set; }

        // The screen edits entries 0..9 by index.
        public List<string> NgReasonList { get; set; }
    }

    /// <summary>
    /// Auto focus (move to the next exposure) setting.
    /// </summary>
    public class AutoFocusSetting
    {
        // 1 = auto focus on, 0 = off.
        public int IsAutoFocus { get; set; }

        public int FocusTiming { get; set; }

        // Timer length as text (-1..999 passes the screen's check).
        public string WaitTime { get; set; }

        public int MovePosition { get; set; }

        public int SearchType { get; set; }
    }

    /// <summary>
    /// Display size setting: the frame layout chosen by the number of images.
    /// </summary>
    public class DisplaySizeSetting
    {
        public bool IsAutoResize { get; set; }

        // Key = threshold (number of images) from which the layout in the value is used.
        public Dictionary<int, DisplaySizeInfo> DefaultDispSizeList { get; set; }
    }

    /// <summary>
    /// One frame layout (rows x columns) of the display size setting.
    /// </summary>
    public class DisplaySizeInfo
    {
        public int Row { get; set; }

        public int Col { get; set; }
    }

    /// <summary>
    /// Automatic image confirmation setting.
    /// </summary>
    public class AutoImageConfirmInfo
    {
        public bool IsAutoConfirm { get; set; }
    }

    /// <summary>
    /// Overlay display setting shared by the image kinds (common, normal, mammo).
    /// </summary>
    public class GenericOverLayShowSetting
    {
        public bool IsCommonDisplay { get; set; }

        public bool IsNormalDisplay { get; set; }

        public bool IsMammoDisplay { get; set; }
    }

    /// <summary>
    /// Which control panel is active before and after exposure.
    /// </summary>
    public class ActiveControlPanelSetting
    {
        // The screen edits the first entry.
        public List<ActiveControlPanelInfo> ActiveControlPanelList { get; set; }
    }

    /// <summary>
    /// One entry of <see cref="ActiveControlPanelSetting.ActiveControlPanelList"/>: the domain extender
    /// shown in the control panel before and after exposure.
    /// </summary>
    public class ActiveControlPanelInfo
    {
        public string ConditionNotExposeDomainExtenderName { get; set; }

        public string ConditionExposeDomainExtenderName { get; set; }
    }

    /// <summary>
    /// The commands bound to touches on the image area and the exposure condition area.
    /// </summary>
    public class CommandSortInfoList
    {
        public List<CommandSortInfo> SortList { get; set; }
    }

    /// <summary>
    /// The command run for one touch: area, acquisition state, touch mode and device type.
    /// </summary>
    public class CommandSortInfo
    {
        public SelectArea SelectArea { get; set; }

        public ImageAcquisitionState ImageAcquisitionState { get; set; }

        public TouchMode TouchMode { get; set; }

        public CommandType CommandType { get; set; }

        public SelectDeviceType DeviceType { get; set; }

        // Set only for the image adjustment command ("ImageAdjustmentDomain").
        public string DomainName { get; set; }
    }

    /// <summary>
    /// The area that is touched.
    /// </summary>
    public enum SelectArea
    {
        Image,
        Condition
    }

    /// <summary>
    /// Whether the image is still to be exposed or already exposed.
    /// </summary>
    public enum ImageAcquisitionState
    {
        UnexposedState,
        ExposedState
    }

    /// <summary>
    /// Single or double touch.
    /// </summary>
    public enum TouchMode
    {
        SingleTouch,
        DoubleTouch
    }

    /// <summary>
    /// The command run by a touch. The screen stores the option index 0..4 as this value and
    /// uses 5 for "no command". This plug-in names only ImageAdjustment and None; 1..4 are named
    /// after the other control panels the screen lists in that order (UnexposedImageSelection),
    /// because DataContractSerializer cannot write a value that has no member.
    /// </summary>
    public enum CommandType
    {
        ImageAdjustment = 0,
        ImgReadSetting = 1,
        XCom = 2,
        OverLay = 3,
        ImageOutputCondition = 4,
        None = 5
    }

    /// <summary>
    /// The touch command numbers as the screen offers them; the numbers equal <see cref="CommandType"/>.
    /// </summary>
    public enum SortCommandType
    {
        ImageAdjustment = CommandType.ImageAdjustment,
        NoSetting = CommandType.None
    }

    /// <summary>
    /// The device a touch command applies to.
    /// </summary>
    public enum SelectDeviceType
    {
        Default,
        Tablet
    }

    /// <summary>
    /// Exposure order sort setting.
    /// </summary>
    public class DisplaySortInfoSet
    {
        // "true" / "false".
        public string SortFlag { get; set; }

        // Comma separated 1-based positions in the sort option list, e.g. "2,1,3".
        public string SortOrder { get; set; }
    }

    /// <summary>
    /// Image fixation setting: what to do when an image is lost.
    /// </summary>
    public class ImageFixationSettings
    {
        // An ImageLossActionRule number.
        public int LossActionRule { get; set; }
    }

    /// <summary>
    /// Actions on image loss. The screen never stores Inhibited: it stores AbortImageFixation instead.
    /// 1 is the other rule its option list offers, which this plug-in never names.
    /// </summary>
    public enum ImageLossActionRule
    {
        AbortImageFixation = 0,
        Inhibited = 2
    }
}
