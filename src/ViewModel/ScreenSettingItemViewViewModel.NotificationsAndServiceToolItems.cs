/*
 * Keeps a screen-settings view model in step with the settings objects it wraps. One method reads
 * stored touch-command assignments into eight int fields, defaults any missing slot to
 * CommandType.None, and then announces all eight properties. A family of Notify methods each raise
 * the change notices for the properties tied to one settings group, so bindings re-read them. The
 * Notify methods change no state, so whatever assigns the underlying settings must run before
 * them. The remaining members are bound properties: two lazily built commands, a visibility gated
 * on a service password, display flags stored in the user info, and an emergency-patient flag
 * spread over three patient-layout entries.
 */
using System;
using System.Linq;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
using Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting;
using System.ComponentModel;
using System.Windows.Input;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {

        /// <summary>
        /// 各コマンドの名称を設定
        /// </summary>
        private void InitializeCommandSortInfos()
        {
            // When no sort list is loaded, the method returns without touching the eight fields or
            // raising any notice, so their earlier values stay in place.
            if (_commandSortInfoList != null)
            {
                // 未露出：未露出OFF、IAアイコンクリック
                var commandSort1 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Image
                            && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                            && c.TouchMode == TouchMode.SingleTouch)
                        .FirstOrDefault();
                // The eight lookups cover every combination of area (Image, Condition), exposure
                // state (Unexposed, Exposed) and touch mode (Single, Double). FirstOrDefault takes
                // the first matching entry in SortList order, so a second entry for the same
                // combination is ignored. For example, if the list holds
                // Image/Unexposed/SingleTouch twice, only the first entry's CommandType is stored
                // here.
                if (commandSort1 != null)
                {
                    // The command is kept as the int value of its CommandType, not as the enum
                    // itself.
                    _unexposed_ImageArea_SingleTouch = (int)commandSort1.CommandType;
                }
                else
                {
                    // With no stored entry for this slot, the command is CommandType.None, the
                    // same fallback as every other slot below.
                    _unexposed_ImageArea_SingleTouch = (int)CommandType.None;
                }

                // 未露出：未露出OFF、IAアイコンダブルクリック
                var commandSort2 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Image
                            && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                            && c.TouchMode == TouchMode.DoubleTouch)
                        .FirstOrDefault();
                if (commandSort2 != null)
                {
                    _unexposed_ImageArea_DoubleTouch = (int)commandSort2.CommandType;
                }
                else
                {
                    _unexposed_ImageArea_DoubleTouch = (int)CommandType.None;
                }

                // 露出済：露出ON、IAアイコンクリック
                var commandSort3 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Image
                            && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                            && c.TouchMode == TouchMode.SingleTouch)
                        .FirstOrDefault();
                if (commandSort3 != null)
                {
                    _exposed_ImageArea_SingleTouch = (int)commandSort3.CommandType;
                }
                else
                {
                    _exposed_ImageArea_SingleTouch = (int)CommandType.None;
                }

                // 露出済：露出ON、IAアイコンダブルクリック
                var commandSort4 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Image
                            && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                            && c.TouchMode == TouchMode.DoubleTouch)
                        .FirstOrDefault();
                if (commandSort4 != null)
                {
                    _exposed_ImageArea_DoubleTouch = (int)commandSort4.CommandType;
                }
                else
                {
                    _exposed_ImageArea_DoubleTouch = (int)CommandType.None;
                }

                // 未露出：未露出OFF、電球アイコンクリック
                var commandSort5 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Condition
                            && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                            && c.TouchMode == TouchMode.SingleTouch)
                        .FirstOrDefault();
                // From here the same four state and touch combinations repeat for the Condition
                // area instead of the Image area.
                if (commandSort5 != null)
                {
                    _unexposed_ExposureCondition_SingleTouch = (int)commandSort5.CommandType;
                }
                else
                {
                    _unexposed_ExposureCondition_SingleTouch = (int)CommandType.None;
                }

                // 未露出：未露出OFF、電球アイコンダブルクリック
                var commandSort6 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Condition
                            && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                            && c.TouchMode == TouchMode.DoubleTouch)
                        .FirstOrDefault();
                if (commandSort6 != null)
                {
                    _unexposed_ExposureCondition_DoubleTouch = (int)commandSort6.CommandType;
                }
                else
                {
                    _unexposed_ExposureCondition_DoubleTouch = (int)CommandType.None;
                }

                // 露出済：露出ON、電球アイコンクリック
                var commandSort7 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Condition
                            && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                            && c.TouchMode == TouchMode.SingleTouch)
                        .FirstOrDefault();
                if (commandSort7 != null)
                {
                    _exposed_ExposureCondition_SingleTouch = (int)commandSort7.CommandType;
                }
                else
                {
                    _exposed_ExposureCondition_SingleTouch = (int)CommandType.None;
                }

                // 露出済：露出ON、電球アイコンダブルクリック
                var commandSort8 = _commandSortInfoList.SortList
                    .Where(c => c.SelectArea == SelectArea.Condition
                            && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                            && c.TouchMode == TouchMode.DoubleTouch)
                        .FirstOrDefault();
                if (commandSort8 != null)
                {
                    _exposed_ExposureCondition_DoubleTouch = (int)commandSort8.CommandType;
                }
                else
                {
                    _exposed_ExposureCondition_DoubleTouch = (int)CommandType.None;
                }

                // Notices are raised only after all eight fields are assigned, so a binding that
                // reacts to one property already sees the other seven new values. Each name must
                // match its property name exactly as spelled, because a name that matches no
                // property updates no binding and raises no error.
                OnPropertyChanged("Unexposed_ImageArea_SingleTouch");
                OnPropertyChanged("Unexposed_ImageArea_DoubleTouch");
                OnPropertyChanged("Exposed_ImageArea_SingleTouch");
                OnPropertyChanged("Exposed_ImageArea_DoubleTouch");
                OnPropertyChanged("Unexposed_ExposureCondition_SingleTouch");
                OnPropertyChanged("Unexposed_ExposureCondition_DoubleTouch");
                OnPropertyChanged("Exposed_ExposureCondition_SingleTouch");
                OnPropertyChanged("Exposed_ExposureCondition_DoubleTouch");
            }

        }

        /// <summary>
        /// 患者情報設定画面→患者情報エリアの設定を通知する
        /// </summary>
        private void NotifyPatientInfoLayoutSettingChange()
        {
            // Only names are raised here; each getter reads the current layout settings when the
            // binding re-reads it, so this must run after those settings are assigned.
            OnPropertyChanged("EmergencyPatientColumnVisibility");
       
            OnPropertyChanged("WarningVisibility");
            OnPropertyChanged("DescribeDiagnosisDuringCheckupVisibility");
            OnPropertyChanged("MedicalNotesVisibility");
            OnPropertyChanged("AllergyVisibility");
            OnPropertyChanged("AdditionalMedicalHistoryVisibility");
            OnPropertyChanged("PregnantVisibility");
            OnPropertyChanged("SpecialAssistanceVisibility");
            OnPropertyChanged("PatientVisibility");
            OnPropertyChanged("PatientConfidentialDataVisibility");
            OnPropertyChanged("AdministrationofMedicationVisibility");
        }

        private void NotifyImageAcquisitionConditionSettingChange() 
        {
            // Like the other Notify methods, this only prompts bindings to re-read these three
            // properties from whatever the settings now hold.
            OnPropertyChanged("IsPerformAutoRegistration");
            OnPropertyChanged("IsPreviousStatusNeeded");
            OnPropertyChanged("DefaultBodyPartNumber");
        }

        private void NotifyExternalLayouterSettingChange()
        {
            // The window identifier and both coordinates are announced together, so a binding
            // never pairs a new X with an old Y.
            OnPropertyChanged("WindowID");
            OnPropertyChanged("WindowX");
            OnPropertyChanged("WindowY");
        }

        private void NotifyUIArrangementInfoSettingChange()
        {
            OnPropertyChanged("SendPreviewTabVisibilty");

            OnPropertyChanged("OrderListVisiblity");

            OnPropertyChanged("ButtonDisplaySystem");
            OnPropertyChanged("ButtonDisplayPartSelection");
            OnPropertyChanged("ButtonDisplayExposureConditionDetailEdit");
            OnPropertyChanged("ButtonDisplayViewerScreen");
            OnPropertyChanged("ButtonDisplaySuspend");
            OnPropertyChanged("ButtonDisplayStudyComplete");
        }

        /// <summary>
        /// ダブルタッチ設定(フィルム状態)
        /// </summary>
        private void NotifyActiveControlPanelSettingChange()
        {
            // Re-announces the selection properties for both the unexposed and the exposed image
            // state.
            OnPropertyChanged("UnexposedImageSelection");
            OnPropertyChanged("ExposedImageSelection");
        }

        private void NotifySettingInfoChange()
        {
            OnPropertyChanged("ImageAdjustmentOptionIndex");
        }

        private void NotifyXcomPluginSettingChange()
        {
            // One condition-setup and one result-setup notice is raised for each of the DR, CR and
            // Mammo groups.
            OnPropertyChanged("DRExpConditionSetup");
            OnPropertyChanged("DRExpResultSetup");
            OnPropertyChanged("CRExpConditionSetup");
            OnPropertyChanged("CRExpResultSetup");
            OnPropertyChanged("MammoExpConditionSetup");
            OnPropertyChanged("MammoExpResultSetup");
        }

        private void NotifyGenericOverlayShowSettingChange()
        {
            OnPropertyChanged("CommonOverlayVisibilty");
            OnPropertyChanged("NormalOverlayVisibility");
            OnPropertyChanged("MammoOverlayVisibility");
        }

        private void NotifyImageAreaOverlaySettingChange()
        {
            OnPropertyChanged("MarkerStampVisibility");
            OnPropertyChanged("ScaleVisibility");
            OnPropertyChanged("FilmNotchVisibility");
            OnPropertyChanged("TextAnnotationVisibilty");
        }

        private void NotifyEndExposeSettingChange()
        {
            OnPropertyChanged("DestinationOnStudyComplete");
        }

        private void NotifyOutputTabSettingChange()
        {
            OnPropertyChanged("DestinationOnOutputButton");
            OnPropertyChanged("DisplayTabOptionIndex");
        }

        private void NotifyOutputSettingChange()
        {
            OnPropertyChanged("DisplayOutputBUtton");
        }

        /// <summary>
        /// Raises the change notices for the auto-confirm flag and its enable flag. The enable flag is
        /// raised here because its getter writes _autoImageConfirmInfo, which is assigned just before.
        /// </summary>
        private void NotifyAutoImageConfirmSettingChange()
        {
            OnPropertyChanged("IsAutoImageConfirmRequired");
            OnPropertyChanged("EnableAutoImageConfirmRequired");
        }

        private void NotifyDisplaySizeSettingChange()
        {
            OnPropertyChanged("IsAutoResizeFrame");
            OnPropertyChanged("FrameSizeThreshold1x1");
            OnPropertyChanged("FrameSizeThreshold2x2");
            OnPropertyChanged("FrameSizeThreshold3x2");
        }

        private void NotifySortInfoSetSettingChange()
        {
            OnPropertyChanged("IsAutoSortRequired");
        }

        /// <summary>
        /// Raises the change notices for the auto-focus selection, wait time, transition option,
        /// search type, and the enable flags of the transition option and the search type.
        /// </summary>
        private void NotifyAutoFocusSettingChange()
        {
            OnPropertyChanged("AutoFocusSelectedIndex");
            OnPropertyChanged("WaitTime");
            OnPropertyChanged("TransitionOptionIndex");
            OnPropertyChanged("SearchTypeIndex");
            OnPropertyChanged("IsAutoFocusNotRequired");
            OnPropertyChanged("IsSearchTypeRequired");
        }

        private void NotifyNGReasonSettingChange()
        {
            // The enable flag and all ten reason slots are re-announced together, whether or not
            // each one changed, because this method has no record of which ones did.
            OnPropertyChanged("IsNGReasonSettingRequired");
            OnPropertyChanged("NGReason1");
            OnPropertyChanged("NGReason2");
            OnPropertyChanged("NGReason3");
            OnPropertyChanged("NGReason4");
            OnPropertyChanged("NGReason5");
            OnPropertyChanged("NGReason6");
            OnPropertyChanged("NGReason7");
            OnPropertyChanged("NGReason8");
            OnPropertyChanged("NGReason9");
            OnPropertyChanged("NGReason10");
        }

        public ICommand BtnUp
        {
            get
            {
                // The command is built on the first read and then reused, so every binding to
                // BtnUp shares one command object. The lambda passes the command parameter on to
                // ButtonUpClick unchanged.
                if (_btnUp == null)
                    _btnUp = new RelayCommand(param => ButtonUpClick(param));
                return _btnUp;
            }
        }
        public ICommand BtnDown
        {
            get
            {
                // This follows the same lazy pattern as BtnUp and passes the parameter on to
                // ButtonDownClick.
                if (_btnDown == null)
                    _btnDown = new RelayCommand(param => ButtonDownClick(param));
                return _btnDown;
            }
        }

        public System.Windows.Visibility VisibleWhenServiceTool
        {
            get
            {
                // The service password is read from the display setting file and compared
                // regardless of letter case. The property is computed on each read and raises no
                // change notice of its own, so the binding only updates when something else raises
                // "VisibleWhenServiceTool".
                if (_password.Equals(_screenSettingDispSetting.ServiceToolPassword, StringComparison.OrdinalIgnoreCase))
                    return System.Windows.Visibility.Visible;
                else
                    return System.Windows.Visibility.Collapsed;
            }
        }
        

        #region 非表示項目(ネットワーク設定)

        #region XA呈示

        /// <summary>
        /// With no user info loaded the getter reports true and the setter does nothing. A notice
        /// is raised only when the value actually changes.
        /// </summary>
        public bool IsPhotographyDateTimeDisplayRequired
        {
            get
            {
                if(_userInfo != null)
                    return _userInfo.PhotographyDateTimeDisplay;
                return true;
            }
            set
            {
                if (_userInfo != null && _userInfo.PhotographyDateTimeDisplay != value)
                {
                    // The value is written into the user info object itself rather than into a
                    // field of this view model, so any reader of that same object sees the change.
                    _userInfo.PhotographyDateTimeDisplay = value;
                    OnPropertyChanged("IsPhotographyDateTimeDisplayRequired");
                }

            }
        }

        #endregion

        #region XA呈示

        /// <summary>
        /// Same rules as the shooting date-time flag: true when no user info is loaded, the setter
        /// then does nothing, and the notice is raised only on an actual change.
        /// </summary>
        public bool IsPhotographyRoomNameRequired
        {
            get
            {
                if (_userInfo != null)
                    return _userInfo.PhotographyRoomNameDisplay;
                return true;
            }
            set
            {
                if (_userInfo != null && _userInfo.PhotographyRoomNameDisplay != value)
                {
                    // As with the date-time flag, the new value lands in the user info object and
                    // the notice follows the write.
                    _userInfo.PhotographyRoomNameDisplay = value;
                    OnPropertyChanged("IsPhotographyRoomNameRequired");
                }
            }
        }
        #endregion

        #region XA呈示

        /// <summary>
        /// Same rules as the shooting date-time flag: true when no user info is loaded, the setter
        /// then does nothing, and the notice is raised only on an actual change.
        /// </summary>
        public bool IsEngineerNameRequired
        {
            get
            {
                if (_userInfo != null)
                    return _userInfo.EngineerNameDisplay;
                return true;
            }
            set
            {
                if (_userInfo != null && _userInfo.EngineerNameDisplay != value)
                {
                    _userInfo.EngineerNameDisplay = value;
                    OnPropertyChanged("IsEngineerNameRequired");
                }
            }
        }
        #endregion

        #region 患者情報設定
        public bool EmergencyPatientColumnVisibility
        {
            get
            {
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    // Each of the three layout entries is looked up once by its Target name and
                    // then cached in a field. Within this property, a cached entry is not looked
                    // up again, even if _patientInfoDisplayLayoutSetting is replaced later.
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = (from c in _patientInfoDisplayLayoutSetting.InfoItems
                                    where c.Target == "ImageAcquisitionConditionSettingDomain" select c).FirstOrDefault();

                    if (_layoutInfo2 == null)
                        _layoutInfo2 = (from c in _patientInfoDisplayLayoutSetting.InfoItems
                                     where c.Target == "ImageAcquisitionDomain" select c).FirstOrDefault();

                    if (_layoutInfo3 == null)
                        _layoutInfo3 = (from c in _patientInfoDisplayLayoutSetting.InfoItems
                                     where c.Target == "ViewerDomain" select c).FirstOrDefault();

                    // The column counts as visible only when all three entries are visible. For
                    // example, with IsVisibled true, true and false, the getter returns false. The
                    // setter writes one value to all three entries, so after it is set to true,
                    // the getter reads true.
                    return _layoutInfo1.IconItem.IsVisibled && _layoutInfo2.IconItem.IsVisibled && _layoutInfo3.IconItem.IsVisibled;
                    
                }
                // With no layout setting loaded, the column reports visible, and the setter below
                // changes nothing.
                return true;
            }
            set
            {
                // The setter repeats the getter's lookups, so it works even if the getter has
                // never been read.
                if (_patientInfoDisplayLayoutSetting != null)
                {
                    if (_layoutInfo1 == null)
                        _layoutInfo1 = (from c in _patientInfoDisplayLayoutSetting.InfoItems
                                     where c.Target == "ImageAcquisitionConditionSettingDomain"
                                     select c).FirstOrDefault();

                    if (_layoutInfo2 == null)
                        _layoutInfo2 = (from c in _patientInfoDisplayLayoutSetting.InfoItems
                                     where c.Target == "ImageAcquisitionDomain"
                                     select c).FirstOrDefault();

                    if (_layoutInfo3 == null)
                        _layoutInfo3 = (from c in _patientInfoDisplayLayoutSetting.InfoItems
                                     where c.Target == "ViewerDomain"
                                     select c).FirstOrDefault();

                    // The setter raises no change notice of its own;
                    // NotifyPatientInfoLayoutSettingChange raises the notice for this property.
                    _layoutInfo1.IconItem.IsVisibled = value;
                    _layoutInfo2.IconItem.IsVisibled = value;
                    _layoutInfo3.IconItem.IsVisibled = value;
                }
            }
        }

        #endregion

        #endregion
    }
}
