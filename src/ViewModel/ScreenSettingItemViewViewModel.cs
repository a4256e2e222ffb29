/*
 * Declares the field state of a view model for editing screen settings, which implements
 * INotifyPropertyChanged and IDataErrorInfo. It holds references to setting objects from the
 * console, viewer, layout and device domains, eight integer slots for page and toolbar order
 * defaults, validator instances, option lists for selection controls, and string lists filled from
 * resources. Most resource lists come in pairs: one holds values to store and the other holds text
 * to show. Each pair has equal length (five entries for 2x2 frame size, four for 1x1, six for 3x2,
 * four NG levels, six toolbar entries), so one index can address both lists. Field initializers
 * run before any constructor body, so every resource-built list is filled before the instance is
 * used. The setting references and the unfilled option lists stay null until they are assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

using Dradevio.Consoles.DomainExtenders.Settings.ImageAcquisitionDomainExtender;
using Dradevio.Platform.Plugins.Settings.LayoutPlugin;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
using Dradevio.Consoles.DataAccessors.Settings.XRayDeviceManage.XCom;
using Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender;
using Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting;
using Dradevio.Consoles.DomainExtenders.Settings.ImageAdjustmentDomainExtender;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionConditionSettingDomain;
using Dradevio.Consoles.DomainExtenders.Settings.PatientInfoDomainExtender;
using Dradevio.Consoles.DomainExtenders.Settings.IQBoyDomainExtender;
using Dradevio.Viewers.DomainExtenders.Settings.ViewerTextAnnotationDomainExtender;
using Dradevio.Viewers.DomainExtenders.Settings.ViewerGeneralDomainExtender;
using Dradevio.Platform.Viewers.Settings.ViewerDomain;
using ValidatorLibCore;
using DisplayValidatorLib.ValidationData;
using DisplayValidatorLib;
using System.Collections.ObjectModel;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Display-level settings for this screen. Like every setting reference in this class it
        /// has no initializer, so any code that reads it before it is assigned gets null.
        /// </summary>
        ScreenSettingDisplaySetting _screenSettingDispSetting;
        /// <summary>
        /// User information. It is a plain reference with no default, so it reads as null until it
        /// is set.
        /// </summary>
        UserInfo _userInfo;
        /// <summary>
        /// Holds the ordering of commands. Sorting state lives in this object rather than in the
        /// view model's own collections.
        /// </summary>
        CommandSortInfoList _commandSortInfoList;
        #region 画面UIに使われる設定ファイルのローカル変数
        /// <summary>
        /// Patient information layout for the display. It pairs with the three patient-information
        /// layout records further down, which hold the per-area layouts.
        /// </summary>
        PatientInfoDisplayLayoutSettings _patientInfoDisplayLayoutSetting;
        /// <summary>
        /// Display sort settings, kept apart from the command order list above.
        /// </summary>
        DisplaySortInfoSet _displaySortInfoSet;
        /// <summary>
        /// Page arrangement settings. The observable SortItem list declared further down is the
        /// view-side counterpart, and the two are separate objects.
        /// </summary>
        UiArrangementInfoSettings _uiArrangementInfoSetting;
        /// <summary>
        /// Settings for NG reasons. The NG priority value and display lists further down give the
        /// four selectable levels.
        /// </summary>
        NgReasonSetting _ngReasonSetting;
        /// <summary>
        /// Auto-focus settings. These are checked by the auto-focus validation data field declared
        /// below, not by the simple int/bool validator.
        /// </summary>
        AutoFocusSetting _autoFocusSetting;
        #endregion
        #region 表示倍率等の設定
        /// <summary>
        /// Display-size settings. The frame-size threshold strings and the 1x1, 2x2 and 3x2
        /// magnification lists below give the candidate values for it.
        /// </summary>
        DisplaySizeSetting _displaySizeSetting;
        #endregion
        /// <summary>
        /// Information for automatic image confirmation.
        /// </summary>
        AutoImageConfirmInfo _autoImageConfirmInfo;
        /// <summary>
        /// The private modifier here changes nothing: fields with no access modifier in a class are
        /// private too, so every field in this block has the same access.
        /// </summary>
        private AutoOutputSetting _autoOutputSetting;

        /// <summary>
        /// General output settings. It sits beside the tag and end-of-exposure output settings,
        /// which are stored as separate objects.
        /// </summary>
        OutputSetting _outputSetting;
        /// <summary>
        /// Output tag settings. The field name and its type differ, and the field holds an
        /// OutputTagSetting instance as declared.
        /// </summary>
        OutputTagSetting _outputTabSetting;
        /// <summary>
        /// Output settings that apply when exposure ends.
        /// </summary>
        OutputEndExposeSetting _outputEndExposeSetting;
        /// <summary>
        /// Overlay display settings for the image area.
        /// </summary>
        ImageAreaOverLayDisplaySetting _imageAreaOverlaySetting;


        #region Layout/Viewerlクラス
        /// <summary>
        /// Settings for the external layout component. It opens the layout and viewer group, which
        /// runs through the view layout info field.
        /// </summary>
        ExternalLayouterSetting _externalLayouterSetting;
        /// <summary>
        /// Collection of per-domain view settings. The single DomainViewSetting field declared
        /// later is a separate reference, not an element tied to this one.
        /// </summary>
        ArrayOfDomainViewSetting _arrayOfDomainViewSetting;
        /// <summary>
        /// Settings for whether generic overlays are shown. Unlike the image-area overlay setting
        /// above, this belongs to the layout and viewer group.
        /// </summary>
        GenericOverLayShowSetting _genericOverlayShowSetting;
        /// <summary>
        /// General setting information for the layout and viewer group.
        /// </summary>
        SettingInfo _settingInfo;

        #region XComデバイス制御関連
        /// <summary>
        /// Plug-in settings for XCom device control, which come from the data-accessor layer rather
        /// than a domain extender.
        /// </summary>
        XComPlugInSettings _xComPlugInSettings;
        #endregion

        #region コントロールパネル制御関連
        /// <summary>
        /// Settings for which control panel is active.
        /// </summary>
        ActiveControlPanelSetting _activeControlPanelSetting;
        /// <summary>
        /// Image fixation settings, grouped with control panel state.
        /// </summary>
        ImageFixationSettings _imageFixationSetting;
        #endregion

        /// <summary>
        /// View layout information. It is the last field inside the layout and viewer region.
        /// </summary>
        ViewLayoutInfo _viewLayoutInfo;

        #endregion

        /// <summary>
        /// Image acquisition condition settings. It sits outside the layout group and holds its own
        /// object.
        /// </summary>
        ImageAcquisitionConditionSettingInfo _imageAcquisitionConditionSettingInfo;

        #region 見やすさ変更ツールバー制御関連
        /// <summary>
        /// Zoom settings for the toolbar that adjusts readability.
        /// </summary>
        ZoomSetting _zoomSetting;
        /// <summary>
        /// Text annotation settings, grouped with zoom in the same toolbar region.
        /// </summary>
        TextAnnotationSetting _textAnnotationSetting;
        #endregion
        #region WorkFlowコンソール関連
        /// <summary>
        /// Page display settings for the workflow console.
        /// </summary>
        PageDisplaySetting _pageDisplaySetting;
        #endregion

        #region 「Pageの順序、ツールバーの順序」初期値設定
        /// <summary>
        /// The eight slots cover every combination of exposure state (unexposed, exposed), page
        /// (image area, exposure condition) and touch (single, double), giving 2 × 2 × 2 = 8. As
        /// int fields they read 0 until assigned, so an unset slot looks the same as an explicit
        /// zero.
        /// </summary>
        int _unexposed_ImageArea_SingleTouch;
        int _unexposed_ImageArea_DoubleTouch;
        int _exposed_ImageArea_SingleTouch;
        int _exposed_ImageArea_DoubleTouch;
        /// <summary>
        /// The second half of the eight slots, for the exposure-condition page. The layout matches
        /// the image-area half above, with unexposed single and double touch first and then
        /// exposed.
        /// </summary>
        int _unexposed_ExposureCondition_SingleTouch;
        int _unexposed_ExposureCondition_DoubleTouch;
        int _exposed_ExposureCondition_SingleTouch;
        int _exposed_ExposureCondition_DoubleTouch;
        #endregion

        /// <summary>
        /// Backing field for the up command. Like the down command below it is null until a command
        /// object is assigned, so a binding to it before then has nothing to execute.
        /// </summary>
        private ICommand _btnUp;
        /// <summary>
        /// Backing field for the down command, the counterpart of the up command above.
        /// </summary>
        private ICommand _btnDown;
        /// <summary>
        /// Position information, one of four layout-related references that each start as null.
        /// </summary>
        private PositionInfo _positionInfo;
        /// <summary>
        /// Window information.
        /// </summary>
        private WindowInfo _windowInfo;
        /// <summary>
        /// A single domain view setting, held apart from the array of domain view settings above.
        /// </summary>
        private DomainViewSetting _domainViewSetting;
        /// <summary>
        /// Settings for area positions. The x and y offset value and display lists below give extra
        /// candidate values for image-area UI positions.
        /// </summary>
        private AreaPositionSetting _areaPositionSetting;

        #region Layout編集画面 患者情報一覧
        // 患者情報領域レイアウト情報
        private PatientInfoDisplayLayoutInfo _layoutInfo1;
        /// <summary>
        /// The second of three patient-information layout records. All three share one type and
        /// start as null, so each slot is set on its own.
        /// </summary>
        private PatientInfoDisplayLayoutInfo _layoutInfo2;
        /// <summary>
        /// The third patient-information layout record. It is handled the same way as the first
        /// two.
        /// </summary>
        private PatientInfoDisplayLayoutInfo _layoutInfo3;
        #endregion

        /// <summary>
        /// StringIntTypeValidator.cs 
        /// StringBoolTypeValidator.cs共通バリデータ
        /// </summary>
        private CommonSimpleValidate _simpleValidator;
        /// <summary>
        /// AutoFocusSettingValidationData.cs
        /// AutoFocusSettingValidator.cs共通バリデータ
        /// </summary>
        private AutoFocusSettingValidationData _autoFocusValidationData;
        /// <summary>
        /// DisplayValidate.cs
        /// </summary>
        private DisplayValidate _displayValidate;

        /// <summary>
        /// Threshold for the 1x1 frame size, stored as text. A value typed into the view is kept
        /// even when it is not a number, so the IDataErrorInfo side of the class can report on it
        /// instead of the binding rejecting it.
        /// </summary>
        string _frameSizeThreshold1x1;
        /// <summary>
        /// Threshold for the 2x2 frame size. It pairs with the five-entry 2x2 magnification lists.
        /// </summary>
        string _frameSizeThreshold2x2;
        /// <summary>
        /// Threshold for the 3x2 frame size. It pairs with the six-entry 3x2 magnification lists.
        /// </summary>
        string _frameSizeThreshold3x2;
        /// <summary>
        /// Password text. It is a string reference with no initializer, so it is null until
        /// something assigns it.
        /// </summary>
        private string _password;

        #region プロパティ
        /// <summary>
        /// Raised so that bindings refresh after a property changes. It is null while no handler is
        /// attached, so raising it needs a null check or a null-conditional invoke.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region フィールド

        /// <summary>
        /// [画面共通]「IDエラーを通知する」にて使用
        /// 数値と文字をチェックするのに使用
        /// 例)MAX、放射線警告値 等
        /// </summary>
        private List<string> lblPropertys = new List<string>();

        /// <summary>
        /// [画面共通]「IDエラーを通知する」にて使用
        /// 数値とtrue/falseをチェックするのに使用
        /// 例)NG優先順、動画有/無(Page Name) 等
        /// </summary>
        private List<string> lblPropertys2 = new List<string>();

        /// <summary>
        /// [[Page順序:Page順序リスト]
        /// </summary>
        private ObservableCollection<SortItem> _uiArrangementInfoList = new ObservableCollection<SortItem>();

        /// <summary>
        /// 選択候補のリスト(TouchOperationOptions～SmallClassificationOptions の値)
        /// </summary>
        private List<string> _touchOperationOptions, _touchOperationOptionsCR, _imageDestructionOptions,
            _autoFocusNavigationOptions, _transitionDestinationOptions, _searchTypeOption, _outputButtonOption,
            _studyCompleteButtonOption, _imageAdjustmentDefaultOption, _outputConditionDefaultOption,
            _unexposedImageSelectionOption, _exposedImageSelectionOption, _displayModeOption, _displayPositionOption,
            _buttonDisplayOptions, _defaultLargeClassificationOptions, _toolbarDisplayPositionSettingOption,
            _highDefinitionMonitorDisplayOption, _tabSettingOption, _startPageTypeOptions, _returnPageTypeOptions,
            _myFavoriteTabOptions, _largeClassificationOptions, _smallClassificationOptions;

        /// <summary>
        /// ソート順の選択候補(SortOrderOptions の値)
        /// </summary>
        private ObservableCollection<SortItem> _sortOrderOptions;
        #endregion

        #region プロパティ（共通）

        /// <summary>
        /// [Layout編集:患者情報一覧][Layout編集:患者情報一覧:強調表示]color：黄
        /// </summary>
        private List<string> colorPatientInfoEmphasisYellows = new List<string> { 
            Properties.Resources.PatientInformationDisplaySettingItem_Emphasis_List_Yellow, 
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisDefault_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisMemo_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisId_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisInsuranceInfo_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisInsuranceName_List_Yellow
            };
        /// <summary>
        /// [Layout編集:患者情報一覧][Layout編集:患者情報一覧:強調表示]color：青
        /// </summary>
        private List<string> colorPatientInfoEmphasisBluePurples = new List<string> { 
            Properties.Resources.PatientInformationDisplaySettingItem_Emphasis_List_BluePurple, 
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisDefault_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisMemo_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisId_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisInsuranceInfo_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_EmphasisInsuranceName_List_BluePurple
            };

        /// <summary>
        /// [Layout編集:患者情報一覧][Layout編集:患者情報一覧:見出し]color：黄
        /// </summary>
        private List<string> colorPatientInfoHeadingYellows = new List<string> { 
            Properties.Resources.PatientInformationDisplaySettingItem_Heading_List_Yellow, 
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingDefault_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingMemo_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingId_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingInsuranceInfo_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingInsuranceName_List_Yellow,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingDisplay_List_Yellow
            };
        /// <summary>
        /// [Layout編集:患者情報一覧][Layout編集:患者情報一覧:見出し]color：青
        /// </summary>
        private List<string> colorPatientInfoHeadingBluePurples = new List<string> { 
            Properties.Resources.PatientInformationDisplaySettingItem_Heading_List_BluePurple, 
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingDefault_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingMemo_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingId_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingInsuranceInfo_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingInsuranceName_List_BluePurple,
            Properties.Resources.PatientInformationDisplaySettingItem_HeadingDisplay_List_BluePurple
            };

        /// <summary>
        /// [表示倍率]土台frame(2x2)設定値
        /// </summary>
        private List<string> displayMagnificationFrameSize2x2s = new List<string> {   
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item01_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item02_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item03_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item04_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item05_1
      };
        /// <summary>
        /// [表示倍率]土台frame(2x2)表示値
        /// </summary>
        private List<string> displayMagnificationFrameSize2x2s2 = new List<string> {   
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item01_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item02_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item03_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item04_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_2x2_Item05_2
      };
        /// <summary>
        /// [表示倍率]土台frame(1x1)設定値
        /// </summary>
        private List<string> displayMagnificationFrameSize1x1s = new List<string> {   
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item01_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item02_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item03_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item04_1
      };
        /// <summary>
        /// [表示倍率]土台frame(1x1)表示値
        /// </summary>
        private List<string> displayMagnificationFrameSize1x1s2 = new List<string> {   
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item01_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item02_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item03_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_1x1_Item04_2
      };
        /// <summary>
        /// [表示倍率]土台frame(3x2)設定値
        /// </summary>
        private List<string> displayMagnificationFrameSize3x2s = new List<string> {   
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item01_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item02_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item03_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item04_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item05_1,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item06_1
      };
        /// <summary>
        /// [表示倍率]土台frame(3x2)表示値
        /// </summary>
        private List<string> displayMagnificationFrameSize3x2s2 = new List<string> {   
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item01_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item02_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item03_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item04_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item05_2,
      Properties.Resources.ScreenSettingValue_DisplayMagnificationFrameSize_3x2_Item06_2
      };
        /// <summary>
        /// [画像欄表示UI位置設定] << 位置x 追加 >> 設定値
        /// </summary>
        private List<string> plusValueXs = new List<string> {
      Properties.Resources.Value_x_PlusValue1,
      Properties.Resources.Value_x_PlusValue2
      };
        /// <summary>
        /// [画像欄表示UI位置設定] << 位置x 追加 >> 表示値
        /// </summary>
        private List<string> plusValueXs2 = new List<string> {
      Properties.Resources.Value_x_PlusValue1_2,
      Properties.Resources.Value_x_PlusValue2_2
      };
        /// <summary>
        /// [画像欄表示UI位置設定] << 位置y 追加 >> 設定値
        /// </summary>
        private List<string> plusValueYs = new List<string> {
      Properties.Resources.Value_y_PlusValue
      };
        /// <summary>
        /// [画像欄表示UI位置設定] << 位置y 追加 >> 表示値
        /// </summary>
        private List<string> plusValueYs2 = new List<string> {
      Properties.Resources.Value_y_PlusValue_2
      };
        /// <summary>
        /// [画像欄表示UI位置設定] << OutputTab位置y 追加 >> 設定値
        /// </summary>
        private List<string> plusValueOutputTabYs = new List<string> {
      Properties.Resources.Value_y_PlusValue_Outputtab
      };
        /// <summary>
        /// [画像欄表示UI位置設定] << OutputTab位置y 追加 >> 表示値
        /// </summary>
        private List<string> plusValueOutputTabYs2 = new List<string> {
      Properties.Resources.Value_y_PlusValue_Outputtab_2
      };
        #region [Page順序]の場合
        /// <summary>
        /// [Page順序](撮影前、撮影後)の場合 << 設定値 >>
        /// </summary>
        private List<string> pageTypes1 = new List<string>
      {
      Properties.Resources.ContentItemType_FormalImageArea,
      Properties.Resources.ContentItemType_ExposureCondition
      };
        /// <summary>
        /// [Page順序](撮影前、撮影後)の場合 << 表示値 >>
        /// </summary>
        private List<string> pageTypes2 = new List<string>
      {
      Properties.Resources.ContentItemType_FormalImageArea_2,
      Properties.Resources.ContentItemType_ExposureCondition_2
      };
        #endregion

        #region [NGレベル]の場合
        /// <summary>
        /// [NGレベル](4つ設定値)の場合 << 設定値 >>
        /// </summary>
        private List<string> ngPriorityOrders = new List<string>
      {
      Properties.Resources.NgLevel_1,
      Properties.Resources.NgLevel_2,
      Properties.Resources.NgLevel_3,
      Properties.Resources.NgLevel_4
      };
        /// <summary>
        /// [NGレベル](4つ設定値)の場合 << 表示値 >> 
        /// </summary>
        private List<string> ngPriorityOrders2 = new List<string>
      {
      Properties.Resources.NgLevel1_2,
      Properties.Resources.NgLevel2_2,
      Properties.Resources.NgLevel3_2,
      Properties.Resources.NgLevel4_2
      };
        #endregion

        #region [ツールバー]の場合
        /// <summary>
        /// [ツールバー](6つ設定値)の場合 << 設定値 >>
        /// </summary>
        private List<string> toolbarSort = new List<string>
      {
      Properties.Resources.ToolbarInfo_1,
      Properties.Resources.ToolbarInfo_2,
      Properties.Resources.ToolbarInfo_3,
      Properties.Resources.ToolbarInfo_4,
      Properties.Resources.ToolbarInfo_5,
      Properties.Resources.ToolbarInfo_6
      };
        /// <summary>
        /// [ツールバー](6つ設定値)の場合 << 表示値 >>
        /// </summary>
        private List<string> toolbarSort2 = new List<string>
      {
      Properties.Resources.ToolbarInfo_1_2,
      Properties.Resources.ToolbarInfo_2_2,
      Properties.Resources.ToolbarInfo_3_2,
      Properties.Resources.ToolbarInfo_4_2,
      Properties.Resources.ToolbarInfo_5_2,
      Properties.Resources.ToolbarInfo_6_2
      };
        #endregion

        #endregion


    }

}
