/*
 * Exposes image-acquisition screen settings to the UI as bindable properties, each one reading and
 * writing a field of a settings object held by this partial class. The getters return a fixed
 * fallback when their settings object is null. The setters write straight through to the settings
 * object, so they need it to be loaded first. Several properties turn a selector index into flags,
 * enum ids or extender names, and back again. Some setters raise change notifications for other
 * properties that derive their value from the one they change. Reading
 * EnableAutoImageConfirmRequired can also change IsAutoImageConfirmRequired, so the order in which
 * those notifications are raised matters.
 */
using System.ComponentModel;
using System.Linq;
using ToolBarUiArrangementInfo=Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain.ToolBarUiArrangementInfo;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        #region Properties

        /// <summary>
        /// The ten reason slots are numbered from 1 and the list is indexed from 0, so NGReason7
        /// reads and writes NgReasonList[6]. No change notification is raised.
        /// </summary>
        public string NGReason7
        {
            get
            {
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[6];
                return string.Empty;
            }
            set
            {
                _ngReasonSetting.NgReasonList[6] = value;
            }
        }

        /// <summary>
        /// Slot 8 of the reason list, stored at index 7.
        /// </summary>
        public string NGReason8
        {
            get
            {
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[7];
                return string.Empty;
            }
            set
            {
                _ngReasonSetting.NgReasonList[7] = value;
            }
        }

        /// <summary>
        /// Slot 9 of the reason list, stored at index 8.
        /// </summary>
        public string NGReason9
        {
            get
            {
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[8];
                return string.Empty;
            }
            set
            {
                _ngReasonSetting.NgReasonList[8] = value;
            }
        }
        /// <summary>
        /// Slot 10 of the reason list, stored at index 9, the highest index these properties touch.
        /// </summary>
        public string NGReason10
        {
            get
            {
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[9];
                return string.Empty;
            }
            set
            {
                _ngReasonSetting.NgReasonList[9] = value;
            }
        }

        /// <summary>
        /// Packs the IsAutoFocus and FocusTiming flags into one five-way selector index. Index 0
        /// means auto focus with timing 0. Indexes 1 to 4 mean no auto focus with FocusTiming 0 to
        /// 3. The getter and the setter are inverses for these five pairs.
        /// </summary>
        public int AutoFocusSelectedIndex
        {
            get
            {
                if (_autoFocusSetting != null)
                {
                    // Example: IsAutoFocus 0 with FocusTiming 2 fails the first three tests and
                    // matches the fourth, so the index is 3.
                    if (_autoFocusSetting.IsAutoFocus == 1 && _autoFocusSetting.FocusTiming == 0)
                        return 0;
                    if (_autoFocusSetting.IsAutoFocus == 0 && _autoFocusSetting.FocusTiming == 0)
                        return 1;
                    if (_autoFocusSetting.IsAutoFocus == 0 && _autoFocusSetting.FocusTiming == 1)
                        return 2;
                    if (_autoFocusSetting.IsAutoFocus == 0 && _autoFocusSetting.FocusTiming == 2)
                        return 3;
                    if (_autoFocusSetting.IsAutoFocus == 0 && _autoFocusSetting.FocusTiming == 3)
                        return 4;
                    // Any other combination reads as index 1, for instance IsAutoFocus 1 with
                    // FocusTiming 2. A missing setting also reads as 1.
                    return 1;
                }
                return 1;
            }
            set
            {
                // Each index is written as a pair of flags. The setter raises notifications even
                // when the value has not changed.
                switch (value)
                {
                    case 0:
                        _autoFocusSetting.IsAutoFocus = 1;
                        _autoFocusSetting.FocusTiming = 0;
                        break;
                    case 1:
                        _autoFocusSetting.IsAutoFocus = 0;
                        _autoFocusSetting.FocusTiming = 0;
                        break;
                    case 2:
                        _autoFocusSetting.IsAutoFocus = 0;
                        _autoFocusSetting.FocusTiming = 1;
                        break;
                    case 3:
                        _autoFocusSetting.IsAutoFocus = 0;
                        _autoFocusSetting.FocusTiming = 2;
                        break;
                    case 4:
                        _autoFocusSetting.IsAutoFocus = 0;
                        _autoFocusSetting.FocusTiming = 3;
                        break;
                    // Out-of-range values, -1 included, store the same flags as index 1, so
                    // reading them back gives 1.
                    default:
                        _autoFocusSetting.IsAutoFocus = 0;
                        _autoFocusSetting.FocusTiming = 0;
                        break;
                }
                // These three properties are all derived from AutoFocusSelectedIndex, so the
                // bindings have to be told to refresh. AutoFocusSelectedIndex itself is not raised
                // here. EnableAutoImageConfirmRequired comes first: its getter may switch
                // auto-confirm off, and the caption is then checked against the new value.
                OnPropertyChanged("EnableAutoImageConfirmRequired");
                OnPropertyChanged("AutoFocusNavigationCaption");
                OnPropertyChanged("IsAutoFocusNotRequired");
            }
        }

        /// <summary>
        /// True for every auto-focus index except 0. The AutoFocusSelectedIndex setter raises its
        /// change notification.
        /// </summary>
        public bool IsAutoFocusNotRequired
        {
            get
            {
                if (AutoFocusSelectedIndex == 0)
                    return false;
                return true;
            }
        }


        /// <summary>
        /// Falls back to the string "0" when no auto-focus setting is loaded. The value is stored
        /// as text and is not parsed here.
        /// </summary>
        public string WaitTime
        {
            get
            {
                if (_autoFocusSetting != null)
                {
                    return _autoFocusSetting.WaitTime; 
                }
                return "0";
            }
            set
            {
                // The incoming value is compared before it is trimmed and then stored trimmed.
                // Example: with "5" stored, setting "5 " passes the check, stores "5" again and
                // still raises TimerLabelCaption.
                if (_autoFocusSetting.WaitTime != value)
                {
                    _autoFocusSetting.WaitTime = value.Trim();
                     OnPropertyChanged("TimerLabelCaption");
                }
            }
        }

        /// <summary>
        /// Holds the move-position option. A change also refreshes IsSearchTypeRequired, which is
        /// derived from this value.
        /// </summary>
        public int TransitionOptionIndex
        {
            get
            {
                if (_autoFocusSetting != null)
                    return _autoFocusSetting.MovePosition;
                // With no setting loaded the getter returns 1, so IsSearchTypeRequired reads true.
                return 1;
            }
            set
            {
                if (value != _autoFocusSetting.MovePosition)
                {
                    _autoFocusSetting.MovePosition = value;
                    OnPropertyChanged("TransitionOptionIndex");
                    OnPropertyChanged("IsSearchTypeRequired");
                }
            }
        }

        /// <summary>
        /// The search type is only needed when the transition option is not 0.
        /// </summary>
        public bool IsSearchTypeRequired
        {
            get
            {
                if (TransitionOptionIndex == 0)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Returns 1 when no setting is loaded. A notification is raised only when the stored value
        /// actually changes.
        /// </summary>
        public int SearchTypeIndex
        {
            get
            {
                if (_autoFocusSetting != null)
                    return _autoFocusSetting.SearchType;
                return 1;
            }
            set
            {
                if (value != _autoFocusSetting.SearchType)
                {
                    _autoFocusSetting.SearchType = value;
                    OnPropertyChanged("SearchTypeIndex");
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, this one raises its notification on every assignment, even
        /// when the value is the same.
        /// </summary>
        public bool IsAutoResizeFrame
        {
            get
            {
                if (_displaySizeSetting != null)
                    return _displaySizeSetting.IsAutoResize;
                return false;
            }
            set
            {
                _displaySizeSetting.IsAutoResize = value;
                OnPropertyChanged("IsAutoResizeFrame");
            }
        }

        /// <summary>
        /// The three frame-size thresholds live in fields of this class, not in a settings object.
        /// A change raises ThresholdHeaderCaption but not the property's own name.
        /// </summary>
        public string FrameSizeThreshold1x1
        {
            get {
                    return _frameSizeThreshold1x1;
                }
            set {
                if (_frameSizeThreshold1x1 != value)
                {
                    _frameSizeThreshold1x1 = value;
                    OnPropertyChanged("ThresholdHeaderCaption");
                } }
        }

        /// <summary>
        /// Same pattern as FrameSizeThreshold1x1. The string comparison is by value.
        /// </summary>
        public string FrameSizeThreshold2x2
        {
            get
            {
                return _frameSizeThreshold2x2;
            }
            set
            {
                if (_frameSizeThreshold2x2 != value)
                {
                    _frameSizeThreshold2x2 = value;
                    OnPropertyChanged("ThresholdHeaderCaption");
                }
            }
        }

        /// <summary>
        /// Same pattern as FrameSizeThreshold1x1, for the 3x2 size.
        /// </summary>
        public string FrameSizeThreshold3x2
        {
            get
            {
                return _frameSizeThreshold3x2;
            }
            set
            {
                if (_frameSizeThreshold3x2 != value)
                {
                    _frameSizeThreshold3x2 = value;
                    OnPropertyChanged("ThresholdHeaderCaption");
                }
            }
        }

        /// <summary>
        /// The getter does more than read. When auto focus is at index 0 it forces
        /// IsAutoImageConfirmRequired to false before returning false. A binding that reads this
        /// property can therefore clear the auto-confirm setting.
        /// </summary>
        public bool EnableAutoImageConfirmRequired
        {
            get
            {
                if (AutoFocusSelectedIndex == 0)
                {
                    // This goes through the IsAutoImageConfirmRequired setter, which raises a
                    // notification only if auto-confirm was on.
                    IsAutoImageConfirmRequired = false;
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns false when no confirm info is loaded. The setter raises a notification only when
        /// the flag actually flips.
        /// </summary>
        public bool IsAutoImageConfirmRequired
        {
            get
            {
                if (_autoImageConfirmInfo != null)
                    return _autoImageConfirmInfo.IsAutoConfirm;
                return false;
            }
            set
            {
                if (_autoImageConfirmInfo.IsAutoConfirm != value)
                {
                    _autoImageConfirmInfo.IsAutoConfirm = value;
                    OnPropertyChanged("IsAutoImageConfirmRequired");
                }
            }
        }

        /// <summary>
        /// Has no setter and always returns false.
        /// </summary>
        public bool EnableDisplayOutputButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Falls back to true when no output setting is loaded. Changes are stored without any
        /// notification.
        /// </summary>
        public bool DisplayOutputBUtton
        {
            get
            {
                if (_outputSetting != null)
                    return _outputSetting.OutputButton;
                return true;
            }
            set
            {
                _outputSetting.OutputButton = value;
            }
        }

        /// <summary>
        /// Shares _outputTabSetting.Destination with DisplayTabOptionIndex. Setting either one
        /// raises notifications for both, so two controls bound to the same value stay in step. The
        /// fallbacks differ: this property returns 1 and the other returns 0.
        /// </summary>
        public int DestinationOnOutputButton
        {
            get
            {
                if (_outputTabSetting != null)
                    return _outputTabSetting.Destination;
                return 1;
            }
            set
            {
                // A value of -1 is ignored and leaves the stored destination unchanged.
                if (value != -1)
                {
                    _outputTabSetting.Destination = value;
                    OnPropertyChanged("DestinationOnOutputButton");
                    OnPropertyChanged("DisplayTabOptionIndex");
                }
            }
        }

        /// <summary>
        /// The destination used when a study completes is kept in its own setting, separate from
        /// the output-button destination. It ignores -1 and raises no notification.
        /// </summary>
        public int DestinationOnStudyComplete
        {
            get
            {
                if (_outputEndExposeSetting != null)
                {
                    return _outputEndExposeSetting.Destination;
                }
                return 1;
            }
            set
            {
                if (value != -1)
                    _outputEndExposeSetting.Destination = value;
            }
        }

        /// <summary>
        /// The order list counts as visible when the entry named "leftcontrolpanel" lists the
        /// order-list extender. The names are compared in lower case, so differences in case do not
        /// matter.
        /// </summary>
        public bool OrderListVisiblity
        {
            get
            {
                if (_uiArrangementInfoSetting != null)
                {
                    // Only the first control panel with a matching name is looked at.
                    var controlPanelInfo =
                        _uiArrangementInfoSetting.ControlPanelUiArrangementList.Where(
                            c => c.PositionName.ToLower() == "leftcontrolpanel").FirstOrDefault();

                    if (controlPanelInfo != null)
                    {
                        var orderListInfo =
                            controlPanelInfo.UiTypeList.Where(
                                c => c.DomainExtenderName.ToLower() == "orderlistdomainextender").FirstOrDefault();

                        // A panel that exists without the extender reads as false.
                        if (orderListInfo != null)
                            return true;
                        return false;
                    }
                    // A missing panel, or a missing arrangement setting, reads as true. This is
                    // the visible default.
                    return true;
                }
                return true;
            }
            // The setter adds or removes the extender entry in the panel's UiTypeList. It changes
            // nothing when the panel is missing and raises no notification.
            set
            {
                var controlPanelInfo =
                    _uiArrangementInfoSetting.ControlPanelUiArrangementList.Where(
                        c => c.PositionName.ToLower() == "leftcontrolpanel").FirstOrDefault();
                
                if (value)
                {
                    if (controlPanelInfo != null)
                    {
                        var orderListInfo =
                            controlPanelInfo.UiTypeList.Where(
                                c => c.DomainExtenderName.ToLower() == "orderlistdomainextender").FirstOrDefault();

                        // The entry is added only if it is absent, so setting true twice gives one
                        // entry, not two. A new entry gets Order 1.
                        if (orderListInfo == null)
                        {
                            controlPanelInfo.UiTypeList.Add(new Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain.ControlPanelUiTypeInfo
                            {
                                DomainExtenderName = "OrderListDomainExtender",
                                Order = 1
                            });
                        }
                    }
                }
                else
                {
                    // Removing takes out only the first matching entry. Setting false when the
                    // entry is already gone does nothing.
                    if (controlPanelInfo != null)
                    {
                        var orderListInfo =
                            controlPanelInfo.UiTypeList.Where(
                                c => c.DomainExtenderName.ToLower() == "orderlistdomainextender").FirstOrDefault();

                        if (orderListInfo != null)
                        {
                            controlPanelInfo.UiTypeList.Remove(orderListInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Defaults to true when no overlay setting is loaded. This is the only overlay flag in
        /// this group that raises a notification, and only when the value changes.
        /// </summary>
        public bool MarkerStampVisibility
        {
            get
            {
                if (_imageAreaOverlaySetting != null)
                    return _imageAreaOverlaySetting.MarkerAndStampArea;
                return true;
            }
            set
            {
                if (_imageAreaOverlaySetting.MarkerAndStampArea != value)
                {
                    _imageAreaOverlaySetting.MarkerAndStampArea = value;
                    OnPropertyChanged("MarkerStampVisibility");
                }
            }
        }

        /// <summary>
        /// The scale, film notch and text annotation flags default to false and are stored without
        /// notification.
        /// </summary>
        public bool ScaleVisibility
        {
            get
            {
                if (_imageAreaOverlaySetting != null)
                    return _imageAreaOverlaySetting.Scale;
                return false;
            }
            set
            {
                _imageAreaOverlaySetting.Scale = value;
            }
        }

        public bool FilmNotchVisibility
        {
            get
            {
                if (_imageAreaOverlaySetting != null)
                    return _imageAreaOverlaySetting.FilmNotch;
                return false;
            }
            set
            {
                _imageAreaOverlaySetting.FilmNotch = value;
            }
        }

        public bool TextAnnotationVisibilty
        {
            get
            {
                if (_imageAreaOverlaySetting != null)
                    return _imageAreaOverlaySetting.TextAnnotation;
                return false;
            }
            set
            {
                _imageAreaOverlaySetting.TextAnnotation =value;
            }
        }

        /// <summary>
        /// The common, normal and mammography overlay flags default to true when no setting is
        /// loaded. They are stored without notification.
        /// </summary>
        public bool CommonOverlayVisibilty
        {
            get
            {
                if (_genericOverlayShowSetting != null)
                    return _genericOverlayShowSetting.IsCommonDisplay;
                return true;
            }
            set
            {
                _genericOverlayShowSetting.IsCommonDisplay = value;
            }
        }

        public bool NormalOverlayVisibility
        {
            get
            {
                if (_genericOverlayShowSetting != null)
                    return _genericOverlayShowSetting.IsNormalDisplay;
                return true;
            }
            set
            {
                _genericOverlayShowSetting.IsNormalDisplay = value;
            }
        }

        public bool MammoOverlayVisibility
        {
            get
            {
                if (_genericOverlayShowSetting != null)
                    return _genericOverlayShowSetting.IsMammoDisplay;
                return true;
            }
            set
            {
                _genericOverlayShowSetting.IsMammoDisplay = value;
            }
        }

        /// <summary>
        /// Index of the button that starts toggled on. It reads 0 when no setting is loaded, and -1
        /// is ignored.
        /// </summary>
        public int ImageAdjustmentOptionIndex
        {
            get
            {
                if (_settingInfo != null)
                    return _settingInfo.ToggleBtnInit;
                return 0;
            }
            set
            {
                if (value != -1)
                    _settingInfo.ToggleBtnInit = value;
            }
        }

        /// <summary>
        /// A second view of the output-tab destination that DestinationOnOutputButton also uses.
        /// Its setter raises notifications for both properties.
        /// </summary>
        public int DisplayTabOptionIndex
        {
            get
            {
                if (_outputTabSetting != null)
                {
                   return _outputTabSetting.Destination;
                }
                return 0;
            }
            set
            {
                if (value != -1)
                {
                    _outputTabSetting.Destination = value;
                    OnPropertyChanged("DestinationOnOutputButton");
                    OnPropertyChanged("DisplayTabOptionIndex");
                }
            }
        }

        /// <summary>
        /// The six exposure setup flags read from a nested XComSetupInfo object. They default to
        /// true when no plug-in setting is loaded, and are written without notification.
        /// </summary>
        public bool DRExpConditionSetup
        {
            get
            {
                if (_xComPlugInSettings != null)
                    return _xComPlugInSettings.XComSetupInfo.DRExpConditionSetup;
                return true;
            }
            set
            {
                _xComPlugInSettings.XComSetupInfo.DRExpConditionSetup = value;
            }
        }
        public bool DRExpResultSetup
        {
            get
            {
                if (_xComPlugInSettings != null)
                {
                    return _xComPlugInSettings.XComSetupInfo.DRExpResultSetup;
                }
                return true;
            }
            set
            {
                _xComPlugInSettings.XComSetupInfo.DRExpResultSetup = value;
            }
        }
        public bool CRExpConditionSetup
        {
            get
            {
                if (_xComPlugInSettings != null)
                {
                    return _xComPlugInSettings.XComSetupInfo.CRExpConditionSetup;
                }
                return true;
            }
            set
            {
                _xComPlugInSettings.XComSetupInfo.CRExpConditionSetup = value;
            }
        }
        public bool CRExpResultSetup
        {
            get
            {
                if (_xComPlugInSettings != null)
                    return _xComPlugInSettings.XComSetupInfo.CRExpResultSetup;
                return true;
            }
            set
            {
                _xComPlugInSettings.XComSetupInfo.CRExpResultSetup = value;
            }
        }
        public bool MammoExpConditionSetup
        {
            get
            {
                if (_xComPlugInSettings != null)
                    return _xComPlugInSettings.XComSetupInfo.MammoExpConditionSetup;
                return true;
            }
            set
            {
                _xComPlugInSettings.XComSetupInfo.MammoExpConditionSetup = value;
            }
        }
        public bool MammoExpResultSetup
        {
            get
            {
                if (_xComPlugInSettings != null)
                    return _xComPlugInSettings.XComSetupInfo.MammoExpResultSetup;
                return true;
            }
            set
            {
                _xComPlugInSettings.XComSetupInfo.MammoExpResultSetup = value;
            }
        }

        /// <summary>
        /// Uses only the first entry of ActiveControlPanelList. It maps the name of the extender
        /// shown for an unexposed image to a selector index from 0 to 4.
        /// </summary>
        public int UnexposedImageSelection
        {
            get
            {
                if (_activeControlPanelSetting != null)
                {
                    // The name is lower-cased and trimmed before matching. A stored
                    // "OverLayControlPanel" therefore matches "overlaycontrolpanel" and reads as
                    // 3, which makes the setter's output read back to the same index.
                    switch (_activeControlPanelSetting.ActiveControlPanelList[0].ConditionNotExposeDomainExtenderName.ToLower().Trim())
                    {
                        case "imageadjustmentdomainextender":
                            return 0;
                        case "imgreadsettingdomainextender":
                            return 1;
                        case "xcomparentdomainextender":
                            return 2;
                        case "overlaycontrolpanel":
                            return 3;
                        case "imageoutputconditiondomainextender":
                            return 4;
                    }
                    // Any unrecognised name, and a missing setting, reads as 2. That is the same
                    // extender the setter writes for an out-of-range value, so the default is
                    // consistent in both directions.
                    return 2;
                }
                return 2;
            }
            set
            {
                // The value -1 leaves the stored name as it is. Every other value writes a name.
                if (value != -1)
                {
                    string ImageType = string.Empty;
                    switch (value)
                    {
                        case 0:
                            ImageType = "ImageAdjustmentDomainExtender";
                            break;
                        case 1:
                            ImageType = "ImgReadSettingDomainExtender";
                            break;
                        case 2:
                            ImageType = "XComParentDomainExtender";
                            break;
                        case 3:
                            ImageType = "OverLayControlPanel";
                            break;
                        case 4:
                            ImageType = "ImageOutputConditionDomainExtender";
                            break;
                        // For example, a value of 7 writes "XComParentDomainExtender", which then
                        // reads back as 2.
                        default:
                            ImageType = "XComParentDomainExtender";
                            break;
                    }
                    // Only the first active control panel is updated. Any other entries in the
                    // list are left as they were.
                    _activeControlPanelSetting.ActiveControlPanelList[0].ConditionNotExposeDomainExtenderName = ImageType;
                }

            }
        }

        /// <summary>
        /// Works like UnexposedImageSelection, but for the exposed-image extender name. Here both
        /// unknown names and out-of-range values fall back to index 0, the image adjustment
        /// extender.
        /// </summary>
        public int ExposedImageSelection
        {
            get
            {
                if (_activeControlPanelSetting != null)
                {
                    switch (_activeControlPanelSetting.ActiveControlPanelList[0].ConditionExposeDomainExtenderName.ToLower().Trim())
                    {
                        case "imageadjustmentdomainextender":
                            return 0;
                        case "imgreadsettingdomainextender":
                            return 1;
                        case "xcomparentdomainextender":
                            return 2;
                        case "overlaycontrolpanel":
                            return 3;
                        case "imageoutputconditiondomainextender":
                            return 4;
                    }
                    // An unmatched stored name reads as 0.
                    return 0;
                }
                return 0;
            }
            set
            {
                if (value != -1)
                {
                    string ImageType = string.Empty;
                    switch (value)
                    {
                        case 0:
                            ImageType = "ImageAdjustmentDomainExtender";
                            break;
                        case 1:
                            ImageType = "ImgReadSettingDomainExtender";
                            break;
                        case 2:
                            ImageType = "XComParentDomainExtender";
                            break;
                        case 3:
                            ImageType = "OverLayControlPanel";
                            break;
                        case 4:
                            ImageType = "ImageOutputConditionDomainExtender";
                            break;
                        default:
                            ImageType = "ImageAdjustmentDomainExtender";
                            break;
                    }
                    _activeControlPanelSetting.ActiveControlPanelList[0].ConditionExposeDomainExtenderName = ImageType;
                }
            }
        }

        /// <summary>
        /// Maps the slidable flag to a selector index, with 1 for slidable and 0 for fixed. A
        /// missing position setting reads as 1.
        /// </summary>
        public int DisplayModeSelected
        {
            get
            {
                if (_positionInfo != null)
                {
                    if (_positionInfo.IsSlidable)
                        return 1;
                    return 0;
                }
                return 1;
            }
            set
            {
                // Only 0 clears the flag. Any other value, -1 included, makes the panel slidable.
                if (value == 0)
                    _positionInfo.IsSlidable = false;
                else
                    _positionInfo.IsSlidable = true;
            }
        }

        /// <summary>
        /// Three states for the System toolbar button. 0 means there is no arrangement entry with
        /// its id, 1 means an entry shown constantly, and 2 means an entry that is not shown
        /// constantly.
        /// </summary>
        public int ButtonDisplaySystem
        {
            get
            {
                if (_uiArrangementInfoSetting != null)
                {
                    var toolBarInfo = _uiArrangementInfoSetting.ToolBarUiArrangementList.Where(c => c.Id == (int)ToolBarButton.System).FirstOrDefault();
                    // Only the first entry with the System id is used.
                    if (toolBarInfo == null)
                        return 0;
                    else if(toolBarInfo.IsConstantlyDisplay)
                        return 1;
                    else
                        return 2;
                }
                return 0;
            }
            // The setter changes nothing when no arrangement setting is loaded.
            set
            {
                if (_uiArrangementInfoSetting != null)
                {
                    var toolBarInfo = _uiArrangementInfoSetting.ToolBarUiArrangementList.Where(c => c.Id == (int)ToolBarButton.System).FirstOrDefault();
                    if (toolBarInfo != null)
                    {
                        // Value 0 removes the existing entry from the toolbar list.
                        if (value == 0)
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Remove(toolBarInfo);
                        if (value == 1)
                            toolBarInfo.IsConstantlyDisplay = true;
                        else
                            toolBarInfo.IsConstantlyDisplay = false;
                    }
                    else
                    {
                        // When no entry exists, 1 or 2 adds one with Order 1 under
                        // ImageAcquisitionDomain. Value 0 adds nothing.
                        if (value == 1)
                        {
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Add(new ToolBarUiArrangementInfo
                            {
                                Id = (int)ToolBarButton.System,
                                IsConstantlyDisplay = true,
                                Order = 1,
                                ParentUiTypeName = "ImageAcquisitionDomain",
                                ToolBarPosition = "Fuction"
                            });
                        }
                        else if (value == 2)
                        {
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Add(new ToolBarUiArrangementInfo
                            {
                                Id = (int)ToolBarButton.System,
                                IsConstantlyDisplay = false,
                                Order = 1,
                                ParentUiTypeName = "ImageAcquisitionDomain",
                                ToolBarPosition = "Fuction"
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like ButtonDisplaySystem, for the body-part-select button. Newly added entries get
        /// Order 4.
        /// </summary>
        public int ButtonDisplayPartSelection
        {
            get
            {
                if (_uiArrangementInfoSetting != null)
                {
                    var toolBarInfo = _uiArrangementInfoSetting.ToolBarUiArrangementList.Where(c => c.Id == (int)ToolBarButton.RequestBodyPartSelect).FirstOrDefault();
                    if (toolBarInfo == null)
                        return 0;
                    else if (toolBarInfo.IsConstantlyDisplay)
                        return 1;
                    else
                        return 2;
                }
                return 0;
            }
            set
            {
                if (_uiArrangementInfoSetting != null)
                {
                    var toolBarInfo = _uiArrangementInfoSetting.ToolBarUiArrangementList.Where(c => c.Id == (int)ToolBarButton.RequestBodyPartSelect).FirstOrDefault();
                    if (toolBarInfo != null)
                    {
                        if (value == 0)
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Remove(toolBarInfo);
                        // Value 1 turns constant display on, and any other value turns it off.
                        if (value==1)
                            toolBarInfo.IsConstantlyDisplay = true;
                        else
                            toolBarInfo.IsConstantlyDisplay = false;
                    }
                    else
                    {
                        // With no existing entry, only the values 1 and 2 create one.
                        if (value == 1)
                        {
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Add(new ToolBarUiArrangementInfo
                            {
                                Id = (int)ToolBarButton.RequestBodyPartSelect,
                                IsConstantlyDisplay = true,
                                Order = 4,
                                ParentUiTypeName = "ImageAcquisitionDomain",
                                ToolBarPosition = "Fuction"
                            });
                        }
                        else if (value == 2)
                        {
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Add(new ToolBarUiArrangementInfo
                            {
                                Id = (int)ToolBarButton.RequestBodyPartSelect,
                                IsConstantlyDisplay = false,
                                Order = 4,
                                ParentUiTypeName = "ImageAcquisitionDomain",
                                ToolBarPosition = "Fuction"
                            });
                        }    
                    }
                }
            }
        }

        /// <summary>
        /// Works like ButtonDisplaySystem, for the exposure-condition detail edit button. Newly
        /// added entries get Order 6.
        /// </summary>
        public int ButtonDisplayExposureConditionDetailEdit
        {
            get
            {
                if (_uiArrangementInfoSetting != null)
                {
                    var toolBarInfo = _uiArrangementInfoSetting.ToolBarUiArrangementList.Where(c => c.Id == (int)ToolBarButton.ExposureConditionDetailEdit).FirstOrDefault();
                    if (toolBarInfo == null)
                        return 0;
                    else if (toolBarInfo.IsConstantlyDisplay)
                        return 1;
                    else
                        return 2;
                }
                return 0;
            }
            set
            {
                if (_uiArrangementInfoSetting != null)
                {
                    var toolBarInfo = _uiArrangementInfoSetting.ToolBarUiArrangementList.Where(c => c.Id == (int)ToolBarButton.ExposureConditionDetailEdit).FirstOrDefault();
                    if (toolBarInfo != null)
                    {
                        // Value 0 removes the button's entry, so it later reads back as 0.
                        if (value == 0)
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Remove(toolBarInfo);
                        if (value == 1)
                            toolBarInfo.IsConstantlyDisplay = true;
                        else
                            toolBarInfo.IsConstantlyDisplay = false;
                    }
                    else
                    {
                        // Value 1 adds the entry with constant display on, and value 2 adds it
                        // with constant display off.
                        if (value == 1)
                        {
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Add(new ToolBarUiArrangementInfo
                            {
                                Id = (int)ToolBarButton.ExposureConditionDetailEdit,
                                IsConstantlyDisplay = true,
                                Order = 6,
                                ParentUiTypeName = "ImageAcquisitionDomain",
                                ToolBarPosition = "Fuction"
                            });
                        }
                        else if (value == 2)
                        {
                            _uiArrangementInfoSetting.ToolBarUiArrangementList.Add(new ToolBarUiArrangementInfo
                            {
                                Id = (int)ToolBarButton.ExposureConditionDetailEdit,
                                IsConstantlyDisplay = false,
                                Order = 6,
                                ParentUiTypeName = "ImageAcquisitionDomain",
                                ToolBarPosition = "Fuction"
                            });
                        }
                    }
                }
            }
        }

        #endregion         
    }
}
