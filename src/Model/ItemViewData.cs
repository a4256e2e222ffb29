/*
 * Loads screen display settings from DisplaySetting.xml in the executing assembly's folder and
 * localizes them with the dictionary supplied by the model. The constructor first copies the
 * dictionary from the model and then deserializes the file. It then sets each label's LocalizeInfo
 * by looking up that label's Caption. Last, it calls UpdateOptionValues, which overwrites every
 * combo option string in place with its localized Value. Any failure after the file is opened is
 * caught and ignored, and the reader is closed in a finally block. Callers then read the result,
 * fully or partly localized, or null, through the ScreenSettingDisplaySetting property.
 */
using System.Xml.Serialization;
using System.Reflection;
using System.IO;

using Dradevio.Platform.Frameworks.Interfaces;



namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    /// <summary>
    /// Definition of property
    /// </summary>
    public class ItemViewData 
    {
	#region 宣言	
        /// <summary>
        /// Holds the deserialized settings. It stays null when the XML file does not exist or when
        /// opening or deserializing it throws. It is assigned before any localization runs, so a
        /// failure part way through the label or option lookups leaves it set but only partly
        /// localized.
        /// </summary>
        private ScreenSettingDisplaySetting _screenSettingDispSetting;
        /// <summary>
        /// The dictionary used for every Caption and option lookup in this class. It is captured in
        /// the constructor before the file is read. If it is null, the first lookup throws inside
        /// the try block, and the settings keep their raw captions and option keys.
        /// </summary>
        private ILocalizeDictionary _localizeDictionary;
        /// <summary>
   	/// Preservation domain model
   	/// </summary>	
        public ScreenSettingDisplaySetting ScreenSettingDisplaySetting
	{
            // Returns whatever the constructor stored, which can be null when no settings file was
            // found or loading failed, so callers must be ready for null.
            get { return _screenSettingDispSetting; }
	    // Replacing the object here does not localize it, because the label and option lookups run
	    // only once, in the constructor, against the object loaded from the file.
	    set { _screenSettingDispSetting = value; }
	}

        /// <summary>
        /// Exposes the same dictionary the constructor used. Assigning a new one later does not
        /// re-localize labels or options that were already translated.
        /// </summary>
        public ILocalizeDictionary LocalizeDictionary
        {
            // Returns the dictionary taken from the model, or a later assigned one.
            get { return _localizeDictionary; }
            // Only swaps the reference. Labels and options already written into the settings keep
            // the values from the old dictionary.
            set { _localizeDictionary = value; }
        
        }
        
        #endregion

        #region rootパス取得
        /// <summary>
        /// Instance field initializers run before the constructor body, so this directory is
        /// already set when the settings file path is built. The file is looked up next to the
        /// assembly's own location, not in the process's current working directory, so the XML must
        /// be deployed beside the assembly.
        /// </summary>
        string _ApplicationRootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pModel">Model</param>
	public ItemViewData(ScreenSettingDomainExtenderModel pModel)
        {
            // This runs outside the try block below. A null pModel throws from here straight to
            // the caller instead of being swallowed like the failures during loading.
            _localizeDictionary = pModel.LocalizeDictionary;

            // The serializer is built before the file existence check and outside the try. Any
            // exception from creating it for this type reaches the caller, even when the settings
            // file is absent.
            XmlSerializer serializer = new XmlSerializer(typeof(ScreenSettingDisplaySetting));
            //スクリーン設定ファイルのパスを作成
            string screenSettingFile = Path.Combine(_ApplicationRootPath, "DisplaySetting.xml");
           
            //スクリーン設定ファイルの存在確認
            if (File.Exists(screenSettingFile) == true)
            {
                // The reader is declared outside the try so the finally block can close it. It
                // starts as null so the finally block can tell when the StreamReader constructor
                // threw before a file handle was opened.
                TextReader reader = null;
                // Everything from opening the file through the last option lookup runs in this
                // try. The empty catch swallows every exception, so one bad entry stops all the
                // steps after it without reporting anything. In that case the settings object
                // keeps whatever was done before the failure.
                try
                {
                    //スクリーン設定情報の読み込み
                    //スクリーン設定情報ファイルを開く
                    reader = new StreamReader(screenSettingFile);

                    //スクリーン設定情報を読み込んでインスタンス化し、
                    //メンバ変数にセット
                    _screenSettingDispSetting = (ScreenSettingDisplaySetting)serializer.Deserialize(reader);
                    

                  // The Caption read from the XML acts as the lookup key, and the whole object
                  // returned by GetLocalizeValue is stored in LocalizeInfo. UpdateOptionValues, by
                  // contrast, keeps only the returned Value. If DeviceDisplaySettingsView or any
                  // label object is missing after deserialization, the access throws here. The
                  // exception goes to the empty catch, so no later label is localized and
                  // UpdateOptionValues is never called.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ScreenSettingsLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ScreenSettingsLabelData.Caption);//機器表示設定

                  // From here on, each label follows the same pattern as above: its LocalizeInfo
                  // is set from its own Caption. Because every line runs in sequence, a throw on
                  // any one of them skips all the labels below it and the option lists as well.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ApplicationBarLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ApplicationBarLabelData.Caption);//アプリケーションバー
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PatientInfoDisplayRegionLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PatientInfoDisplayRegionLabelExplanationData.Caption);//患者情報の表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PresetSelectionLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PresetSelectionLabelData.Caption);//プリセット選択
                  _screenSettingDispSetting.DeviceDisplaySettingsView.UnphotographicImageDisplayAreaLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.UnphotographicImageDisplayAreaLabelExplanationData.Caption);//未撮影画像表示領域
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PictureTakenImageDisplayAreaLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PictureTakenImageDisplayAreaLabelExplanationData.Caption);//撮影済み画像表示領域
                  _screenSettingDispSetting.DeviceDisplaySettingsView.UntakenPictureShootingConditionsAreaLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.UntakenPictureShootingConditionsAreaLabelExplanationData.Caption);//未撮影画像撮影条件表示領域
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ShootingConditionsDisplayAreaPictureLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ShootingConditionsDisplayAreaPictureLabelExplanationData.Caption);//撮影済み画像撮影条件表示領域
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ExposureOrderAutoSortLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ExposureOrderAutoSortLabelExplanationData.Caption);//撮影順序自動ソート
                  _screenSettingDispSetting.DeviceDisplaySettingsView.TouchOperationSettingLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.TouchOperationSettingLabelExplanationData.Caption);//タッチ操作設定
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SortOrderLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SortOrderLabelData.Caption);//ソート順  
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SendPreviewLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SendPreviewLabelData.Caption);//送信プレビュー
                  // LocalizeInfo is filled from Caption only and never read back here, so running
                  // these assignments twice gives the same result.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DefectImageLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DefectImageLabelData.Caption);//不良画像
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ImageDestructionSettingWhenDefectLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ImageDestructionSettingWhenDefectLabelExplanationData.Caption);//撮影後の不良画像の破棄設定
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusLabelData.Caption);//自動フォーカス
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusNavigationLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusNavigationLabelData.Caption);//オートフォーカスナビゲーション
                  _screenSettingDispSetting.DeviceDisplaySettingsView.TimerLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.TimerLabelData.Caption);//タイマー
                  // Same Caption-to-LocalizeInfo lookup. The odd spacing before the trailing
                  // comment has no effect on behavior.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.TransitionDestinationLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.TransitionDestinationLabelData.Caption);  // 遷移先
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SearchOfYetToExposedLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SearchOfYetToExposedLabelExplanationData.Caption);//未撮影の探索
                  _screenSettingDispSetting.DeviceDisplaySettingsView.NumberOfFramesLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.NumberOfFramesLabelData.Caption);//枚数
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdsOfNumberOfShotsLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdsOfNumberOfShotsLabelExplanationData.Caption);//撮影枚数の閾値
                  _screenSettingDispSetting.DeviceDisplaySettingsView.OutputLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.OutputLabelData.Caption);//出力
                  _screenSettingDispSetting.DeviceDisplaySettingsView.OutputDestinationOnClickingButtonLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.OutputDestinationOnClickingButtonLabelExplanationData.Caption);//出力ボタン押下時の出力先
                  _screenSettingDispSetting.DeviceDisplaySettingsView.OutputDestinationOnClickingStudyButtonLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.OutputDestinationOnClickingStudyButtonLabelExplanationData.Caption);//検査終了ボタン押下時の出力先
                  _screenSettingDispSetting.DeviceDisplaySettingsView.OrderListLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.OrderListLabelData.Caption);//オーダリスト
                  _screenSettingDispSetting.DeviceDisplaySettingsView.OverlayDisplayOnExposedImagesLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.OverlayDisplayOnExposedImagesLabelExplanationData.Caption);//撮影済み画像でのオーバーレイ表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ControlPanelLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ControlPanelLabelData.Caption);//コントロールパネル
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DefaultFunctionOfImageTabLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DefaultFunctionOfImageTabLabelExplanationData.Caption);//画像タブの既定機能
                  _screenSettingDispSetting.DeviceDisplaySettingsView.OutputConditionTabLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.OutputConditionTabLabelData.Caption);//出力条件タブ
                  // These three single-token labels are localized through the dictionary like the
                  // longer ones. Whatever text the XML gives as Caption is passed as the key
                  // unchanged.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DRLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DRLabelData.Caption);//DR
                  _screenSettingDispSetting.DeviceDisplaySettingsView.CRLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.CRLabelData.Caption);//CR
                  _screenSettingDispSetting.DeviceDisplaySettingsView.MammoLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.MammoLabelData.Caption);//マンモ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DefaultsDisplayPanelLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DefaultsDisplayPanelLabelData.Caption);//既定のコンソール情報表示領域
                  _screenSettingDispSetting.DeviceDisplaySettingsView.UnexposedImageSelectionTimeLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.UnexposedImageSelectionTimeLabelExplanationData.Caption);//未撮影画像選択時
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ExposedImageSelectionTimeLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ExposedImageSelectionTimeLabelExplanationData.Caption);//撮影済み画像選択時
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ToolBarLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ToolBarLabelData.Caption);//ツールバー
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayModeLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayModeLabelData.Caption);//表示モード
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionLabelData.Caption);//表示位置
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ButtonDisplayLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ButtonDisplayLabelData.Caption);//ボタン表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SystemLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SystemLabelData.Caption);//システム
                  _screenSettingDispSetting.DeviceDisplaySettingsView.RegionSelectionScreenDisplayLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.RegionSelectionScreenDisplayLabelExplanationData.Caption);//部位即時選択画面表示
                  // This label has no trailing note, but it follows the same pattern: it is
                  // localized from its Caption into LocalizeInfo.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.IncidentalInformationCorrectionScreenDisplayLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.IncidentalInformationCorrectionScreenDisplayLabelExplanationData.Caption);
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ViewerScreenDisplayLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ViewerScreenDisplayLabelData.Caption);//ビューア画面表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SuspendLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SuspendLabelData.Caption);//中断
                  _screenSettingDispSetting.DeviceDisplaySettingsView.StudyEndLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.StudyEndLabelData.Caption);//検査終了
                  // The Caption goes to the dictionary as is. A key the dictionary handles
                  // specially still only affects this label's LocalizeInfo.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.IQBoyLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.IQBoyLabelData.Caption);//IQBoy
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DefaultMajorClassificationLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DefaultMajorClassificationLabelData.Caption);//既定の大分類
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ViewerScreenLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ViewerScreenLabelData.Caption);//ビューア画面
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SpecificationOfDisplayedWindowidLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SpecificationOfDisplayedWindowidLabelExplanationData.Caption);//表示させるウインドウを指定
                  // The X and Y position labels use different suffixes, LabelData here and
                  // LabelExplanationData on the next line. Each is still localized from its own
                  // Caption.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionXLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionXLabelData.Caption);//Ｘ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionYLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionYLabelExplanationData.Caption);//Ｙ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ToolBarDisplayPositionSettingLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ToolBarDisplayPositionSettingLabelExplanationData.Caption);//ツールバー表示位置の指定
                  _screenSettingDispSetting.DeviceDisplaySettingsView.HighDefinitionMonitorDisplayLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.HighDefinitionMonitorDisplayLabelExplanationData.Caption);//高精細モニタ表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.TextAnnotationLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.TextAnnotationLabelData.Caption);//文字注釈
                  
                  // After the blank line the same per-label localization continues. Blank lines
                  // mark groups only and do not change the order of the lookups.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ExposureConditionsScreenDefaultValuesLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ExposureConditionsScreenDefaultValuesLabelExplanationData.Caption);//撮影条件画面既定値
                  _screenSettingDispSetting.DeviceDisplaySettingsView.LaunchingTimeFromStudyScreenLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.LaunchingTimeFromStudyScreenLabelExplanationData.Caption);//既定の起動時間（検査画面から）
                  _screenSettingDispSetting.DeviceDisplaySettingsView.LaunchingTimeFromExposureScrnLabelExplanationData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.LaunchingTimeFromExposureScrnLabelExplanationData.Caption);//既定の起動時間（撮影画面から）
                  _screenSettingDispSetting.DeviceDisplaySettingsView.MyFavoritesTabLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.MyFavoritesTabLabelData.Caption);//My Favoritesタブ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.LargeClassificationLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.LargeClassificationLabelData.Caption);//大分類
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SmallClassificationLabelData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SmallClassificationLabelData.Caption);//小分類
                  
                  // The objects named *HeaderData get the same Caption-keyed localization as the
                  // label objects above. All of them must exist on DeviceDisplaySettingsView, or
                  // the lookup throws and the remaining entries are skipped.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.TouchHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.TouchHeaderData.Caption);//タッチ操作
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SingleTouchHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SingleTouchHeaderData.Caption);//シングル
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DoubleTouchHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DoubleTouchHeaderData.Caption);//ダブル
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SnoHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SnoHeaderData.Caption);//ｓＮｏ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DefectReasonHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DefectReasonHeaderData.Caption);//不良理由
                  _screenSettingDispSetting.DeviceDisplaySettingsView.FrameTypeHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.FrameTypeHeaderData.Caption);//フレーム種類
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdHeaderData.Caption);//閾値
                  // Last of the header entries. Its lookup must succeed before the checkbox
                  // captions below are reached.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.XrayTypeHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.XrayTypeHeaderData.Caption);//線種
                  
                  // More header entries follow, still inside the same try block, so their failures
                  // also end the whole localization pass.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ExposureConditionDisplayHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ExposureConditionDisplayHeaderData.Caption);//撮影条件表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ExposureResultInputDisplayHeaderData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ExposureResultInputDisplayHeaderData.Caption);//撮影結果入力表示
                  // The objects named *CheckBoxData are localized the same way, with each
                  // checkbox's Caption used as the lookup key for its LocalizeInfo.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayTimeCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayTimeCheckBoxData.Caption);//時刻を表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayRoomNameCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayRoomNameCheckBoxData.Caption);//室名を表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayLoginNameCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayLoginNameCheckBoxData.Caption);//ログイン名を表示
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxData.Caption);//[救急患者]列の「警告」表示欄を表示する
                  _screenSettingDispSetting.DeviceDisplaySettingsView.WarningCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.WarningCheckBoxData.Caption);//警告
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxData.Caption);//診断・受診説明
                  _screenSettingDispSetting.DeviceDisplaySettingsView.MedicalNotesCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.MedicalNotesCheckBoxData.Caption);//医療に関する補足説明
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AllergyCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AllergyCheckBoxData.Caption);//アレルギー
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PatientAdditionalCaseHistoryCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PatientAdditionalCaseHistoryCheckBoxData.Caption);//患者付加病歴
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PregnancyStatusCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PregnancyStatusCheckBoxData.Caption);//妊娠状態
                  _screenSettingDispSetting.DeviceDisplaySettingsView.SpecialHelpCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.SpecialHelpCheckBoxData.Caption);//特別介助
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PatientsStatusCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PatientsStatusCheckBoxData.Caption);//患者の状態
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PatientDataConfidentialObligationCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PatientDataConfidentialObligationCheckBoxData.Caption);//患者情報の守秘義務
                  _screenSettingDispSetting.DeviceDisplaySettingsView.PriorAdministratingOfMedicationCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.PriorAdministratingOfMedicationCheckBoxData.Caption);//投薬の事前確認
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AutoSortCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AutoSortCheckBoxData.Caption);//自動ソートを行う
                  // A long descriptive caption still goes through one dictionary lookup. A long
                  // label costs no more than a short one here.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOfSendPreviewTabCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOfSendPreviewTabCheckBoxData.Caption);//送信プレビューのタブを表示し、不良画像を表示する
                  _screenSettingDispSetting.DeviceDisplaySettingsView.UseDefectReasonCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.UseDefectReasonCheckBoxData.Caption);//不良理由を採用する
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AutoFrameNumberChangeCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AutoFrameNumberChangeCheckBoxData.Caption);//枚数自動変更
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AfterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AfterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData.Caption);//撮影後、画像確認画面を自動で表示する
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOutputButtonCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOutputButtonCheckBoxData.Caption);//出力ボタンを表示する
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOrderListCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOrderListCheckBoxData.Caption);//オーダリストを表示する
                  _screenSettingDispSetting.DeviceDisplaySettingsView.MarkerCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.MarkerCheckBoxData.Caption);//マーカー
                  _screenSettingDispSetting.DeviceDisplaySettingsView.StampCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.StampCheckBoxData.Caption);//スタンプ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.ScaleCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.ScaleCheckBoxData.Caption);//スケール
                  _screenSettingDispSetting.DeviceDisplaySettingsView.CommonOverlayCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.CommonOverlayCheckBoxData.Caption);//共通オーバーレイ
                  // Same lookup as the other checkboxes. The full-width space in the trailing
                  // comment does not affect the Caption text, which comes from the XML.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.NormalOverlayCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.NormalOverlayCheckBoxData.Caption);//通常　オーバーレイ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.MammoOverlayCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.MammoOverlayCheckBoxData.Caption);//マンモオーバーレイ
                  _screenSettingDispSetting.DeviceDisplaySettingsView.TextAnnotationCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.TextAnnotationCheckBoxData.Caption);//文字注釈
                  _screenSettingDispSetting.DeviceDisplaySettingsView.FilmNotchIconCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.FilmNotchIconCheckBoxData.Caption);//フィルム切り欠きアイコン
                  _screenSettingDispSetting.DeviceDisplaySettingsView.AutoRegistrationCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.AutoRegistrationCheckBoxData.Caption);//自動登録
                  // This is the last label lookup. Only when it and every earlier one succeed does
                  // control reach UpdateOptionValues.
                  _screenSettingDispSetting.DeviceDisplaySettingsView.DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxData.LocalizeInfo = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DeviceDisplaySettingsView.DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxData.Caption);//次回起動時前回の終了状態で表示する
                    
                        // Option lists are localized only after every label has succeeded, and
                        // they run inside the same try block. A failure in any option loop is
                        // therefore swallowed too. The reader stays open until the finally block
                        // below runs.
                        UpdateOptionValues();
                }
                catch
                {
                }
                finally
                {

                    //終了処理
                    //ファイルを開いていたらファイルを閉じる
                    if (reader != null)
                    {
                        // Releases the file handle on both the success path and the
                        // swallowed-exception path. This lets the settings file be replaced or
                        // reopened once the constructor returns.
                        reader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Combo Option valueで文字列の辞書にリソースからの値を設定します。
        /// </summary>
        void UpdateOptionValues()
        {
            // One index is shared by all the loops. Each for statement resets it to 0, so no count
            // carries over from one list to the next.
            int i;
            // Each entry is treated as a lookup key and overwritten in place by the Value of its
            // localized result. For a list holding keys A and B, the loop makes two lookups and
            // the list ends up holding the two localized strings. An empty list leaves the loop
            // body unrun, while a null list throws, and the constructor's catch then stops every
            // loop below. Because the keys are replaced, calling this method a second time would
            // use the already localized text as lookup keys.
            for (i = 0; i < _screenSettingDispSetting.AutoFocusNavigationOptions.Count; i++)
            {
                // Only the Value member of the lookup result is kept, unlike the labels, which
                // store the whole result. This way the list remains a list of plain strings for
                // the UI to bind to.
                _screenSettingDispSetting.AutoFocusNavigationOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.AutoFocusNavigationOptions[i]).Value;
            }
            // Same in-place replacement for the button display options. Entries keep their
            // positions, so a selection stored as an index still points to the same choice.
            for (i = 0; i < _screenSettingDispSetting.ButtonDisplayOptions.Count; i++)
            {
                _screenSettingDispSetting.ButtonDisplayOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.ButtonDisplayOptions[i]).Value;
            }
            // The display mode options are translated in place. Count is read on every pass, but
            // the loop never adds or removes items, so it stays fixed.
            for (i = 0; i < _screenSettingDispSetting.DisplayModeOption.Count; i++)
            {
                _screenSettingDispSetting.DisplayModeOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DisplayModeOption[i]).Value;
            }
            // The display position option keys are replaced by their localized strings, keeping
            // the list's order and length.
            for (i = 0; i < _screenSettingDispSetting.DisplayPositionOption.Count; i++)
            {
                _screenSettingDispSetting.DisplayPositionOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.DisplayPositionOption[i]).Value;
            }
            // The options for exposed image selection are localized in place by the same
            // key-to-Value rule.
            for (i = 0; i < _screenSettingDispSetting.ExposedImageSelectionOption.Count; i++)
            {
                _screenSettingDispSetting.ExposedImageSelectionOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.ExposedImageSelectionOption[i]).Value;
            }
            // The high definition monitor display options are localized. A null list here would
            // stop the loops for the later lists.
            for (i = 0; i < _screenSettingDispSetting.HighDefinitionMonitorDisplayOption.Count; i++)
            {
                _screenSettingDispSetting.HighDefinitionMonitorDisplayOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.HighDefinitionMonitorDisplayOption[i]).Value;
            }
            // The image adjustment default options are localized in place. Like the other lists,
            // it is only localized, never checked against any allowed set of values.
            for (i = 0; i < _screenSettingDispSetting.ImageAdjustmentDefaultOption.Count; i++)
            {
                _screenSettingDispSetting.ImageAdjustmentDefaultOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.ImageAdjustmentDefaultOption[i]).Value;
            }
            // The image destruction options are replaced index by index with their localized
            // Value.
            for (i = 0; i < _screenSettingDispSetting.ImageDestructionOptions.Count; i++)
            {
                _screenSettingDispSetting.ImageDestructionOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.ImageDestructionOptions[i]).Value;
            }
            // The output button options are localized. Because each slot is overwritten, the
            // original key strings are gone after this loop.
            for (i = 0; i < _screenSettingDispSetting.OutputButtonOption.Count; i++)
            {
                _screenSettingDispSetting.OutputButtonOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.OutputButtonOption[i]).Value;
            }
            // The output condition default options are translated by the same per-entry dictionary
            // lookup.
            for (i = 0; i < _screenSettingDispSetting.OutputConditionDefaultOption.Count; i++)
            {
                _screenSettingDispSetting.OutputConditionDefaultOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.OutputConditionDefaultOption[i]).Value;
            }
            // The return page type options are localized in place, in their original order.
            for (i = 0; i < _screenSettingDispSetting.ReturnPageTypeOptions.Count; i++)
            {
                _screenSettingDispSetting.ReturnPageTypeOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.ReturnPageTypeOptions[i]).Value;
            }
            // The search type options are replaced by their localized strings.
            for (i = 0; i < _screenSettingDispSetting.SearchTypeOption.Count; i++)
            {
                _screenSettingDispSetting.SearchTypeOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.SearchTypeOption[i]).Value;
            }
            // This list differs from the others: its elements are objects with a Value property,
            // not plain strings.
            for (i = 0; i < _screenSettingDispSetting.SortOrderOptions.Count; i++)
            {
                // Only the element's Value is replaced, and the element object stays in its slot.
                // Any other data it carries is left untouched. The old Value is the lookup key,
                // and the localized result's Value becomes the new Value.
                _screenSettingDispSetting.SortOrderOptions[i].Value = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.SortOrderOptions[i].Value).Value;
            }
            // The start page type options are localized in place as plain strings again.
            for (i = 0; i < _screenSettingDispSetting.StartPageTypeOptions.Count; i++)
            {
                _screenSettingDispSetting.StartPageTypeOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.StartPageTypeOptions[i]).Value;
            }
            // The study complete button options are translated, keeping their index order.
            for (i = 0; i < _screenSettingDispSetting.StudyCompleteButtonOption.Count; i++)
            {
                _screenSettingDispSetting.StudyCompleteButtonOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.StudyCompleteButtonOption[i]).Value;
            }
            // The toolbar display position setting options are replaced by their localized
            // strings.
            for (i = 0; i < _screenSettingDispSetting.ToolbarDisplayPositionSettingOption.Count; i++)
            {
                _screenSettingDispSetting.ToolbarDisplayPositionSettingOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.ToolbarDisplayPositionSettingOption[i]).Value;
            }
            // The touch operation options are localized. The CR variant below is a separate list
            // and gets its own loop.
            for (i = 0; i < _screenSettingDispSetting.TouchOperationOptions.Count; i++)
            {
                _screenSettingDispSetting.TouchOperationOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.TouchOperationOptions[i]).Value;
            }
            // The CR touch operation options are localized independently of the general touch
            // list, so each must exist on the settings object.
            for (i = 0; i < _screenSettingDispSetting.TouchOperationOptionsCR.Count; i++)
            {
                _screenSettingDispSetting.TouchOperationOptionsCR[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.TouchOperationOptionsCR[i]).Value;
            }
            // The transition destination options are replaced index by index with their localized
            // Value.
            for (i = 0; i < _screenSettingDispSetting.TransitionDestinationOptions.Count; i++)
            {
                _screenSettingDispSetting.TransitionDestinationOptions[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.TransitionDestinationOptions[i]).Value;
            }
            // This is the last list. When it completes, every option list named in this method
            // holds localized text instead of the keys read from the XML.
            for (i = 0; i < _screenSettingDispSetting.UnexposedImageSelectionOption.Count; i++)
            {
                _screenSettingDispSetting.UnexposedImageSelectionOption[i] = _localizeDictionary.GetLocalizeValue(_screenSettingDispSetting.UnexposedImageSelectionOption[i]).Value;
            }
        }
    }
}
