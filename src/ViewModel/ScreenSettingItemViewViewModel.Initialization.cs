/*
 * Loads this screen-setting view model from a ScreenSettingItemViewModel: Initialize keeps the
 * model and its display setting, creates a validator, fills the choice lists for the settings'
 * drop-downs, then copies each settings object from the model into a private field and raises
 * change notifications so bindings read the new values. The order matters: InitializeOptions
 * creates SortOrderOptions before InitializeSettingBaseProperties rebuilds it from the stored sort
 * order, and each field is assigned before its Notify call or OnPropertyChanged. Which choices the
 * favorite-tab list offers depends on a licence count read during initialization.
 */
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
using Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting;
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows;
using System;
using Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAdjustmentDomainExtender;
using Dradevio.Consoles.DataAccessors.Settings.XRayDeviceManage.XCom;
using Dradevio.Viewers.DomainExtenders.Settings.ViewerGeneralDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.IQBoyDomainExtender;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionConditionSettingDomain;
using Dradevio.Platform.Plugins.Settings.LayoutPlugin;
using Dradevio.Viewers.DomainExtenders.Settings.ViewerTextAnnotationDomainExtender;
using Dradevio.Platform.Viewers.Settings.ViewerDomain;
using ValidatorLibCore;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    /// <summary>
    /// UiArrangement画面のViewModelクラス
    /// </summary>
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {

        #region フィールド

        /// <summary>
        /// 表示モード用の選択候補
        /// </summary>
        /// <value>
        /// 表示モード用の選択候補
        /// </value>
        public List<string> StudyCompleteButtonOption
        {
            // The choice-list properties below all follow this pattern: the setter stores the list
            // and raises no PropertyChanged, so a view sees a replaced list only when it next
            // reads the property.
            get { return _studyCompleteButtonOption; }
            set { _studyCompleteButtonOption = value; }
        }

        /// <summary>
        /// 出力条件のデフォルト(表示サイズ)用の選択候補
        /// </summary>
        /// <value>
        /// 出力条件のデフォルト(表示サイズ)用の選択候補
        /// </value>
        public List<string> ImageAdjustmentDefaultOption
        {
            get { return _imageAdjustmentDefaultOption; }
            set { _imageAdjustmentDefaultOption = value; }
        }

        /// <summary>
        /// 出力条件のデフォルト(出力条件)用の選択候補
        /// </summary>
        /// <value>
        /// 出力条件のデフォルト(出力条件)用の選択候補
        /// </value>
        public List<string> OutputConditionDefaultOption
        {
            get { return _outputConditionDefaultOption; }
            set { _outputConditionDefaultOption = value; }
        }

        /// <summary>
        /// 未読影画像選択時用の選択候補
        /// </summary>
        /// <value>
        /// 未読影画像選択時用の選択候補
        /// </value>
        public List<string> UnexposedImageSelectionOption
        {
            get { return _unexposedImageSelectionOption; }
            set { _unexposedImageSelectionOption = value; }
        }

        /// <summary>
        /// 読影済画像選択時用の選択候補
        /// </summary>
        /// <value>
        /// 読影済画像選択時用の選択候補
        /// </value>
        public List<string> ExposedImageSelectionOption
        {
            get { return _exposedImageSelectionOption; }
            set { _exposedImageSelectionOption = value; }
        }

        /// <summary>
        /// 表示モード
        /// </summary>
        public List<string> DisplayModeOption
        {
            get { return _displayModeOption; }
            set { _displayModeOption = value; }
        }


        /// <summary>
        /// 表示位置
        /// </summary>
        public List<string> DisplayPositionOption
        {
            get { return _displayPositionOption; }
            set { _displayPositionOption = value; }
        }

        /// <summary>
        /// ボタン表示の選択可能項目
        /// </summary>
        public List<string> ButtonDisplayOptions
        {
            get { return _buttonDisplayOptions; }
            set { _buttonDisplayOptions = value; }
        }

        /// <summary>
        /// デフォルトの大分類の選択候補
        /// </summary>
        /// <value>
        /// デフォルトの大分類の選択候補
        /// </value>
        public List<string> DefaultLargeClassificationOptions
        {
            get { return _defaultLargeClassificationOptions; }
            set { _defaultLargeClassificationOptions = value; }
        }

        /// <summary>
        /// システムツールバーの表示位置設定の選択候補
        /// </summary>
        /// <value>
        /// システムツールバーの表示位置設定の選択候補
        /// </value>
        public List<string> ToolbarDisplayPositionSettingOption
        {
            get { return _toolbarDisplayPositionSettingOption; }
            set { _toolbarDisplayPositionSettingOption = value; }
        }

        /// <summary>
        /// スペシャリスト画面の設定HD画面表示の選択候補
        /// </summary>
        /// <value>
        /// スペシャリスト画面の設定HD画面表示の選択候補
        /// </value>
        public List<string> HighDefinitionMonitorDisplayOption
        {
            get { return _highDefinitionMonitorDisplayOption; }
            set { _highDefinitionMonitorDisplayOption = value; }
        }

        /// <summary>
        /// タブ設定(テキストアノテーション画面)の選択候補
        /// </summary>
        /// <value>
        /// タブ設定(テキストアノテーション画面)の選択候補
        /// </value>
        public List<string> TabSettingOption
        {
            get { return _tabSettingOption; }
            set { _tabSettingOption = value; }
        }

        /// <summary>
        /// 遷移先の画面({(曝射画像)被写体情報表示画面}の選択候補
        /// </summary>
        /// <value>
        /// 遷移先の画面({(曝射画像)被写体情報表示画面}の選択候補
        /// </value>
        public List<string> StartPageTypeOptions
        {
            get { return _startPageTypeOptions; }
            set { _startPageTypeOptions = value; }
        }

        /// <summary>
        /// 戻る場合の遷移先({(曝射画像)被写体情報表示画面}の選択候補
        /// </summary>
        /// <value>
        /// 戻る場合の遷移先({(曝射画像)被写体情報表示画面}の選択候補
        /// </value>
        public List<string> ReturnPageTypeOptions
        {
            get { return _returnPageTypeOptions; }
            set { _returnPageTypeOptions = value; }
        }

        /// <summary>
        /// 画像取得画面で表示するタブの選択候補(マイファボリットタブ)
        /// </summary>
        /// <value>
        /// 画像取得画面で表示するタブの選択候補(マイファボリットタブ)
        /// </value>
        public List<string> MyFavoriteTabOptions
        {
            // Unlike the other choice lists, this one depends on a licence check in
            // InitializeOptions and may be a one-entry list built there instead of the model's
            // list.
            get { return _myFavoriteTabOptions; }
            set { _myFavoriteTabOptions = value; }
        }

        /// <summary>
        /// マイ定型の大分類の選択候補
        /// </summary>
        /// <value>
        /// マイ定型の大分類の選択候補
        /// </value>
        public List<string> LargeClassificationOptions
        {
            get { return _largeClassificationOptions; }
            set { _largeClassificationOptions = value; }
        }

        /// <summary>
        /// マイ定型の小分類の選択候補
        /// </summary>
        /// <value>
        /// マイ定型の小分類の選択候補
        /// </value>
        public List<string> SmallClassificationOptions
        {
            get { return _smallClassificationOptions; }
            set { _smallClassificationOptions = value; }
        }

        #endregion


        #region 初期化


        /// <summary>
        /// 画面初期化処理
        /// </summary>
        /// <param name="model">ScreenSettingItemViewModel</param>
        private void Initialize(ScreenSettingItemViewModel model)
        {
            // Must be stored first, because InitializeSettingBaseProperties and
            // InitializeSortOrderOptions read every setting through _screenSettingModel.
            _screenSettingModel = model;
            _screenSettingDispSetting = _screenSettingModel.ItemViewData.ScreenSettingDisplaySetting;
            // A new validator is created on each initialization, so any earlier one is dropped.
            _simpleValidator = new CommonSimpleValidate();
            // Choice lists are filled before the settings, because InitializeSortOrderOptions
            // clears and refills the SortOrderOptions collection that InitializeOptions creates;
            // calling them the other way round would reach a null collection whenever a sort order
            // is stored.
            this.InitializeOptions(model);
            InitializeSettingBaseProperties();
        }

        /// <summary>
        /// 選択候補項目の初期化
        /// </summary>
        /// <param name="model">ScreenSettingItemViewModel</param>
        private void InitializeOptions(ScreenSettingItemViewModel model)
        {
            TouchOperationOptions = model.ItemViewData.ScreenSettingDisplaySetting.TouchOperationOptions;
            TouchOperationOptionsCR = model.ItemViewData.ScreenSettingDisplaySetting.TouchOperationOptionsCR;
            // A new collection holds the model's sort items, so the later Clear and Add calls
            // change only this view model's list and not the model's. If the model has no list,
            // the collection stays empty.
            SortOrderOptions = new ObservableCollection<SortItem>();
            if (model.ItemViewData.ScreenSettingDisplaySetting.SortOrderOptions != null)
            {
                foreach (SortItem item in model.ItemViewData.ScreenSettingDisplaySetting.SortOrderOptions)
                {
                    this.SortOrderOptions.Add(item);
                }
            }
            ImageDestructionOptions = model.ItemViewData.ScreenSettingDisplaySetting.ImageDestructionOptions;
            AutoFocusNavigationOptions = model.ItemViewData.ScreenSettingDisplaySetting.AutoFocusNavigationOptions;
            TransitionDestinationOptions = model.ItemViewData.ScreenSettingDisplaySetting.TransitionDestinationOptions;
            SearchTypeOption = model.ItemViewData.ScreenSettingDisplaySetting.SearchTypeOption;
            OutputButtonOption = model.ItemViewData.ScreenSettingDisplaySetting.OutputButtonOption;
            // These List<string> properties receive the model's own list objects, so any change
            // made to one of these lists is also seen through the model's display setting.
            StudyCompleteButtonOption = model.ItemViewData.ScreenSettingDisplaySetting.StudyCompleteButtonOption;
            ImageAdjustmentDefaultOption = model.ItemViewData.ScreenSettingDisplaySetting.ImageAdjustmentDefaultOption;
            OutputConditionDefaultOption = model.ItemViewData.ScreenSettingDisplaySetting.OutputConditionDefaultOption;
            UnexposedImageSelectionOption = model.ItemViewData.ScreenSettingDisplaySetting.UnexposedImageSelectionOption;
            ExposedImageSelectionOption = model.ItemViewData.ScreenSettingDisplaySetting.ExposedImageSelectionOption;
            DisplayModeOption = model.ItemViewData.ScreenSettingDisplaySetting.DisplayModeOption;
            DisplayPositionOption = model.ItemViewData.ScreenSettingDisplaySetting.DisplayPositionOption;
            ButtonDisplayOptions = model.ItemViewData.ScreenSettingDisplaySetting.ButtonDisplayOptions;
            DefaultLargeClassificationOptions = model.ItemViewData.ScreenSettingDisplaySetting.DefaultLargeClassificationOptions;
            ToolbarDisplayPositionSettingOption = model.ItemViewData.ScreenSettingDisplaySetting.ToolbarDisplayPositionSettingOption;
            HighDefinitionMonitorDisplayOption = model.ItemViewData.ScreenSettingDisplaySetting.HighDefinitionMonitorDisplayOption;
            TabSettingOption = model.ItemViewData.ScreenSettingDisplaySetting.TabSettingOption;
            StartPageTypeOptions = model.ItemViewData.ScreenSettingDisplaySetting.StartPageTypeOptions;
            ReturnPageTypeOptions = model.ItemViewData.ScreenSettingDisplaySetting.ReturnPageTypeOptions;

            //「マイファボリット」はライセンスが1つ以上あるとき、有効化される
            int formatLicenceCount = Platform.UserManageAccessor.GetAuthorityLicenceCount("DETAIL_KEY_L");
            // Without a licence, the only choice is the single entry "1". For example, a count of
            // 0 keeps ["1"], while a count of 2 swaps in the model's full list.
            this.MyFavoriteTabOptions = new List<string>();
            this.MyFavoriteTabOptions.Add("1");
            if (formatLicenceCount > 0)
            {
                // This replaces the one-entry list with the model's list. It is the same object,
                // so the default built above is discarded.
                this.MyFavoriteTabOptions = model.ItemViewData.ScreenSettingDisplaySetting.MyFavoriteTabOptions;
            }

            LargeClassificationOptions = model.ItemViewData.ScreenSettingDisplaySetting.LargeClassificationOptions;
            SmallClassificationOptions = model.ItemViewData.ScreenSettingDisplaySetting.SmallClassificationOptions;
        }
        /// <summary>
        /// Copies each setting from the model into its field, then raises the matching
        /// notification, section by section. Every notification comes after its field is set, so
        /// bindings never read the value from before the copy.
        /// </summary>
        private void InitializeSettingBaseProperties()
        {
            // 接続情報
            _userInfo = _screenSettingModel.UserInfo;
            // These three properties are notified after the connection info is taken from the
            // model.
            OnPropertyChanged("IsPhotographyDateTimeDisplayRequired");
            OnPropertyChanged("IsPhotographyRoomNameRequired");
            OnPropertyChanged("IsEngineerNameRequired");
            // コマンド登録順設定
            _commandSortInfoList = _screenSettingModel.CommandSortInfoList;
            // Runs after _commandSortInfoList is assigned so that it works on the list just taken
            // from the model.
            this.InitializeCommandSortInfos();
            // 患者情報入力項目の設定
            _patientInfoDisplayLayoutSetting = _screenSettingModel.PatientInfoDisplayLayoutSetting;
            this.NotifyPatientInfoLayoutSettingChange();
            // 表示順設定値
            _displaySortInfoSet = _screenSettingModel.DisplaySortInfoSet;
            // Runs after _displaySortInfoSet is set on the line above. It also runs before the
            // notification, so bindings see the rebuilt order.
            this.InitializeSortOrderOptions();
            this.NotifySortInfoSetSettingChange();

            // UIカスタマイズ設定値
            _uiArrangementInfoSetting = _screenSettingModel.UiArrangementInfoSetting;
            this.NotifyUIArrangementInfoSettingChange();
            // 不使用理由
            _ngReasonSetting = _screenSettingModel.NgReasonSetting;
            this.NotifyNGReasonSettingChange();

            // AFの遷移先の選択候補
            _autoFocusSetting = _screenSettingModel.AutoFocusSetting;

            this.NotifyAutoFocusSettingChange();
            // 表示数・状態のデフォルトサイズ
            _displaySizeSetting = _screenSettingModel.DisplaySizeSetting;

            // With a size setting, each threshold is the key of the first entry whose value is a
            // layout of the given columns and rows. Without one, the fixed texts below are used.
            if (_displaySizeSetting != null)
            {
                // Matches on both columns and rows, so this entry is exactly 1 column by 1 row.
                // The key is kept as text in _frameSizeThreshold1x1.
                var item11 = _displaySizeSetting.DefaultDispSizeList.Where(c => (c.Value.Col == 1 && c.Value.Row == 1)).FirstOrDefault();
                _frameSizeThreshold1x1 = item11.Key.ToString();

                // The same lookup for a 2 column by 2 row layout.
                var item22 = _displaySizeSetting.DefaultDispSizeList.Where(c => (c.Value.Col == 2 && c.Value.Row == 2)).FirstOrDefault();
                _frameSizeThreshold2x2 = item22.Key.ToString();

                // The same lookup for 3 columns by 2 rows; note the column count comes first in
                // the condition.
                var item32 = _displaySizeSetting.DefaultDispSizeList.Where(c => (c.Value.Col == 3 && c.Value.Row == 2)).FirstOrDefault();
                _frameSizeThreshold3x2 = item32.Key.ToString();
            }
            else
            {
                _frameSizeThreshold1x1 = "1";
                _frameSizeThreshold2x2 = "2";
                _frameSizeThreshold3x2 = "5";
            }

            // Notified only after all three threshold fields are set in either branch.
            this.NotifyDisplaySizeSettingChange();
            // 自動イメージ出力設定値
            _autoOutputSetting = _screenSettingModel.AutoOutputSetting;
            // 自動画像出力設定値
            _autoImageConfirmInfo = _screenSettingModel.AutoImageConfirmInfo;
            this.NotifyAutoImageConfirmSettingChange();
            // 画像出力設定
            _outputSetting = _screenSettingModel.OutputSetting;
            this.NotifyOutputSettingChange();
            // 出力オーバーレイ
            _outputTabSetting = _screenSettingModel.OutputTabSetting;
            this.NotifyOutputTabSettingChange();
            // 出力関連設定(終了曝射を確認しない)
            _outputEndExposeSetting = _screenSettingModel.OutputEndExposeSetting;
            this.NotifyEndExposeSettingChange();
            // 画像領域オーバーレイ
            _imageAreaOverlaySetting = _screenSettingModel.ImageAreaOverlaySetting;
            this.NotifyImageAreaOverlaySettingChange();
            // レイアウトカスタマイズ設定値（ワークリスト画面）
            _externalLayouterSetting = _screenSettingModel.ExternalLayouterSetting;
            // With no layouter setting, _windowInfo is left untouched, and the notification below
            // still runs.
            if (_externalLayouterSetting != null)
            {
                if (_externalLayouterSetting.WindowList != null && _externalLayouterSetting.WindowList.Count > 0)
                {
                    // Picks the window with ID 1 when the list has entries. If none has that ID,
                    // _windowInfo becomes null rather than a new window being added.
                    _windowInfo = _externalLayouterSetting.WindowList.Where(c => c.ID == 1).FirstOrDefault();
                }
                else
                {
                    // When the window list is missing or has no entries, a window with ID 1 is
                    // created and added to the stored setting, so the edited values are kept in
                    // that section.
                    if (_externalLayouterSetting.WindowList == null)
                        _externalLayouterSetting.WindowList = new List<WindowInfo>();
                    _windowInfo = new WindowInfo() { ID = 1 };
                    _externalLayouterSetting.WindowList.Add(_windowInfo);
                }
            }
            // Raised in all three cases: no setting, an existing window, or a newly added window.
            this.NotifyExternalLayouterSettingChange();

            // ツールバー等を非表示にする
            _arrayOfDomainViewSetting = _screenSettingModel.ArrayOfDomainViewSetting;
            // Only the notification is raised here; the property reads _arrayOfDomainViewSetting,
            // which has just been assigned.
            OnPropertyChanged("ToolBarDisplay");

            // オーバーレイ表示設定　
            _genericOverlayShowSetting = _screenSettingModel.GenericOverlayShowSetting;
            this.NotifyGenericOverlayShowSettingChange();

            // 出力機能のデフォルト設定
            _settingInfo = _screenSettingModel.SettingInfo;
            this.NotifySettingInfoChange();

            //CX-DR装置連携設定
            _xComPlugInSettings = _screenSettingModel.XComPlugInSettings;
            this.NotifyXcomPluginSettingChange();

            // バックグラウンドカメラ表示
            _activeControlPanelSetting = _screenSettingModel.ActiveControlPanelSetting;
            this.NotifyActiveControlPanelSettingChange();

            // ロスト時のアクション
            _imageFixationSetting = _screenSettingModel.ImageFixationSetting;
            // The loss-action rule is notified after _imageFixationSetting is replaced.
            OnPropertyChanged("LossActionRule");

            //取得画面のシステムツールバーを非表示にする
            _viewLayoutInfo = _screenSettingModel.ViewLayoutInfo;
            // When the model has no view layout info, _positionInfo is not assigned and keeps
            // whatever value it already held.
            if (_viewLayoutInfo != null)
            {
                // Looks up the entry whose position name is "SystemToolBar"; it is null if no
                // entry has that name.
                _positionInfo = _viewLayoutInfo.PositionInfoList.Where(c => c.PositionName == "SystemToolBar").FirstOrDefault();
            }
            // Raised even when _viewLayoutInfo is null, so bindings re-read the display mode in
            // every case.
            OnPropertyChanged("DisplayModeSelected");

            // IQBoy動作設定
            _imageAcquisitionConditionSettingInfo = _screenSettingModel.ImageAcquisitionConditionSettingInfo;

            //IQBOY動作設定
            this.NotifyImageAcquisitionConditionSettingChange();

            //スペシャリストコンソールの設定HD画面
            _zoomSetting = _screenSettingModel.ZoomSetting;

            // Notified after _zoomSetting is taken from the model.
            OnPropertyChanged("SettingHDDisplay");

            //テキストアノテーション画面のタブ設定
            _textAnnotationSetting = _screenSettingModel.TextAnnotationSetting;

            // Notified after the text annotation setting is taken from the model.
            OnPropertyChanged("TabSettingTextAnnotation");

            //タブ設定（登録）のタブ設定（マイファボリット）
            _pageDisplaySetting = _screenSettingModel.PageDisplaySetting;

            // All five page-display properties are notified after _pageDisplaySetting is replaced,
            // including the favorite-tab and classification selections.
            OnPropertyChanged("StartPageTypeExposureScreen");
            OnPropertyChanged("ReturnPageTypeExposureScreen");
            OnPropertyChanged("Favouritetab");
            OnPropertyChanged("LargeClassification");
            OnPropertyChanged("SmallClassification");

            _autoOutputSetting = _screenSettingModel.AutoOutputSetting;

        }

        /// <summary>
        /// Rebuilds SortOrderOptions in the order given by the stored sort order, a comma-separated
        /// list of 1-based positions into the model's sort items.
        /// </summary>
        private void InitializeSortOrderOptions()
        {
            // If the model has no sort items, or no sort order is stored, nothing changes, and
            // SortOrderOptions keeps the model's order as copied in InitializeOptions.
            if (_screenSettingModel.ItemViewData.ScreenSettingDisplaySetting.SortOrderOptions != null && _screenSettingModel.ItemViewData.ScreenSettingDisplaySetting.SortOrderOptions.Count != 0)
            {
                if (_displaySortInfoSet != null && !string.IsNullOrEmpty(_displaySortInfoSet.SortOrder))
                {
                    string sortorder = _displaySortInfoSet.SortOrder;
                    // Outer commas and spaces are trimmed before splitting. For example, " 3,1, "
                    // becomes "3,1" and then ["3","1"]. An inner empty entry, as in "3,,1", gives
                    // "" and fails the parse below.
                    string[] result = sortorder.Trim(new Char[] { ',', ' ' }).Split(',');
                    // Cleared only after a non-empty sort order is found. A string whose entries
                    // are all invalid, such as "x,0", therefore leaves the list empty.
                    SortOrderOptions.Clear();
                    for (int i = 0; i < result.Length; i++)
                    {
                        string s = result[i].Trim();
                        int num;
                        // Entries that are not integers, or not a position in the option list,
                        // are skipped. For example, with "2,x,0,1" the list becomes option 2
                        // followed by option 1.
                        if (int.TryParse(s, out num) && num >= 1 && num <= _screenSettingModel.ItemViewData.ScreenSettingDisplaySetting.SortOrderOptions.Count)
                        {
                            // Converts the 1-based position to a list index; with three items, "3"
                            // selects index 2. Repeated positions such as "1,1" add the same item
                            // twice, since nothing removes duplicates.
                            SortItem sortItem = _screenSettingModel.ItemViewData.ScreenSettingDisplaySetting.SortOrderOptions[num - 1];
                            // Null entries in the model's list are skipped, so that position adds
                            // nothing.
                            if (sortItem != null)
                            {
                                SortOrderOptions.Add(sortItem);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
