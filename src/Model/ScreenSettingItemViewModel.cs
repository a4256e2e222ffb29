/*
 * Backs one settings page in a maintenance screen, holding the setting objects that page edits and
 * driving their load, save and release through the platform's SettingMaintenanceAccessor. The
 * constructor links this object to its item info and copies the model's localize dictionary,
 * file-path table and password. GetItemView builds the view and its child view model and creates
 * the validation error list. PreparePage fills every setting field from its file, and ReflectPage
 * writes the fields back and then reloads all settings. DeletePage releases the objects and drops
 * the view references, so the expected order is constructor, GetItemView, PreparePage, then
 * ValidatePage or ReflectPage, and finally DeletePage.
 */
using System;
using System.ComponentModel;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.View;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel;
using Dradevio.Consoles.DataAccessors.Settings.XRayDeviceManage.XCom;
using Dradevio.Platform;
using Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionConditionSettingDomain;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;
using Dradevio.Platform.Plugins.Settings.LayoutPlugin;
using Dradevio.Platform.Viewers.Settings.ViewerDomain;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAdjustmentDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.IQBoyDomainExtender;
using Dradevio.Viewers.DomainExtenders.Settings.ViewerGeneralDomainExtender;
using Dradevio.Viewers.DomainExtenders.Settings.ViewerTextAnnotationDomainExtender;
using System.Collections.Generic;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Settings;
using Dradevio.Platform.Frameworks.Views;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    /// <summary>
    /// ScreenSettingItemViewModel 的摘要描述。
    /// </summary>
    public class ScreenSettingItemViewModel : IItemViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// 画面のインスタンス
        /// </summary>
        private ScreenSettingItemView _itemView = null;

        /// <summary>
        /// 画面ModelのインスタンスFilePaths
        /// </summary>
        private FilePaths _filePaths = null;

        /// <summary>
        /// テンポラリユーザー情報クラス
        /// </summary>
        private UserInfo _userInfo = null;

        /// <summary>
        /// 患者情報表示レイアウト設定
        /// </summary>
        private PatientInfoDisplayLayoutSettings _patientInfoDisplayLayoutSetting = null;

        /// <summary>
        ///  コマンドのソート情報
        /// </summary>
        private CommandSortInfoList _commandSortInfoList = null;

        /// <summary>
        /// 表示のソート情報
        /// </summary>
        private DisplaySortInfoSet _displaySortInfoSet = null;

        /// <summary>
        /// UI配置設定情報
        /// </summary>
        private UiArrangementInfoSettings _uiArrangementInfoSetting = null;

        /// <summary>
        ///  NG理由設定
        /// </summary>
        private NgReasonSetting _ngReasonSetting;

        /// <summary>
        ///  指定箇所設定
        /// </summary>
        private AutoFocusSetting _autoFocusSetting = null;

        /// <summary>
        /// サムネイル表示数設定
        /// </summary>
        private DisplaySizeSetting _displaySizeSetting = null;

        /// <summary>
        /// 画像取得画面の自動確定
        /// </summary>
        private AutoImageConfirmInfo _autoImageConfirmInfo = null;

        /// <summary>
        /// 出力条件設定
        /// </summary>
        private OutputSetting _outputSetting;

        /// <summary>
        /// タグ設定
        /// </summary>
        private OutputTagSetting _outputTabSetting;

        /// <summary>
        /// 画像出力(同時CPタイミング)設定
        /// </summary>
        private OutputEndExposeSetting _outputEndExposeSetting;

        /// <summary>
        /// 撮影部位表示切替設定
        /// </summary>
        private ImageAreaOverLayDisplaySetting _imageAreaOverlaySetting = null;

        /// <summary>
        /// Viewer 情報表示設定
        /// </summary>
        private GenericOverLayShowSetting _genericOverlayShowSetting;

        /// <summary>
        /// 初期処理情報設定
        /// </summary>
        private SettingInfo _settingInfo = null;

        /// <summary>
        /// X-Com通信制御の情報設定
        /// </summary>
        private XComPlugInSettings _xComPlugInSettings = null;

        /// <summary>
        /// 有効なコントロールパネル設定
        /// </summary>
        private ActiveControlPanelSetting _activeControlPanelSetting = null;

        /// <summary>
        /// 画像固定設定
        /// </summary>
        private ImageFixationSettings _imageFixationSetting;

        /// <summary>
        /// 画面表示設定
        /// </summary>
        private ViewLayoutInfo _viewLayoutInfo;

        /// <summary>
        /// 初期処理ポーリング情報設定
        /// </summary>
        private ImageAcquisitionConditionSettingInfo _imageAcquisitionConditionSettingInfo;

        /// <summary>
        /// 外部レイアウト設定
        /// </summary>
        private ExternalLayouterSetting _externalLayouterSetting;

        /// <summary>
        /// 表示順設定
        /// </summary>
        private ArrayOfDomainViewSetting _arrayOfDomainViewSetting;

        /// <summary>
        /// Zoomアップ設定
        /// </summary>
        private ZoomSetting _zoomSetting;

        /// <summary>
        /// テキスト注釈設定
        /// </summary>
        private TextAnnotationSetting _textAnnotationSetting;

        /// <summary>
        /// 画像取得条件設定DOMAIN画面表示項目設定
        /// </summary>
        private PageDisplaySetting _pageDisplaySetting;

        /// <summary>
        /// 出力タイミング
        /// </summary>
        private AutoOutputSetting _autoOutputSetting;

        /// <summary>
        /// Error list to be validated when save.
        /// </summary>
        public List<string> LstValidationErrorCheck;

        #region public property
        /// <summary>
        /// テンポラリユーザー情報を取得します。
        /// </summary>
        public UserInfo UserInfo
        {
            // This and the other setting getters return null until PreparePage has run
            // InitializeSettings. They also return null if the accessor hands back an object of
            // another type, since each loader uses an "as" cast.
            get { return _userInfo; }
        }

        /// <summary>
        /// 患者情報表示レイアウト設定
        /// </summary>
        public PatientInfoDisplayLayoutSettings PatientInfoDisplayLayoutSetting
        {
            get { return _patientInfoDisplayLayoutSetting; }
        }

        /// <summary>
        /// コマンドのソート順情報を取得します。
        /// </summary>
        public CommandSortInfoList CommandSortInfoList
        {
            get { return _commandSortInfoList; }
        }

        /// <summary>
        /// 表示のソート情報を取得します。
        /// </summary>
        public DisplaySortInfoSet DisplaySortInfoSet
        {
            get { return _displaySortInfoSet; }
        }

        /// <summary>
        /// 画像取得条件設定DOMAIN画面表示項目設定
        /// </summary>
        public PageDisplaySetting PageDisplaySetting
        {
            get { return _pageDisplaySetting; }
        }

        /// <summary>
        /// テキスト注釈設定
        /// </summary>
        public TextAnnotationSetting TextAnnotationSetting
        {
            get { return _textAnnotationSetting; }
        }

        /// <summary>
        /// Zoomアップ設定
        /// </summary>
        public ZoomSetting ZoomSetting
        {
            get { return _zoomSetting; }
        }

        /// <summary>
        /// 初期処理ポーリング情報設定
        /// </summary>
        public ImageAcquisitionConditionSettingInfo ImageAcquisitionConditionSettingInfo
        {
            get { return _imageAcquisitionConditionSettingInfo; }
        }

        /// <summary>
        /// 画面表示設定
        /// </summary>
        public ViewLayoutInfo ViewLayoutInfo
        {
            get { return _viewLayoutInfo; }
        }

        /// <summary>
        /// 画像固定設定
        /// </summary>
        public ImageFixationSettings ImageFixationSetting
        {
            get { return _imageFixationSetting; }
        }

        /// <summary>
        /// 有効なコントロールパネル設定
        /// </summary>
        public ActiveControlPanelSetting ActiveControlPanelSetting
        {
            get { return _activeControlPanelSetting; }
        }
  
        /// <summary>
        /// X-Com通信制御の情報設定
        /// </summary>
        public XComPlugInSettings XComPlugInSettings
        {
            get { return _xComPlugInSettings; }
        }

        /// <summary>
        /// 初期処理情報設定
        /// </summary>
        public SettingInfo SettingInfo
        {
            get { return _settingInfo; }
        }
        /// <summary>
        /// Viewer 情報表示設定
        /// </summary>
        public GenericOverLayShowSetting GenericOverlayShowSetting
        {
            get { return _genericOverlayShowSetting; }
        }
        /// <summary>
        /// 撮影部位表示切替設定
        /// </summary>
        public ImageAreaOverLayDisplaySetting ImageAreaOverlaySetting
        {
            get { return _imageAreaOverlaySetting; }
        }

        /// <summary>
        /// 外部レイアウト設定
        /// </summary>
        public ExternalLayouterSetting ExternalLayouterSetting
        {
            get { return _externalLayouterSetting; }
            // The only setting property with a setter. ReflectPage and DeletePage both read the
            // field, so an object assigned here is what gets saved and released, until the next
            // InitializeExternalLayouterSetting call overwrites it.
            set { _externalLayouterSetting = value; }
        }

        /// <summary>
        /// 画像出力設定(同時CPタイミング)設定
        /// </summary>
        public OutputEndExposeSetting OutputEndExposeSetting
        {
            get { return _outputEndExposeSetting; }
        }

        /// <summary>
        /// タグ設定
        /// </summary>
        public OutputTagSetting OutputTabSetting
        {
            get { return _outputTabSetting; }
        }

        /// <summary>
        /// 出力条件設定
        /// </summary>
        public OutputSetting OutputSetting
        {
            get { return _outputSetting; }
        }

        /// <summary>
        /// 画像取得画面の自動確定
        /// </summary>
        public AutoImageConfirmInfo AutoImageConfirmInfo
        {
            get { return _autoImageConfirmInfo; }
        }

        /// <summary>
        /// サムネイル表示数設定
        /// </summary>
        public DisplaySizeSetting DisplaySizeSetting
        {
            get { return _displaySizeSetting; }
        }

        /// <summary>
        /// 指定箇所設定
        /// </summary>
        public AutoFocusSetting AutoFocusSetting
        {
            get { return _autoFocusSetting; }
        }

        /// <summary>
        /// NG理由設定
        /// </summary>
        public NgReasonSetting NgReasonSetting
        {
            get { return _ngReasonSetting; }
        }

        /// <summary>
        /// UI配置設定情報
        /// </summary>
        public UiArrangementInfoSettings UiArrangementInfoSetting
        {
            get { return _uiArrangementInfoSetting; }
        }

        /// <summary>
        /// 表示順設定
        /// </summary>
        public ArrayOfDomainViewSetting ArrayOfDomainViewSetting
        {
            get { return _arrayOfDomainViewSetting; }
        }

        /// <summary>
        /// 出力タイミング
        /// </summary>
        public AutoOutputSetting AutoOutputSetting
        {
            get { return _autoOutputSetting; }
        }

        /// <summary>
        /// 子画面用のデータを取得する。
        /// </summary>
        public ItemViewData ItemViewData
        {
            // Read through the domain extender model on every access rather than stored here, so
            // changes in the model show up at once.
            get { return _DomainExtModel.ItemViewData; }
        }

        public ILocalizeDictionary LocalizeDictionary
        {
            // The dictionary is taken from the model once in the constructor, so a later change to
            // the model's dictionary is not seen here.
            get { return _localizeDictionary; }
        }

        /// <summary>
        /// Set once from the model in the constructor; later changes to the model's password are
        /// not copied here.
        /// </summary>
        internal string Password { set; get; }

        #endregion public property

        #region private variable

        /// <summary>
        /// ユーザ情報入力情報
        /// </summary>
        private IItemInfo ItemInfo = null;

        /// <summary>
        /// 画面のインスタンス
        /// </summary>
        private ScreenSettingItemViewViewModel _itemViewViewModel = null;

        /// <summary>
        /// モデルドメイン拡張子のインスタンス
        /// </summary>
        private ScreenSettingDomainExtenderModel _DomainExtModel = null;

        /// <summary>
        /// 画面の表示言語辞書
        /// </summary>
        private ILocalizeDictionary _localizeDictionary = null;

        /// <summary>
        /// メンテナンス設定アクセサー(プラグインの初期化時に設定される)
        /// </summary>
        private ISettingMaintenanceAccessor SettingMaintenanceAccessor { get { return Platform.SettingMaintenanceAccessor; } }

        #endregion private variable

        #region construction
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pItemInfo">項目情報</param>
        /// <param name="pModel">ドメイン拡張モデル</param>
        public ScreenSettingItemViewModel(IItemInfo pItemInfo, ScreenSettingDomainExtenderModel pModel)
        {
            // The model must not be null: its members are read straight away, so a null model
            // throws before anything is stored.
            Password = pModel.Password;

            // Registers this view model on the item info before keeping it, so code that holds
            // only the item info can reach back to this page.
            pItemInfo.RelativeItemViewModel = this;
            ItemInfo = pItemInfo;
            // All path lookups by enum key (user info, auto output and the two path helpers) go
            // through this model.
            _DomainExtModel = pModel;
            // The dictionary is exposed through LocalizeDictionary for the view side to use.
            _localizeDictionary = pModel.LocalizeDictionary;

            // 変数宣言
            _filePaths = pModel.FilePaths;
        }

        #endregion construction

        #region Interface control

        /// <summary>
        /// 画面のインスタンスを取得します。
        /// </summary>
        /// <returns>画面</returns>
        public PluginBaseView GetItemView()
        {
            // Every call builds a new view and child view model and replaces any earlier ones held
            // in the fields.
            _itemView = new ScreenSettingItemView();
            // The child view model gets this object, so it reads and edits the same setting
            // instances that ReflectPage later saves.
            _itemViewViewModel = new ScreenSettingItemViewViewModel(this);
            // Binding the view to the child view model rather than to this object means the view
            // only sees what the child view model exposes.
            _itemView.DataContext = _itemViewViewModel;

            // The list is created here and not in the constructor, so ValidatePage depends on
            // GetItemView having run first. A second call also discards any errors already
            // collected.
            LstValidationErrorCheck = new List<string>();

            return _itemView;
        }

        /// <summary>
        /// 関連ファイルのパスを作る。(ItemInfoは出力先に使う)
        /// </summary>
        /// <returns>ファイルパス</returns>
        public string GetRelativeFilePath()
        {
            // No related file path is produced for this page; callers always get an empty string.
            return string.Empty;
        }

        /// <summary>
        /// 初期化処理
        /// 画面表示直後に行う処理
        /// </summary>
        public void PreparePage()
        {
            #region 初期化
            // 各設定情報の新規取得(取得中の設定は選択・更新されない)
            InitializeSettings();
            #endregion 初期化

            // 初期化処理を行った
            OnPropertyChanged("PreparePage");
        }

        /// <summary>
        /// 終了処理
        /// 視聴画面のアンロード処理を行う
        /// </summary>
        public void DeletePage()
        {
            // Each release runs in turn, and any exception is swallowed. A failure part way
            // through skips the remaining releases and leaves the view references in place, and
            // the caller is not told.
            try
            {
                // 各設定情報の解放
                SettingMaintenanceAccessor.Release(_userInfo);
                // Each object is passed back to the accessor that handed it out in the Initialize
                // methods.
                SettingMaintenanceAccessor.Release(_patientInfoDisplayLayoutSetting);
                SettingMaintenanceAccessor.Release(_commandSortInfoList);
                SettingMaintenanceAccessor.Release(_displaySortInfoSet);
                SettingMaintenanceAccessor.Release(_uiArrangementInfoSetting);
                SettingMaintenanceAccessor.Release(_ngReasonSetting);
                SettingMaintenanceAccessor.Release(_autoFocusSetting);
                SettingMaintenanceAccessor.Release(_displaySizeSetting);
                SettingMaintenanceAccessor.Release(_autoImageConfirmInfo);
                SettingMaintenanceAccessor.Release(_outputSetting);
                SettingMaintenanceAccessor.Release(_outputTabSetting);
                SettingMaintenanceAccessor.Release(_outputEndExposeSetting);
                SettingMaintenanceAccessor.Release(_imageAreaOverlaySetting);
                SettingMaintenanceAccessor.Release(_genericOverlayShowSetting);
                SettingMaintenanceAccessor.Release(_settingInfo);
                SettingMaintenanceAccessor.Release(_xComPlugInSettings);
                SettingMaintenanceAccessor.Release(_activeControlPanelSetting);
                SettingMaintenanceAccessor.Release(_imageFixationSetting);
                SettingMaintenanceAccessor.Release(_viewLayoutInfo);
                SettingMaintenanceAccessor.Release(_imageAcquisitionConditionSettingInfo);
                SettingMaintenanceAccessor.Release(_zoomSetting);
                SettingMaintenanceAccessor.Release(_textAnnotationSetting);
                SettingMaintenanceAccessor.Release(_pageDisplaySetting);
                // Releases whatever the field holds at this point, which may be an object assigned
                // through the ExternalLayouterSetting setter.
                SettingMaintenanceAccessor.Release(_externalLayouterSetting);
                SettingMaintenanceAccessor.Release(_arrayOfDomainViewSetting);
                // The setting fields are not set to null after release, so they keep pointing at
                // the released objects until PreparePage loads fresh ones.
                SettingMaintenanceAccessor.Release(_autoOutputSetting);

                // 参照解放
                _itemView = null;
                // Dropping both references lets a later GetItemView call build a new view without
                // the old one being kept alive from here.
                _itemViewViewModel = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 反映処理
        /// 画面の内容をコンポーネントへ反映する
        /// </summary>
        /// <returns>リターンコード</returns>
        public bool ReflectPage()
        {
            // リターンコード
            bool lMethodResult = true;

            // An exception from any save stops the remaining saves and the final reload, and the
            // page reports false. The exception is not passed to the caller.
            try
            {
                // 各設定情報の保存
                SettingMaintenanceAccessor.SaveAndReload(_userInfo);
                // Each call saves one object and reloads it. The calls run in a fixed sequence, so
                // an exception here leaves the earlier settings saved and the later ones unsaved.
                SettingMaintenanceAccessor.SaveAndReload(_patientInfoDisplayLayoutSetting);
                SettingMaintenanceAccessor.SaveAndReload(_commandSortInfoList);
                SettingMaintenanceAccessor.SaveAndReload(_displaySortInfoSet);
                SettingMaintenanceAccessor.SaveAndReload(_uiArrangementInfoSetting);
                SettingMaintenanceAccessor.SaveAndReload(_ngReasonSetting);
                SettingMaintenanceAccessor.SaveAndReload(_autoFocusSetting);
                SettingMaintenanceAccessor.SaveAndReload(_displaySizeSetting);
                SettingMaintenanceAccessor.SaveAndReload(_autoImageConfirmInfo);
                SettingMaintenanceAccessor.SaveAndReload(_outputSetting);
                SettingMaintenanceAccessor.SaveAndReload(_outputTabSetting);
                SettingMaintenanceAccessor.SaveAndReload(_outputEndExposeSetting);
                SettingMaintenanceAccessor.SaveAndReload(_imageAreaOverlaySetting);
                SettingMaintenanceAccessor.SaveAndReload(_genericOverlayShowSetting);
                SettingMaintenanceAccessor.SaveAndReload(_settingInfo);
                SettingMaintenanceAccessor.SaveAndReload(_xComPlugInSettings);
                SettingMaintenanceAccessor.SaveAndReload(_activeControlPanelSetting);
                SettingMaintenanceAccessor.SaveAndReload(_imageFixationSetting);
                SettingMaintenanceAccessor.SaveAndReload(_viewLayoutInfo);
                SettingMaintenanceAccessor.SaveAndReload(_imageAcquisitionConditionSettingInfo);
                SettingMaintenanceAccessor.SaveAndReload(_zoomSetting);
                SettingMaintenanceAccessor.SaveAndReload(_textAnnotationSetting);
                SettingMaintenanceAccessor.SaveAndReload(_pageDisplaySetting);
                // The external layouter field is saved as it stands, including any object assigned
                // through its property setter.
                SettingMaintenanceAccessor.SaveAndReload(_externalLayouterSetting);
                SettingMaintenanceAccessor.SaveAndReload(_arrayOfDomainViewSetting);
                // Runs only after every individual save has succeeded, so the accessor's full
                // reload never sees a half-saved set.
                SettingMaintenanceAccessor.ReloadAllSetting();
            }
            catch (Exception)
            {
                // Any exception from a save or from the reload turns into a false result. The
                // exception details are dropped and not logged here.
                lMethodResult = false;
            }

            // True only when every save and the final reload completed without an exception.
            return lMethodResult;
        }

        /// <summary>
        /// Validation
        /// </summary>
        /// <returns></returns>
        public bool ValidatePage()
        {
            // The page is valid exactly when the error list is empty. For example, a list with one
            // entry gives false, and an empty list gives true.
            bool bValid = true;
            // The list is a public field, so entries can be added from outside; this method only
            // counts them and never clears them.
            if (LstValidationErrorCheck.Count > 0) bValid = false;
            return bValid;
        }
        #endregion Interface control
        #region private method
        internal void OnDefaultButtonClick(object param)
        {
        }

        internal string GetRelativePathSettingFile(FilePathKeys key)
        {
            // Thin pass-through so the child view model can resolve setting file paths without
            // holding the domain extender model itself.
            return _DomainExtModel.GetRelativePathSettingFile(key);
        }

        internal string GetAbsolutePathSettingFile(FilePathKeys key)
        {
            // Same as GetRelativePathSettingFile but asks the model for the absolute form of the
            // path.
            return _DomainExtModel.GetAbsolutePathSettingFile(key);
        }

        /// <summary>
        /// 設定情報の初期化を行います。
        /// </summary>
        internal void InitializeSettings()
        {
            // Each call replaces one field with a freshly fetched object. There is no try/catch,
            // so an exception from any loader reaches PreparePage's caller and leaves the later
            // fields at their old values.
            InitializeUserInfo();
            InitializePatientInfoSetting();
            InitializeCommandSortInfoList();
            InitializeDisplaySortInfoSet();
            InitializeUIArrangementInfoSetting();
            InitializeNGReasonSetting();
            InitializeAutoFocusSetting();
            InitializeDisplaySizeSetting();
            InitializeAutoImageConfirmInfo();
            InitializeOutputSetting();
            InitializeOutputTabSetting();
            InitializeOutputEndExposeSetting();
            InitializeImageAreaOverlaySetting();
            InitializeExternalLayouterSetting();
            InitializeGenericOverlayShowSetting();
            InitializeSettingInfo();
            InitializeXcomSetupInfo();
            InitializeActiveControlPanelSetting();
            InitializeImageFixationSetting();
            InitializeViewLayoutInfo();
            InitializeImageAcquisitionConditionSettingInfo();
            InitializeZoomSetting();
            InitializeTextAnnotationSetting();
            InitializePageDisplaySetting();
            InitializeArrayOfDomainViewSetting();
            InitializeAutoOutputSetting();
        }

        /// <summary>
        /// Loads from the console system domain file, whose path comes from the model by enum key
        /// rather than from the string-keyed FilePaths table.
        /// </summary>
        internal void InitializeUserInfo()
        {
            string filePath = _DomainExtModel.GetRelativePathSettingFile(FilePathKeys.ConsoleSystemDomainFile);
            // Every loader asks for SettingKind.UserSystem and passes the expected type, then
            // casts with "as", so a mismatched result leaves the field null rather than throwing.
            this._userInfo = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(UserInfo)) as UserInfo;
        }

        internal void InitializePatientInfoSetting()
        {
            // FilePaths.GetPath resolves a string key; the table was copied from the model in the
            // constructor, so the constructor must have run with a model that has paths.
            string filePath = _filePaths.GetPath("PatientInfoDisplaySettingFile");
            this._patientInfoDisplayLayoutSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(PatientInfoDisplayLayoutSettings)) as PatientInfoDisplayLayoutSettings;
        }

        internal void InitializeCommandSortInfoList()
        {
            string filePath = _filePaths.GetPath("CommandSortInfoFile");
            // Same fetch-and-cast pattern as InitializePatientInfoSetting, for the command sort
            // order file.
            this._commandSortInfoList = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(CommandSortInfoList)) as CommandSortInfoList;
        }

        internal void InitializeDisplaySortInfoSet()
        {
            string filePath = _filePaths.GetPath("SortOrderFile");
            // Loads the display sort set from the file found under the "SortOrderFile" key.
            this._displaySortInfoSet = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(DisplaySortInfoSet)) as DisplaySortInfoSet;
        }

        internal void InitializeUIArrangementInfoSetting()
        {
            string filePath = _filePaths.GetPath("ImageAcquisitionDomainUiArrangementFile");
            // Unlike the other loaders, this one fetches through the model's
            // ExtenderBase.GetSystemSetting rather than the maintenance accessor. The result is
            // still saved and released through the accessor in ReflectPage and DeletePage.
            var settingBase = _DomainExtModel.ExtenderBase.GetSystemSetting(SettingKind.UserSystem, filePath, typeof(UiArrangementInfoSettings));
            // Casting on its own line has the same effect as the inline "as" used elsewhere: a
            // result of another type leaves the field null.
            this._uiArrangementInfoSetting = settingBase as UiArrangementInfoSettings;
        }

        internal void InitializeNGReasonSetting()
        {
            string filePath = _filePaths.GetPath("NgReasonSettingFile");
            // Loads the NG reason setting, which DeletePage and ReflectPage then handle like the
            // rest.
            this._ngReasonSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(NgReasonSetting)) as NgReasonSetting;
        }

        internal void InitializeAutoFocusSetting()
        {
            string filePath = _filePaths.GetPath("AutoFocusSettingFile");
            this._autoFocusSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(AutoFocusSetting)) as AutoFocusSetting;
        }

        internal void InitializeDisplaySizeSetting()
        {
            string filePath = _filePaths.GetPath("DisplaySizeInfoFile");
            // Loads the thumbnail display count setting from the "DisplaySizeInfoFile" entry.
            this._displaySizeSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(DisplaySizeSetting)) as DisplaySizeSetting;
        }

        internal void InitializeAutoImageConfirmInfo()
        {
            string filePath = _filePaths.GetPath("AutoImageConfirmInfoFile");
            // The automatic image confirm info is loaded here and is exposed to the child view
            // model through AutoImageConfirmInfo.
            this._autoImageConfirmInfo = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(AutoImageConfirmInfo)) as AutoImageConfirmInfo;
        }

        internal void InitializeOutputSetting()
        {
            string filePath = _filePaths.GetPath("OutputSettingFile");
            this._outputSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(OutputSetting)) as OutputSetting;
        }

        internal void InitializeOutputTabSetting()
        {
            string filePath = _filePaths.GetPath("OutputTabSettingFile");
            // The field and property are named with "Tab" but hold an OutputTagSetting, and the
            // path key is "OutputTabSettingFile".
            this._outputTabSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(OutputTagSetting)) as OutputTagSetting;
        }

        internal void InitializeOutputEndExposeSetting()
        {
            string filePath = _filePaths.GetPath("OutputEndExposeSettingFile");
            // Loads the setting for image output at the simultaneous CP timing.
            this._outputEndExposeSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(OutputEndExposeSetting)) as OutputEndExposeSetting;
        }

        internal void InitializeImageAreaOverlaySetting()
        {
            string filePath = _filePaths.GetPath("OverLayDisplayImageAreaSettingFile");
            // Loads the setting for switching the display of the imaged body part.
            this._imageAreaOverlaySetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ImageAreaOverLayDisplaySetting)) as ImageAreaOverLayDisplaySetting;
        }
        internal void InitializeExternalLayouterSetting()
        {
            string filePath = _filePaths.GetPath("DomainLayoutFile");
            // Runs on every PreparePage, so an object assigned earlier through the
            // ExternalLayouterSetting setter is replaced here by the one loaded from the file.
            this._externalLayouterSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ExternalLayouterSetting)) as ExternalLayouterSetting;
        }
        internal void InitializeGenericOverlayShowSetting()
        {
            string filePath = _filePaths.GetPath("OverLayDisplayGenericFile");
            // Loads the viewer information display setting, which is separate from the image area
            // overlay setting loaded just before.
            this._genericOverlayShowSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(GenericOverLayShowSetting)) as GenericOverLayShowSetting;
        }

        internal void InitializeSettingInfo()
        {
            string filePath = _filePaths.GetPath("ImageAdjustmentDomainExtenderFile");
            // The SettingInfo type is read from the file under the image adjustment domain
            // extender key.
            this._settingInfo = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(SettingInfo)) as SettingInfo;
        }

        internal void InitializeXcomSetupInfo()
        {
            string filePath = _filePaths.GetPath("XComPlugInSettingsFile");
            // Loads the communication control plug-in settings under the "XComPlugInSettingsFile"
            // key.
            this._xComPlugInSettings = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(XComPlugInSettings)) as XComPlugInSettings;
        }

        internal void InitializeActiveControlPanelSetting()
        {
            string filePath = _filePaths.GetPath("ActiveControlPanelSettingFile");
            // Loads which control panels are active; the object is exposed read-only through
            // ActiveControlPanelSetting.
            this._activeControlPanelSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ActiveControlPanelSetting)) as ActiveControlPanelSetting; 
        }
        internal void InitializeImageFixationSetting()
        {
            string filePath = _filePaths.GetPath("ImageFixationSettingFile");
            // Loads the image fixation settings, which are saved and released like the others.
            this._imageFixationSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ImageFixationSettings)) as ImageFixationSettings;
        }

        internal void InitializeViewLayoutInfo()
        {
            string filePath = _filePaths.GetPath("ImageAcquisitionDomainLayoutFile");
            // The screen display layout is read from the image acquisition domain layout file,
            // which is a different key from the one used for ArrayOfDomainViewSetting.
            this._viewLayoutInfo = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ViewLayoutInfo)) as ViewLayoutInfo;
        }

        internal void InitializeImageAcquisitionConditionSettingInfo()
        {
            string filePath = _filePaths.GetPath("IQBoyDomainExtenderSettingFile");
            // Loads the initial polling information for image acquisition conditions from its
            // domain extender settings file.
            this._imageAcquisitionConditionSettingInfo = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ImageAcquisitionConditionSettingInfo)) as ImageAcquisitionConditionSettingInfo;
        }

        internal void InitializeZoomSetting()
        {
            string filePath = _filePaths.GetPath("ZoomSettingFile");
            // Loads the zoom-up setting.
            this._zoomSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ZoomSetting)) as ZoomSetting;
        }

        internal void InitializeTextAnnotationSetting()
        {
            string filePath = _filePaths.GetPath("TextAnnotationSettingFile");
            // Loads the text annotation setting used by the viewer.
            this._textAnnotationSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(TextAnnotationSetting)) as TextAnnotationSetting;
        }

        internal void InitializePageDisplaySetting()
        {
            string filePath = _filePaths.GetPath("PageDisplaySetting");
            // The path key here is "PageDisplaySetting" itself, without the "File" suffix the
            // other keys use.
            this._pageDisplaySetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(PageDisplaySetting)) as PageDisplaySetting;
        }

        internal void InitializeArrayOfDomainViewSetting()
        {
            string filePath = _filePaths.GetPath("ViewLayoutSettingFile");
            // Loads the display order setting from the "ViewLayoutSettingFile" entry.
            this._arrayOfDomainViewSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(ArrayOfDomainViewSetting)) as ArrayOfDomainViewSetting;
        }
        internal void InitializeAutoOutputSetting()
        {
            // Like InitializeUserInfo, this path comes from the model by enum key, not from the
            // FilePaths table.
            string filePath = this._DomainExtModel.GetRelativePathSettingFile(FilePathKeys.AutoOutputSettingFile);
            // The field is filled here and released in DeletePage.
            this._autoOutputSetting = SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.UserSystem, filePath, typeof(AutoOutputSetting)) as AutoOutputSetting;
        }
        #endregion private method

        #region INotifyPropertyChanged の実装部
        /// <summary>
        /// プロパティの値が更新されたことを通知するイベント<BR />
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 指定されたプロパティが、このオブジェクトにとって有効なデータ メンバを参照しているかどうかを判別する。<BR />
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>有効な場合は、trueを返す</returns>
        public bool VerifyPropertyName(string propertyName)
        {
            // "PreparePage" is not a property, so it is accepted by name. This lets PreparePage
            // raise PropertyChanged as a signal that loading has finished.
            if ("PreparePage" == propertyName)
            {
                return true;
            }

            // Verify that the property the caller is using actually exists.
            else if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                // TypeDescriptor finds no public property with this name, for example "Foo", so
                // the name is rejected and OnPropertyChanged raises nothing.
                return false;
            }

            // Reached for any name that matches a public property, such as "ZoomSetting" or
            // "UserInfo".
            return true;
        }

        /// <summary>
        /// プロパティの値が更新されたことを通知する<BR />
        /// トップレベルのデータ メンバが更新された場合のみ呼ばれる（比較的容易にトラップできそうな部分のみ）。<BR />
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // 値の検証
            if (false == this.VerifyPropertyName(propertyName))
            {
                // Names that fail verification are dropped silently: no event is raised and no
                // exception is thrown.
                return;
            }

            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null reference.
            PropertyChangedEventHandler eventProx = this.PropertyChanged;
            if (null != eventProx)
            {
                // Listeners receive this object as sender and the verified name; for PreparePage
                // the name is "PreparePage".
                eventProx.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion INotifyPropertyChanged の実装部

    }
}
