/*
 * Exposes settings-screen values as bindable properties of a partial view model, each reading or
 * writing fields of settings objects that the class shares across its parts. The eight
 * touch-command properties keep _commandSortInfoList.SortList in step with one int for each
 * combination of select area, acquisition state and touch mode. Each set clears the entries for
 * that combination and, unless the value is CommandType.None, adds one entry for the Default
 * device and one for the Tablet device. The other properties map UI-friendly types onto settings
 * fields: a string sort flag, whether the preview extender appears in the "work" arrangement, the
 * loss action rule, and six NG reason slots. Apart from the touch-command getters, every getter
 * falls back to a fixed value when its settings object is null, but the setters write through
 * without that check. The settings objects must therefore be loaded before the view writes any of
 * these properties.
 */
using System.ComponentModel;
using System.Linq;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel: INotifyPropertyChanged,IDataErrorInfo
    {
        #region 画質調整コマンドダブルタッチ（非撮影）
        /// <summary>
        /// Command assigned to a double touch on the image area before exposure, held as the int
        /// value of a CommandType. It is the pattern all eight touch properties follow, differing
        /// only in the area, state and touch mode they key on.
        /// </summary>
        public int Unexposed_ImageArea_DoubleTouch
        {
            // Returns only the stored int and does not rebuild it from SortList, so the two agree
            // only because every write goes through the setter.
            get { return _unexposed_ImageArea_DoubleTouch; }
            set
            {
                // Removing first, and for both device types at once, keeps repeated sets from
                // stacking entries. Setting ImageAdjustment twice still leaves two entries for
                // this key, not four. Setting ImageAdjustment and then None leaves none.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Image
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                                                          && c.TouchMode == TouchMode.DoubleTouch);
                _unexposed_ImageArea_DoubleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    // The int is cast to CommandType without a range check, so any value other
                    // than None produces a pair of entries.
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Image,
                        ImageAcquisitionState = ImageAcquisitionState.UnexposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    // Only ImageAdjustment gets a DomainName here; any other command type leaves
                    // DomainName at whatever CommandSortInfo starts with.
                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    // New entries are added after the removal above, so re-setting a property
                    // places its entries after those already in SortList rather than at their
                    // previous position.
                    _commandSortInfoList.SortList.Add(commandSortInfo);

                    // A second entry, identical except for the Tablet device type, lets both
                    // device variants carry the same command for this touch.
                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Image,
                        ImageAcquisitionState = ImageAcquisitionState.UnexposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion

        #region 画質調整コマンドシングルタッチ（撮影済み）
        /// <summary>
        /// Same pattern as above, keyed on the image area, the exposed state and a single touch.
        /// </summary>
        public int Exposed_ImageArea_SingleTouch
        {
            get { return _exposed_ImageArea_SingleTouch; }
            set
            {
                // Matching ExposedState and SingleTouch leaves the unexposed and double-touch
                // image-area entries as they are.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Image
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                                                          && c.TouchMode == TouchMode.SingleTouch);

                _exposed_ImageArea_SingleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    // Example: setting ImageAdjustment here yields a Default entry and a Tablet
                    // entry, each named ImageAdjustmentDomain, for the exposed image area.
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Image,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.SingleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);

                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Image,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.SingleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion

        #region 画質調整コマンドダブルタッチ（撮影済み）
        /// <summary>
        /// Same pattern as above, keyed on the image area, the exposed state and a double touch.
        /// </summary>
        public int Exposed_ImageArea_DoubleTouch
        {
            get { return _exposed_ImageArea_DoubleTouch; }
            set
            {
                // Only the exposed double-touch image-area entries are cleared; the other three
                // image-area keys keep theirs.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Image
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                                                          && c.TouchMode == TouchMode.DoubleTouch);

                _exposed_ImageArea_DoubleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Image,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);

                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Image,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion

        #region 撮影条件コマンドシングルタッチ（非撮影）
        /// <summary>
        /// Same pattern as above, keyed on the condition area, the unexposed state and a single
        /// touch.
        /// </summary>
        public int Unexposed_ExposureCondition_SingleTouch
        {
            get { return _unexposed_ExposureCondition_SingleTouch; }
            set
            {
                // Condition-area entries are matched separately from image-area ones, so this
                // removal never touches the entries written by the four image-area properties.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Condition
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                                                          && c.TouchMode == TouchMode.SingleTouch);

                _unexposed_ExposureCondition_SingleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.UnexposedState,
                        TouchMode = TouchMode.SingleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        // A condition-area command equal to ImageAdjustment is named the same way
                        // as on the image area.
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);

                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.UnexposedState,
                        TouchMode = TouchMode.SingleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion

        #region 撮影条件コマンドダブルタッチ（非撮影）
        /// <summary>
        /// Same pattern as above, keyed on the condition area, the unexposed state and a double
        /// touch.
        /// </summary>
        public int Unexposed_ExposureCondition_DoubleTouch
        {
            get { return _unexposed_ExposureCondition_DoubleTouch; }
            set
            {
                // Clears only the unexposed double-touch condition-area entries before the new
                // pair is added.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Condition
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.UnexposedState
                                                          && c.TouchMode == TouchMode.DoubleTouch);

                _unexposed_ExposureCondition_DoubleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.UnexposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);

                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.UnexposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion


        #region 撮影条件コマンドシングルタッチ（撮影済み）
        /// <summary>
        /// Same pattern as above, keyed on the condition area, the exposed state and a single
        /// touch.
        /// </summary>
        public int Exposed_ExposureCondition_SingleTouch
        {
            get { return _exposed_ExposureCondition_SingleTouch; }
            set
            {
                // The backing field is stored only after the matching entries are cleared, the
                // same order every touch setter uses.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Condition
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                                                          && c.TouchMode == TouchMode.SingleTouch);
                _exposed_ExposureCondition_SingleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.SingleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);                                        

                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.SingleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }
                    
                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion

        #region 撮影条件コマンドダブルタッチ（撮影済み）
        /// <summary>
        /// Same pattern as above, keyed on the condition area, the exposed state and a double
        /// touch.
        /// </summary>
        public int Exposed_ExposureCondition_DoubleTouch
        {
            get { return _exposed_ExposureCondition_DoubleTouch; }
            set
            {
                // Clears only the exposed double-touch condition-area entries before the new pair
                // is added.
                _commandSortInfoList.SortList.RemoveAll(c => c.SelectArea == SelectArea.Condition
                                                          && c.ImageAcquisitionState == ImageAcquisitionState.ExposedState
                                                          && c.TouchMode == TouchMode.DoubleTouch);
                _exposed_ExposureCondition_DoubleTouch = value;

                //設定なしの場合
                if (value != (int)CommandType.None)
                {
                    var commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Default
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);

                    commandSortInfo = new CommandSortInfo
                    {
                        SelectArea = SelectArea.Condition,
                        ImageAcquisitionState = ImageAcquisitionState.ExposedState,
                        TouchMode = TouchMode.DoubleTouch,
                        CommandType = (CommandType)value,
                        DeviceType = SelectDeviceType.Tablet
                    };

                    if (value == (int)CommandType.ImageAdjustment)
                    {
                        commandSortInfo.DomainName = "ImageAdjustmentDomain";
                    }

                    _commandSortInfoList.SortList.Add(commandSortInfo);
                }
            }
        }
        #endregion

        /// <summary>
        /// 優先度ソートするしないを取得もしくは設定する 
        /// </summary>
        public bool IsAutoSortRequired
        {
            // Defaults to true both when no sort settings are loaded and when SortFlag does not
            // parse as a boolean. bool.TryParse ignores case, so "True" and "true" both read as
            // true, while an unrecognised text such as "yes" falls back to true.
            get
            {
                if (_displaySortInfoSet != null)
                {
                    bool sortFlag;

                    if (bool.TryParse(_displaySortInfoSet.SortFlag, out sortFlag))
                        return sortFlag;
                    else
                        return true;
                }
                else
                    return true;
            }
            set
            {
                // Stores "true" or "false" in lower case, which the getter parses back to the same
                // value. Unlike the getter, this setter does not check _displaySortInfoSet for
                // null.
                _displaySortInfoSet.SortFlag = value.ToString().ToLower();
                OnPropertyChanged("IsAutoSortRequired");
            }
        }
  
        /// <summary>
        /// 撮影確認タブの可視性を設定・取得する 
        /// </summary>
        public bool SendPreviewTabVisibilty
        {
            // Returns false when no arrangement settings are loaded, before any list is examined.
            get
            {
                if (_uiArrangementInfoSetting == null)
                    return false;

                // Finds the arrangement whose position name is "work", compared case-insensitively
                // by lowering both sides. The preview tab counts as visible only if that
                // arrangement exists and lists an extender named HostOutputPreviewDomainExtender,
                // matched the same way.
                var ui = _uiArrangementInfoSetting.WorkUiArrangementList.Where(c => c.PositionName.ToLower() == "work").FirstOrDefault();
                // The null-conditional operator makes previewUi null when there is no "work"
                // arrangement, so that case also reads as hidden.
                var previewUi = ui?.UiTypeList.Where(c => c.DomainExtenderName.ToLower() == "hostoutputpreviewdomainextender").FirstOrDefault();

                if (previewUi != null)
                    return true;
                else
                    return false;               
            }
            // Repeats the getter's lookup, but without its null check on
            // _uiArrangementInfoSetting. With no "work" arrangement, both showing and hiding leave
            // the settings unchanged.
            set
            {
                var ui = _uiArrangementInfoSetting.WorkUiArrangementList.Where(c => c.PositionName.ToLower() == "work").FirstOrDefault();
                var previewUi = ui?.UiTypeList.Where(c => c.DomainExtenderName.ToLower() == "hostoutputpreviewdomainextender").FirstOrDefault();
                 
                // Showing adds an entry only when none is found, so setting true repeatedly never
                // creates duplicates.
                if (value)
                {
                    if (previewUi == null)
                    {
                        if (ui != null)
                        {
                            // The name is written in mixed case, which the lookups still match
                            // because they lower-case both sides; Order is fixed at 2.
                            ui.UiTypeList.Add(new WorkUiTypeInfo { DomainExtenderName = "HostOutputPreviewDomainExtender", Order = 2 });
                        }
                    }                                
                }
                else
                {
                    if (previewUi != null)
                    {
                        // ui is non-null here because previewUi could only be found through it.
                        // Only the first matching entry is removed.
                        ui.UiTypeList.Remove(previewUi);
                    }
                }
            }
        }

        /// <summary>
        /// PSN Lossの動作を取得もしくは設定する。
        /// </summary>
        public int LossActionRule
        {
            // Without image fixation settings, reports AbortImageFixation as the rule.
            get
            {
                if (_imageFixationSetting != null)
                    return _imageFixationSetting.LossActionRule;
                else
                    return (int)ImageLossActionRule.AbortImageFixation;
            }

            // Inhibited is never stored. Writing it stores AbortImageFixation instead, so a later
            // read returns AbortImageFixation. Any other int, including one outside
            // ImageLossActionRule, is stored as given. _imageFixationSetting must be non-null.
            set
            {
                if (value != (int)ImageLossActionRule.Inhibited)
                {
                    _imageFixationSetting.LossActionRule = value;
                }
                else
                {
                    _imageFixationSetting.LossActionRule = (int)ImageLossActionRule.AbortImageFixation;
                }
            }
        }
      
        /// <summary>
        /// NG理由設定するしないを取得もしくは設定する。
        /// </summary>
        public bool IsNGReasonSettingRequired
        {
            // Reads as false when no NG reason settings are loaded.
            get
            {
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonFlag;
                else
                    return false;
            }

            set
            {
                // Requires _ngReasonSetting to be loaded, unlike the getter; raises change
                // notification after the flag is written.
                _ngReasonSetting.NgReasonFlag = value;
                OnPropertyChanged("IsNGReasonSettingRequired");
            }

        }
        /// <summary>
        /// NG理由①を取得もしくは設定する。
        /// </summary>
        public string NGReason1
        {
            // NGReason1 to NGReason6 map to indices 0 to 5 of NgReasonList, so the list must hold
            // at least six entries for all six properties to work. A null _ngReasonSetting reads
            // as an empty string.
            get
            {
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[0]; 
                else
                    return string.Empty;
            }

            set
            {
                // Writes index 0 in place and raises no change notification, unlike
                // IsNGReasonSettingRequired; _ngReasonSetting must be non-null.
                _ngReasonSetting.NgReasonList[0] = value;
            }
        }
        /// <summary>
        /// NG理由②を取得もしくは設定する。
        /// </summary>
        public string NGReason2
        {
            get
            {
                // Index 1 holds the second reason.
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[1] ;
                else
                    return string.Empty;
            }

            set
            {
                // Writes index 1 in place, with the same non-null requirement as the other reason
                // setters.
                _ngReasonSetting.NgReasonList[1] = value;
            }
        }
        /// <summary>
        /// NG理由③を取得もしくは設定する。
        /// </summary>
        public string NGReason3
        {
            get
            {
                // Index 2 holds the third reason.
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[2] ;
                else
                    return string.Empty;
            }

            set
            {
                // Writes index 2 in place.
                _ngReasonSetting.NgReasonList[2] = value;
            }
        }

        /// <summary>
        /// NG理由④を取得もしくは設定する。
        /// </summary>
        public string NGReason4
        {
            get
            {
                // Index 3 holds the fourth reason.
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[3];
                else
                    return string.Empty;
            }

            set
            {
                // Writes index 3 in place.
                _ngReasonSetting.NgReasonList[3] = value;
            }
        }

        /// <summary>
        /// NG理由⑤を取得もしくは設定する。
        /// </summary>
        public string NGReason5
        {
            get
            {
                // Index 4 holds the fifth reason.
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[4];
                else
                    return string.Empty;
            }

            set
            {
                // Writes index 4 in place.
                _ngReasonSetting.NgReasonList[4] = value;
            }
        }
        /// <summary>
        /// NG理由⑥を取得もしくは設定する。
        /// </summary>
        public string NGReason6
        {
            get
            {
                // Index 5 holds the sixth and last reason, which is why NgReasonList needs at
                // least six entries.
                if (_ngReasonSetting != null)
                    return _ngReasonSetting.NgReasonList[5];
                else
                    return string.Empty;
            }

            set
            {
                // Writes index 5 in place, with the same non-null requirement as the other reason
                // setters.
                _ngReasonSetting.NgReasonList[5] = value;
            }
        }        
    }
}
