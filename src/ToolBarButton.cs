namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender
{
    /// <summary>
    /// Enum ToolBarButton define.
    /// </summary>
    internal enum ToolBarButton
    {
        /// <summary>
        /// Enum  EndExposure.
        /// </summary>
        EndExposure = 1,

        /// <summary>
        /// Enum  RequestBodyPartSelect.
        /// </summary>
        RequestBodyPartSelect = 2,

        /// <summary>
        /// Enum  SuspendExposure.
        /// </summary>
        SuspendExposure = 3,

        /// <summary>
        /// Enum  ExposureConditionDetailEdit.
        /// </summary>
        ExposureConditionDetailEdit = 4,

        /// <summary>
        /// Enum  System.
        /// </summary>
        System = 5,

        /// <summary>
        /// Enum  RequestLogout.
        /// </summary>
        RequestLogout = 6,

        /// <summary>
        /// Enum  RequestViewer.
        /// </summary>
        RequestViewer = 7
    }
}
