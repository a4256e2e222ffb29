namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender
{
    /// <summary>
    /// Enum FilePathKeys. Define Resource File Name
    /// </summary>
    internal enum FilePathKeys
    {
        /// <summary>
        /// Enum  ConsoleSystemDomainFile.
        /// </summary>
        ConsoleSystemDomainFile, //0 

        /// <summary>
        /// Enum  PatientInfoDisplaySettingFile.
        /// </summary>
        PatientInfoDisplaySettingFile,

        /// <summary>
        /// Enum  CommandSortInfoFile.
        /// </summary>
        CommandSortInfoFile,

        /// <summary>
        /// Enum  SortOrderFile.
        /// </summary>
        SortOrderFile,

        /// <summary>
        /// Enum  NgReasonSettingFile.
        /// </summary>
        NgReasonSettingFile,

        /// <summary>
        /// Enum  AutoFocusSettingFile.
        /// </summary>
        AutoFocusSettingFile,

        /// <summary>
        /// Enum  DisplaySizeInfoFile.
        /// </summary>
        DisplaySizeInfoFile,

        /// <summary>
        /// Enum  AutoImageConfirmInfoFile.
        /// </summary>
        AutoImageConfirmInfoFile,

        /// <summary>
        /// Enum  OverLayDisplayGenericFile.
        /// </summary>
        OverLayDisplayGenericFile,

        /// <summary>
        /// Enum  ActiveControlPanelSettingFile.
        /// </summary>
        ActiveControlPanelSettingFile,

        /// <summary>
        /// Enum  ImageFixationSettingFile.
        /// </summary>
        ImageFixationSettingFile,

        /// <summary>
        /// Enum  ImageAcquisitionDomainUiArrangementFile.
        /// </summary>
        ImageAcquisitionDomainUiArrangementFile,

        /// <summary>
        /// Enum  ImageAcquisitionDomainLayoutFile.
        /// </summary>
        ImageAcquisitionDomainLayoutFile,

        /// <summary>
        /// Enum  OutputSettingFile.
        /// </summary>
        OutputSettingFile,

        /// <summary>
        /// Enum  OutputTabSettingFile.
        /// </summary>
        OutputTabSettingFile,

        /// <summary>
        /// Enum  OutputEndExposeSettingFile.
        /// </summary>
        OutputEndExposeSettingFile,

        /// <summary>
        /// Enum  OverLayDisplayImageAreaSettingFile.
        /// </summary>
        OverLayDisplayImageAreaSettingFile,

        /// <summary>
        /// Enum  ImageAdjustmentDomainExtenderFile.
        /// </summary>
        ImageAdjustmentDomainExtenderFile,

        /// <summary>
        /// Enum  XComPlugInSettingsFile.
        /// </summary>
        XComPlugInSettingsFile,

        /// <summary>
        /// Enum  IQBoyDomainExtenderSettingFile.
        /// </summary>
        IQBoyDomainExtenderSettingFile,

        /// <summary>
        /// Enum  DomainLayoutFile.
        /// </summary>
        DomainLayoutFile,

        /// <summary>
        /// Enum  ViewLayoutSettingFile.
        /// </summary>
        ViewLayoutSettingFile,

        /// <summary>
        /// Enum  ZoomSettingFile.
        /// </summary>
        ZoomSettingFile,

        /// <summary>
        /// Enum  TextAnnotationSettingFile.
        /// </summary>
        TextAnnotationSettingFile,

        /// <summary>
        /// Enum PageDisplaySetting
        /// </summary>
        PageDisplaySetting,

        /// <summary>
        /// Enum  AutoOutputSettingFile.
        /// </summary>
        AutoOutputSettingFile //25
    }
}
