/*
 * Groups a caption string, a LocalizeInfo object and many CaptionData values for the device
 * display settings screen into one plain object, and its only behaviour is get and set backed by
 * fields. There is no constructor and no field initializer, so every property reads back as null
 * until it is assigned or filled from XML. XmlSerializer handles the public read/write properties,
 * writing each one as an element named after the property. LocalizeInfo is marked XmlIgnore, so it
 * never goes into saved XML and has to be assigned in code after a load. No member reads or
 * changes another, so properties can be set in any order and any subset can be left null.
 */
using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    /// <summary>
    /// 装置表示設定画面のラベル情報。
    /// </summary>
    public class DeviceDisplaySettingsView
    {
        #region field
        /// <summary>
        /// キャプション情報
        /// </summary>
        private string caption;

        /// <summary>
        /// ローカライズ言語情報
        /// </summary>
        private LocalizeInfo localizeInfo;

        /// <summary>
        /// 画面設定ラベル情報
        /// </summary>
        private CaptionData screenSettingsLabelData;

        /// <summary>
        /// アプリケーションバーラベル情報
        /// </summary>
        private CaptionData applicationBarLabelData;

        /// <summary>
        /// 患者情報表示領域ラベル情報
        /// </summary>
        private CaptionData patientInfoDisplayRegionLabelExplanationData;

        /// <summary>
        /// プリセット選択ラベル情報
        /// </summary>
        private CaptionData presetSelectionLabelData;

        /// <summary>
        /// 未撮影画像表示領域ラベル情報
        /// </summary>
        private CaptionData unphotographicImageDisplayAreaLabelExplanationData;

        /// <summary>
        /// 撮影済画像表示領域ラベル情報
        /// </summary>
        private CaptionData pictureTakenImageDisplayAreaLabelExplanationData;

        /// <summary>
        /// 未撮影画像撮影条件領域ラベル情報
        /// </summary>
        private CaptionData untakenPictureShootingConditionsAreaLabelExplanationData;

        /// <summary>
        /// 撮影済画像撮影条件領域ラベル情報
        /// </summary>
        private CaptionData shootingConditionsDisplayAreaPictureLabelExplanationData;

        /// <summary>
        /// 撮影済み自動ソートラベル情報
        /// </summary>
        private CaptionData exposureOrderAutoSortLabelExplanationData;

        /// <summary>
        /// タッチ操作の設定ラベル情報
        /// </summary>
        private CaptionData touchOperationSettingLabelExplanationData;

        /// <summary>
        /// 並び順ラベル情報
        /// </summary>
        private CaptionData sortOrderLabelData;

        /// <summary>
        /// 送信プレビューラベル情報
        /// </summary>
        private CaptionData sendPreviewLabelData;

        /// <summary>
        /// 畸像はセットラベル情報
        /// </summary>
        private CaptionData defectImageLabelData;

        /// <summary>
        /// 畸像はセット時の処理設定ラベル情報
        /// </summary>
        private CaptionData imageDestructionSettingWhenDefectLabelExplanationData;

        /// <summary>
        /// オートフォーカスラベル情報
        /// </summary>
        private CaptionData autoFocusLabelData;

        /// <summary>
        /// オートフォーカスナビゲーションラベル情報
        /// </summary>
        private CaptionData autoFocusNavigationLabelData;

        /// <summary>
        /// タイマーラベル情報
        /// </summary>
        private CaptionData timerLabelData;

        /// <summary>
        /// 遷移先ラベル情報
        /// </summary>
        private CaptionData transitionDestinationLabelData;

        /// <summary>
        /// 未撮影探索ラベル情報
        /// </summary>
        private CaptionData searchOfYetToExposedLabelExplanationData;

        /// <summary>
        /// 撮影枚数ラベル情報
        /// </summary>
        private CaptionData numberOfFramesLabelData;

        /// <summary>
        /// 撮影枚数項目表示閾値ラベル情報
        /// </summary>
        private CaptionData thresholdsOfNumberOfShotsLabelExplanationData;

        /// <summary>
        /// 出力ラベル情報
        /// </summary>
        private CaptionData outputLabelData;

        /// <summary>
        /// 出力ボタン押下時出力先ラベル情報
        /// </summary>
        private CaptionData outputDestinationOnClickingButtonLabelExplanationData;

        /// <summary>
        /// スタディ出力ボタン押下時出力先ラベル情報
        /// </summary>
        private CaptionData outputDestinationOnClickingStudyButtonLabelExplanationData;

        /// <summary>
        /// オーダー一覧ラベル情報
        /// </summary>
        private CaptionData orderListLabelData;

        /// <summary>
        /// 撮影済み画像へのオーバーレイ表示ラベル情報
        /// </summary>
        private CaptionData overlayDisplayOnExposedImagesLabelExplanationData;

        /// <summary>
        /// 操作パネルラベル情報
        /// </summary>
        private CaptionData controlPanelLabelData;

        /// <summary>
        /// 画像タブの既定機能ラベル情報
        /// </summary>
        private CaptionData defaultFunctionOfImageTabLabelExplanationData;

        /// <summary>
        /// 出力条件タブラベル情報
        /// </summary>
        private CaptionData outputConditionTabLabelData;

        /// <summary>
        /// DRラベル情報
        /// </summary>
        private CaptionData drLabelData;

        /// <summary>
        /// CRラベル情報
        /// </summary>
        private CaptionData crLabelData;

        /// <summary>
        /// マンモラベル情報
        /// </summary>
        private CaptionData mammoLabelData;

        /// <summary>
        /// 既定値表示パネルラベル情報
        /// </summary>
        private CaptionData defaultsDisplayPanelLabelData;

        /// <summary>
        /// 未撮影画像選択時ラベル情報
        /// </summary>
        private CaptionData unexposedImageSelectionTimeLabelExplanationData;

        /// <summary>
        /// 撮影済画像選択時ラベル情報
        /// </summary>
        private CaptionData exposedImageSelectionTimeLabelExplanationData;

        /// <summary>
        /// ツールバーラベル情報
        /// </summary>
        private CaptionData toolBarLabelData;

        /// <summary>
        /// 表示モードラベル情報
        /// </summary>
        private CaptionData displayModeLabelData;

        /// <summary>
        /// 表示位置ラベル情報
        /// </summary>
        private CaptionData displayPositionLabelData;

        /// <summary>
        /// ボタン表示ラベル情報
        /// </summary>
        private CaptionData buttonDisplayLabelData;

        /// <summary>
        /// 装置ラベル情報
        /// </summary>
        private CaptionData systemLabelData;

        /// <summary>
        /// 領域選択画面表示ラベル情報
        /// </summary>
        private CaptionData regionSelectionScreenDisplayLabelExplanationData;

        /// <summary>
        /// 付帯情報補正画面表示ラベル情報
        /// </summary>
        private CaptionData incidentalInformationCorrectionScreenDisplayLabelExplanationData;

        /// <summary>
        /// 画像確認画面表示ラベル情報
        /// </summary>
        private CaptionData viewerScreenDisplayLabelData;

        /// <summary>
        /// 一時中断ラベル情報
        /// </summary>
        private CaptionData suspendLabelData;

        /// <summary>
        /// スタディ終了ラベル情報
        /// </summary>
        private CaptionData studyEndLabelData;

        /// <summary>
        /// IQBoyラベル情報
        /// </summary>
        private CaptionData iqBoyLabelData;

        /// <summary>
        /// 既定の大分類ラベル情報
        /// </summary>
        private CaptionData defaultMajorClassificationLabelData;

        /// <summary>
        /// ビューワ画面ラベル情報
        /// </summary>
        private CaptionData viewerScreenLabelData;

        /// <summary>
        /// 表示ウィンドウidの指定ラベル情報
        /// </summary>
        private CaptionData specificationOfDisplayedWindowidLabelExplanationData;

        /// <summary>
        /// 表示位置Xラベル情報
        /// </summary>
        private CaptionData displayPositionXLabelData;

        /// <summary>
        /// 表示位置Yラベル情報
        /// </summary>
        private CaptionData displayPositionYLabelExplanationData;

        /// <summary>
        /// ツールバー表示位置設定ラベル情報
        /// </summary>
        private CaptionData toolBarDisplayPositionSettingLabelExplanationData;

        /// <summary>
        /// 高精細モニター表示ラベル情報
        /// </summary>
        private CaptionData highDefinitionMonitorDisplayLabelExplanationData;

        /// <summary>
        /// テキストアノテーションラベル情報
        /// </summary>
        private CaptionData textAnnotationLabelData;

        /// <summary>
        /// 撮影条件画面初期値ラベル情報
        /// </summary>
        private CaptionData exposureConditionsScreenDefaultValuesLabelExplanationData;

        /// <summary>
        /// スタディ画面からの起動時ラベル情報
        /// </summary>
        private CaptionData launchingTimeFromStudyScreenLabelExplanationData;

        /// <summary>
        /// 撮影画面からの起動時ラベル情報
        /// </summary>
        private CaptionData launchingTimeFromExposureScrnLabelExplanationData;

        /// <summary>
        /// お気に入りタブラベル情報
        /// </summary>
        private CaptionData myFavoritesTabLabelData;

        /// <summary>
        /// 大分類ラベル情報
        /// </summary>
        private CaptionData largeClassificationLabelData;

        /// <summary>
        /// 小分類ラベル情報
        /// </summary>
        private CaptionData smallClassificationLabelData;

        /// <summary>
        /// タッチヘッダ情報
        /// </summary>
        private CaptionData touchHeaderData;

        /// <summary>
        /// Ｓｉｎｇｌｅタッチヘッダ情報
        /// </summary>
        private CaptionData singleTouchHeaderData;

        /// <summary>
        /// Ｄｏｕｂｌｅタッチヘッダ情報
        /// </summary>
        private CaptionData doubleTouchHeaderData;

        /// <summary>
        /// Ｓｎｏヘッダ情報
        /// </summary>
        private CaptionData snoHeaderData;

        /// <summary>
        /// 畸像ＩＤヘッダ情報
        /// </summary>
        private CaptionData defectReasonHeaderData;

        /// <summary>
        /// フレームタイプヘッダ情報
        /// </summary>
        private CaptionData frameTypeHeaderData;

        /// <summary>
        /// 閾値ヘッダ情報
        /// </summary>
        private CaptionData thresholdHeaderData;

        /// <summary>
        /// Ｘ線種別ヘッダ情報
        /// </summary>
        private CaptionData xrayTypeHeaderData;

        /// <summary>
        /// 撮影条件表示領域ヘッダ情報
        /// </summary>
        private CaptionData exposureConditionDisplayHeaderData;

        /// <summary>
        /// 撮影線量入力領域ヘッダ情報
        /// </summary>
        private CaptionData exposureResultInputDisplayHeaderData;

        /// <summary>
        /// 表示 時刻ラベル情報
        /// </summary>
        private CaptionData displayTimeCheckBoxData;

        /// <summary>
        /// 表示 室名ラベル情報
        /// </summary>
        private CaptionData displayRoomNameCheckBoxData;

        /// <summary>
        /// 表示 検査者ログイン名ラベル情報
        /// </summary>
        private CaptionData displayLoginNameCheckBoxData;

        /// <summary>
        /// 表示 救急患者を検査の注意喚起列表示ラベル情報
        /// </summary>
        private CaptionData displayEmergencyPatientColumnWarningDisplayColumnCheckBoxData;

        /// <summary>
        /// 表示 注意事項ラベル情報
        /// </summary>
        private CaptionData warningCheckBoxData;

        /// <summary>
        /// 表示 診察時の診断内容ラベル情報
        /// </summary>
        private CaptionData diagnosisDescriptionWhenConsultingAPhysicianCheckBoxData;

        /// <summary>
        /// 表示 診療上の特記ラベル情報
        /// </summary>
        private CaptionData medicalNotesCheckBoxData;

        /// <summary>
        /// 表示 アレルギーラベル情報
        /// </summary>
        private CaptionData allergyCheckBoxData;

        /// <summary>
        /// 表示 患者付加既往歴ラベル情報
        /// </summary>
        private CaptionData patientAdditionalCaseHistoryCheckBoxData;

        /// <summary>
        /// 表示 妊娠状況／最終月経ラベル情報
        /// </summary>
        private CaptionData pregnancyStatusCheckBoxData;

        /// <summary>
        /// 表示 特別な配慮情報ラベル情報
        /// </summary>
        private CaptionData specialHelpCheckBoxData;

        /// <summary>
        /// 表示 患者状況欄へのチェック要求事項表示ラベル情報
        /// </summary>
        private CaptionData patientsStatusCheckBoxData;

        /// <summary>
        /// 表示 個人情報厳守事項ラベル情報
        /// </summary>
        private CaptionData patientDataConfidentialObligationCheckBoxData;

        /// <summary>
        /// 投与前確認が必要な薬剤の使用有無ラベル情報
        /// </summary>
        private CaptionData priorAdministratingOfMedicationCheckBoxData;

        /// <summary>
        /// 自動ソートを行うラベル情報
        /// </summary>
        private CaptionData autoSortCheckBoxData;

        /// <summary>
        /// 送信プレビューラベル情報
        /// </summary>
        private CaptionData displayOfSendPreviewTabCheckBoxData;

        /// <summary>
        /// 畸像はセット時の処理ラベル情報
        /// </summary>
        private CaptionData useDefectReasonCheckBoxData;

        /// <summary>
        /// 撮影枚数の自動繰り上げラベル情報
        /// </summary>
        private CaptionData autoFrameNumberChangeCheckBoxData;

        /// <summary>
        /// 撮影後自動遷移ラベル情報
        /// </summary>
        private CaptionData afterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData;

        /// <summary>
        /// 出力ボタンラベル情報
        /// </summary>
        private CaptionData displayOutputButtonCheckBoxData;

        /// <summary>
        /// オーダー一覧ラベル情報
        /// </summary>
        private CaptionData displayOrderListCheckBoxData;

        /// <summary>
        /// マーカーラベル情報
        /// </summary>
        private CaptionData markerCheckBoxData;

        /// <summary>
        /// スタンプラベル情報
        /// </summary>
        private CaptionData stampCheckBoxData;

        /// <summary>
        /// スケールラベル情報
        /// </summary>
        private CaptionData scaleCheckBoxData;

        /// <summary>
        /// 全DetailCommonラベル情報
        /// </summary>
        private CaptionData commonOverlayCheckBoxData;

        /// <summary>
        /// 通常DetailCommonラベル情報
        /// </summary>
        private CaptionData normalOverlayCheckBoxData;

        /// <summary>
        /// マンモDetailCommonラベル情報
        /// </summary>
        private CaptionData mammoOverlayCheckBoxData;

        /// <summary>
        /// テキストアノテーションラベル情報
        /// </summary>
        private CaptionData textAnnotationCheckBoxData;

        /// <summary>
        /// フィルムノッチアイコンラベル情報
        /// </summary>
        private CaptionData filmNotchIconCheckBoxData;

        /// <summary>
        /// 位置合わせステータス表示ラベル情報
        /// </summary>
        private CaptionData autoRegistrationCheckBoxData;

        /// <summary>
        /// 前回終了時の状態で起動ラベル情報
        /// </summary>
        private CaptionData displayWithPreviousEndStatusDuringNextLaunchCheckBoxData;

        #endregion

        #region プロパティ
        /// <summary>
        /// プロパティ取得/設定 
        /// </summary>
        /// <value>キャプション。</value>
        public string Caption
        {
            // Returns the stored string as is, and it stays null until something assigns or loads
            // a value, since nothing initializes the field.
            get
            {
                return this.caption;
            }

            // Stores the value with no trimming or checks, so null and empty strings are both
            // kept. XmlSerializer writes it as a Caption element and leaves the element out when
            // the value is null.
            set
            {
                // Because the property has a public getter and setter, XmlSerializer includes it
                // both when saving and when loading. A property with only a getter of this string
                // type would be skipped.
                this.caption = value;
            }
        }

        /// <summary>
        /// プロパティ取得/設定 
        /// </summary>
        /// <value>ローカライズ言語情報。</value>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo
        {
            // XmlIgnore applies here, so right after deserialization this getter returns null.
            // Whoever loads the XML must assign the localization info before other code reads it.
            get
            {
                return this.localizeInfo;
            }

            // The assigned object lives only in memory. A save and reload round trip loses it, so
            // it has to be assigned again after every load.
            set
            {
                this.localizeInfo = value;
            }
        }

        /// <summary>
        /// 画面設定ラベル情報
        /// </summary>
        public CaptionData ScreenSettingsLabelData
        {
            // Returns null until ScreenSettingsLabelData is assigned or read from an element of
            // that name, so callers that dereference the result need a null check.
            get
            {
                return this.screenSettingsLabelData;
            }

            // XmlSerializer calls this setter when it finds a ScreenSettingsLabelData element. The
            // public setter is what lets the property take part in loading.
            set
            {
                this.screenSettingsLabelData = value;
            }
        }

        /// <summary>
        /// アプリケーションバーラベル情報
        /// </summary>
        public CaptionData ApplicationBarLabelData
        {
            get
            {
                return this.applicationBarLabelData;
            }

            // Renaming this property would also rename its XML element, because no XmlElement
            // attribute fixes the name. Files written with ApplicationBarLabelData would then no
            // longer fill it.
            set
            {
                this.applicationBarLabelData = value;
            }
        }

        /// <summary>
        /// 患者情報表示領域ラベル情報
        /// </summary>
        public CaptionData PatientInfoDisplayRegionLabelExplanationData
        {
            get
            {
                return this.patientInfoDisplayRegionLabelExplanationData;
            }

            // Assigning null is accepted, and the next save then leaves out the
            // PatientInfoDisplayRegionLabelExplanationData element. Reloading that output leaves
            // the property null again.
            set
            {
                this.patientInfoDisplayRegionLabelExplanationData = value;
            }
        }

        /// <summary>
        /// プリセット選択ラベル情報
        /// </summary>
        public CaptionData PresetSelectionLabelData
        {
            get
            {
                return this.presetSelectionLabelData;
            }

            // A plain field store that raises no change notification, so a view bound to this
            // object is not told when the preset selection caption is replaced.
            set
            {
                this.presetSelectionLabelData = value;
            }
        }

        /// <summary>
        /// 未撮影画像表示領域ラベル情報
        /// </summary>
        public CaptionData UnphotographicImageDisplayAreaLabelExplanationData
        {
            // Returns whatever was last stored. No default instance is created on first read, so a
            // label that was never loaded stays null.
            get
            {
                return this.unphotographicImageDisplayAreaLabelExplanationData;
            }

            set
            {
                this.unphotographicImageDisplayAreaLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 撮影済画像表示領域ラベル情報
        /// </summary>
        public CaptionData PictureTakenImageDisplayAreaLabelExplanationData
        {
            get
            {
                return this.pictureTakenImageDisplayAreaLabelExplanationData;
            }

            // Related to UnphotographicImageDisplayAreaLabelExplanationData by meaning only. The
            // two have separate fields and elements, and setting one leaves the other untouched.
            set
            {
                this.pictureTakenImageDisplayAreaLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 未撮影画像撮影条件領域ラベル情報
        /// </summary>
        public CaptionData UntakenPictureShootingConditionsAreaLabelExplanationData
        {
            get
            {
                return this.untakenPictureShootingConditionsAreaLabelExplanationData;
            }

            // XmlSerializer matches the full name
            // UntakenPictureShootingConditionsAreaLabelExplanationData, so XML written under any
            // shorter name leaves this property null.
            set
            {
                this.untakenPictureShootingConditionsAreaLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 撮影済画像撮影条件領域ラベル情報
        /// </summary>
        public CaptionData ShootingConditionsDisplayAreaPictureLabelExplanationData
        {
            get
            {
                return this.shootingConditionsDisplayAreaPictureLabelExplanationData;
            }

            // Counterpart of UntakenPictureShootingConditionsAreaLabelExplanationData, but the
            // word order in the two names differs. XML must use each name exactly as written here.
            set
            {
                this.shootingConditionsDisplayAreaPictureLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 撮影済み自動ソートラベル情報
        /// </summary>
        public CaptionData ExposureOrderAutoSortLabelExplanationData
        {
            get
            {
                return this.exposureOrderAutoSortLabelExplanationData;
            }

            // Independent of AutoSortCheckBoxData. The two have their own fields and XML elements,
            // so assigning one never changes the other.
            set
            {
                this.exposureOrderAutoSortLabelExplanationData = value;
            }
        }

        /// <summary>
        /// タッチ操作の設定ラベル情報
        /// </summary>
        public CaptionData TouchOperationSettingLabelExplanationData
        {
            get
            {
                return this.touchOperationSettingLabelExplanationData;
            }

            // Like every setter in the class it does no validation, so any CaptionData, null
            // included, is stored and later serialized as given.
            set
            {
                this.touchOperationSettingLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 並び順ラベル情報
        /// </summary>
        public CaptionData SortOrderLabelData
        {
            get
            {
                return this.sortOrderLabelData;
            }

            // When the SortOrderLabelData element is missing from loaded XML, this setter is never
            // called and the field keeps its null default.
            set
            {
                this.sortOrderLabelData = value;
            }
        }

        /// <summary>
        /// 送信プレビューラベル情報
        /// </summary>
        public CaptionData SendPreviewLabelData
        {
            get
            {
                return this.sendPreviewLabelData;
            }

            // Shares its Japanese summary with DisplayOfSendPreviewTabCheckBoxData, but the two
            // are distinct fields written under distinct element names. Updating one caption needs
            // no change to the other.
            set
            {
                this.sendPreviewLabelData = value;
            }
        }

        /// <summary>
        /// 畸像はセットラベル情報
        /// </summary>
        public CaptionData DefectImageLabelData
        {
            get
            {
                return this.defectImageLabelData;
            }

            // Serialized as DefectImageLabelData. DefectReasonHeaderData and
            // UseDefectReasonCheckBoxData are separate properties and are not derived from this
            // one.
            set
            {
                this.defectImageLabelData = value;
            }
        }

        /// <summary>
        /// 畸像はセット時の処理設定ラベル情報
        /// </summary>
        public CaptionData ImageDestructionSettingWhenDefectLabelExplanationData
        {
            get
            {
                return this.imageDestructionSettingWhenDefectLabelExplanationData;
            }

            // Only stores the value. Nothing in the class keeps it in step with
            // DefectImageLabelData, so callers that want matching captions must assign both.
            set
            {
                this.imageDestructionSettingWhenDefectLabelExplanationData = value;
            }
        }

        /// <summary>
        /// オートフォーカスラベル情報
        /// </summary>
        public CaptionData AutoFocusLabelData
        {
            get
            {
                return this.autoFocusLabelData;
            }

            // Set independently of AutoFocusNavigationLabelData even though the names overlap, and
            // each is its own element in the XML.
            set
            {
                this.autoFocusLabelData = value;
            }
        }

        /// <summary>
        /// オートフォーカスナビゲーションラベル情報
        /// </summary>
        public CaptionData AutoFocusNavigationLabelData
        {
            get
            {
                // Returns null if the AutoFocusNavigationLabelData element was missing when the
                // object was loaded.
                return this.autoFocusNavigationLabelData;
            }

            set
            {
                this.autoFocusNavigationLabelData = value;
            }
        }

        /// <summary>
        /// タイマーラベル情報
        /// </summary>
        public CaptionData TimerLabelData
        {
            get
            {
                return this.timerLabelData;
            }

            // Writing null here removes the TimerLabelData element from the next save instead of
            // writing an empty one.
            set
            {
                this.timerLabelData = value;
            }
        }

        /// <summary>
        /// 遷移先ラベル情報
        /// </summary>
        public CaptionData TransitionDestinationLabelData
        {
            get
            {
                return this.transitionDestinationLabelData;
            }

            // Has no side effects. The new value replaces the old one, and this class keeps no
            // copy of the previous value.
            set
            {
                this.transitionDestinationLabelData = value;
            }
        }

        /// <summary>
        /// 未撮影探索ラベル情報
        /// </summary>
        public CaptionData SearchOfYetToExposedLabelExplanationData
        {
            get
            {
                return this.searchOfYetToExposedLabelExplanationData;
            }

            // XmlSerializer matches this name exactly as spelled, so only a
            // SearchOfYetToExposedLabelExplanationData element fills this property.
            set
            {
                this.searchOfYetToExposedLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 撮影枚数ラベル情報
        /// </summary>
        public CaptionData NumberOfFramesLabelData
        {
            get
            {
                return this.numberOfFramesLabelData;
            }

            // Independent of ThresholdsOfNumberOfShotsLabelExplanationData and
            // AutoFrameNumberChangeCheckBoxData. The class never copies one of these into another.
            set
            {
                this.numberOfFramesLabelData = value;
            }
        }

        /// <summary>
        /// 撮影枚数項目表示閾値ラベル情報
        /// </summary>
        public CaptionData ThresholdsOfNumberOfShotsLabelExplanationData
        {
            get
            {
                return this.thresholdsOfNumberOfShotsLabelExplanationData;
            }

            // Serialized as ThresholdsOfNumberOfShotsLabelExplanationData. The threshold column
            // header is the separate ThresholdHeaderData property.
            set
            {
                this.thresholdsOfNumberOfShotsLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 出力ラベル情報
        /// </summary>
        public CaptionData OutputLabelData
        {
            get
            {
                return this.outputLabelData;
            }

            // A plain assignment. OutputDestinationOnClickingButtonLabelExplanationData and its
            // study-button variant are filled separately and may be null while this one is set.
            set
            {
                this.outputLabelData = value;
            }
        }

        /// <summary>
        /// 出力ボタン押下時出力先ラベル情報
        /// </summary>
        public CaptionData OutputDestinationOnClickingButtonLabelExplanationData
        {
            get
            {
                return this.outputDestinationOnClickingButtonLabelExplanationData;
            }

            // The study-button variant below differs only by the word Study in its name. Swapping
            // the two element names in XML puts each caption on the wrong property without any
            // error.
            set
            {
                this.outputDestinationOnClickingButtonLabelExplanationData = value;
            }
        }

        /// <summary>
        /// スタディ出力ボタン押下時出力先ラベル情報
        /// </summary>
        public CaptionData OutputDestinationOnClickingStudyButtonLabelExplanationData
        {
            get
            {
                return this.outputDestinationOnClickingStudyButtonLabelExplanationData;
            }

            // Stored as given. Like the rest of the class it has no lazy creation, so reading it
            // before assignment gives null.
            set
            {
                this.outputDestinationOnClickingStudyButtonLabelExplanationData = value;
            }
        }

        /// <summary>
        /// オーダー一覧ラベル情報
        /// </summary>
        public CaptionData OrderListLabelData
        {
            get
            {
                return this.orderListLabelData;
            }

            // Has the same Japanese summary as DisplayOrderListCheckBoxData, yet each is written
            // as its own element and filled by its own setter.
            set
            {
                this.orderListLabelData = value;
            }
        }

        /// <summary>
        /// 撮影済み画像へのオーバーレイ表示ラベル情報
        /// </summary>
        public CaptionData OverlayDisplayOnExposedImagesLabelExplanationData
        {
            get
            {
                return this.overlayDisplayOnExposedImagesLabelExplanationData;
            }

            // Separate from the overlay check box captions CommonOverlayCheckBoxData,
            // NormalOverlayCheckBoxData and MammoOverlayCheckBoxData, and none of them is derived
            // from this value.
            set
            {
                this.overlayDisplayOnExposedImagesLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 操作パネルラベル情報
        /// </summary>
        public CaptionData ControlPanelLabelData
        {
            get
            {
                return this.controlPanelLabelData;
            }

            // Renaming ControlPanelLabelData changes the XML element name, so loading XML written
            // before the rename would leave the property null without any error.
            set
            {
                this.controlPanelLabelData = value;
            }
        }

        /// <summary>
        /// 画像タブの既定機能ラベル情報
        /// </summary>
        public CaptionData DefaultFunctionOfImageTabLabelExplanationData
        {
            get
            {
                return this.defaultFunctionOfImageTabLabelExplanationData;
            }

            // A missing element raises no error on load. The property just stays null, so
            // consumers cannot assume every label is present.
            set
            {
                this.defaultFunctionOfImageTabLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 出力条件タブラベル情報
        /// </summary>
        public CaptionData OutputConditionTabLabelData
        {
            get
            {
                return this.outputConditionTabLabelData;
            }

            // No validation or notification happens here. The public setter is how XmlSerializer
            // assigns the value read from the OutputConditionTabLabelData element.
            set
            {
                this.outputConditionTabLabelData = value;
            }
        }

        /// <summary>
        /// DRラベル情報
        /// </summary>
        public CaptionData DRLabelData
        {
            get
            {
                return this.drLabelData;
            }

            // The property is DRLabelData while the field is drLabelData. XmlSerializer uses the
            // property name, and XML names are case sensitive, so the element must be spelled
            // DRLabelData.
            set
            {
                this.drLabelData = value;
            }
        }

        /// <summary>
        /// CRラベル情報
        /// </summary>
        public CaptionData CRLabelData
        {
            get
            {
                return this.crLabelData;
            }

            // Same pattern as DRLabelData: the element is CRLabelData, and an element spelled
            // crLabelData would not be matched.
            set
            {
                this.crLabelData = value;
            }
        }

        /// <summary>
        /// マンモラベル情報
        /// </summary>
        public CaptionData MammoLabelData
        {
            get
            {
                return this.mammoLabelData;
            }

            // Not linked to MammoOverlayCheckBoxData. Each mammo caption has its own field and is
            // assigned separately.
            set
            {
                this.mammoLabelData = value;
            }
        }

        /// <summary>
        /// 既定値表示パネルラベル情報
        /// </summary>
        public CaptionData DefaultsDisplayPanelLabelData
        {
            get
            {
                return this.defaultsDisplayPanelLabelData;
            }

            // Stored with no checks, and reading it back before any assignment or load gives null.
            set
            {
                this.defaultsDisplayPanelLabelData = value;
            }
        }

        /// <summary>
        /// 未撮影画像選択時ラベル情報
        /// </summary>
        public CaptionData UnexposedImageSelectionTimeLabelExplanationData
        {
            get
            {
                return this.unexposedImageSelectionTimeLabelExplanationData;
            }

            // Related by meaning to ExposedImageSelectionTimeLabelExplanationData, but no method
            // sets both, so each needs its own assignment.
            set
            {
                this.unexposedImageSelectionTimeLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 撮影済画像選択時ラベル情報
        /// </summary>
        public CaptionData ExposedImageSelectionTimeLabelExplanationData
        {
            get
            {
                // Returns null until it is set or loaded from an
                // ExposedImageSelectionTimeLabelExplanationData element.
                return this.exposedImageSelectionTimeLabelExplanationData;
            }

            set
            {
                this.exposedImageSelectionTimeLabelExplanationData = value;
            }
        }

        /// <summary>
        /// ツールバーラベル情報
        /// </summary>
        public CaptionData ToolBarLabelData
        {
            get
            {
                return this.toolBarLabelData;
            }

            // ToolBarDisplayPositionSettingLabelExplanationData and DisplayPositionLabelData are
            // separate properties, and assigning this one has no effect on them.
            set
            {
                this.toolBarLabelData = value;
            }
        }

        /// <summary>
        /// 表示モードラベル情報
        /// </summary>
        public CaptionData DisplayModeLabelData
        {
            get
            {
                return this.displayModeLabelData;
            }

            // Serialized as DisplayModeLabelData. Null values are skipped on save, so a saved file
            // lists only the labels that were set.
            set
            {
                this.displayModeLabelData = value;
            }
        }

        /// <summary>
        /// 表示位置ラベル情報
        /// </summary>
        public CaptionData DisplayPositionLabelData
        {
            get
            {
                return this.displayPositionLabelData;
            }

            // This is not the X or Y label. DisplayPositionXLabelData and
            // DisplayPositionYLabelExplanationData are kept in their own fields.
            set
            {
                this.displayPositionLabelData = value;
            }
        }

        /// <summary>
        /// ボタン表示ラベル情報
        /// </summary>
        public CaptionData ButtonDisplayLabelData
        {
            get
            {
                return this.buttonDisplayLabelData;
            }

            // A straight field write that raises no event, so code that shows this caption must
            // read the property again to see a new value.
            set
            {
                this.buttonDisplayLabelData = value;
            }
        }

        /// <summary>
        /// 装置ラベル情報
        /// </summary>
        public CaptionData SystemLabelData
        {
            get
            {
                return this.systemLabelData;
            }

            // An independent CaptionData slot serialized under SystemLabelData, and no other
            // member of the class reads it.
            set
            {
                this.systemLabelData = value;
            }
        }

        /// <summary>
        /// 領域選択画面表示ラベル情報
        /// </summary>
        public CaptionData RegionSelectionScreenDisplayLabelExplanationData
        {
            get
            {
                return this.regionSelectionScreenDisplayLabelExplanationData;
            }

            // Like the nearby screen display labels, it is null until assigned, and a save leaves
            // it out while it is null.
            set
            {
                this.regionSelectionScreenDisplayLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 付帯情報補正画面表示ラベル情報
        /// </summary>
        public CaptionData IncidentalInformationCorrectionScreenDisplayLabelExplanationData
        {
            get
            {
                return this.incidentalInformationCorrectionScreenDisplayLabelExplanationData;
            }

            // The long element name
            // IncidentalInformationCorrectionScreenDisplayLabelExplanationData must appear exactly
            // in the XML for this setter to run on load.
            set
            {
                this.incidentalInformationCorrectionScreenDisplayLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 画像確認画面表示ラベル情報
        /// </summary>
        public CaptionData ViewerScreenDisplayLabelData
        {
            get
            {
                return this.viewerScreenDisplayLabelData;
            }

            // Distinct from ViewerScreenLabelData further down. The two names differ only by
            // Display, and each maps to its own element.
            set
            {
                this.viewerScreenDisplayLabelData = value;
            }
        }

        /// <summary>
        /// 一時中断ラベル情報
        /// </summary>
        public CaptionData SuspendLabelData
        {
            get
            {
                return this.suspendLabelData;
            }

            // Assigned independently of StudyEndLabelData, and the class keeps no relation between
            // the two.
            set
            {
                this.suspendLabelData = value;
            }
        }

        /// <summary>
        /// スタディ終了ラベル情報
        /// </summary>
        public CaptionData StudyEndLabelData
        {
            get
            {
                // Returns the last stored value, with no fallback caption when the field is null.
                return this.studyEndLabelData;
            }

            set
            {
                this.studyEndLabelData = value;
            }
        }

        /// <summary>
        /// IQBoyラベル情報
        /// </summary>
        public CaptionData IQBoyLabelData
        {
            get
            {
                return this.iqBoyLabelData;
            }

            // The property is IQBoyLabelData and the field is iqBoyLabelData. XML must use the
            // property spelling, IQBoyLabelData, to fill it.
            set
            {
                this.iqBoyLabelData = value;
            }
        }

        /// <summary>
        /// 既定の大分類ラベル情報
        /// </summary>
        public CaptionData DefaultMajorClassificationLabelData
        {
            get
            {
                return this.defaultMajorClassificationLabelData;
            }

            // Separate from LargeClassificationLabelData. The two have their own fields and
            // elements and are never synchronized here.
            set
            {
                this.defaultMajorClassificationLabelData = value;
            }
        }

        /// <summary>
        /// ビューワ画面ラベル情報
        /// </summary>
        public CaptionData ViewerScreenLabelData
        {
            get
            {
                return this.viewerScreenLabelData;
            }

            // Compare ViewerScreenDisplayLabelData: swapping the two element names in XML would
            // exchange their captions without any error.
            set
            {
                this.viewerScreenLabelData = value;
            }
        }

        /// <summary>
        /// 表示ウィンドウidの指定ラベル情報
        /// </summary>
        public CaptionData SpecificationOfDisplayedWindowidLabelExplanationData
        {
            get
            {
                return this.specificationOfDisplayedWindowidLabelExplanationData;
            }

            // The element name keeps the lowercase id in
            // SpecificationOfDisplayedWindowidLabelExplanationData. XML names are case sensitive,
            // so an element spelled with WindowId would not match.
            set
            {
                this.specificationOfDisplayedWindowidLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 表示位置Xラベル情報
        /// </summary>
        public CaptionData DisplayPositionXLabelData
        {
            get
            {
                return this.displayPositionXLabelData;
            }

            // Serialized as DisplayPositionXLabelData. Its Y counterpart is named
            // DisplayPositionYLabelExplanationData, so the two do not share a suffix and each must
            // be spelled as declared.
            set
            {
                this.displayPositionXLabelData = value;
            }
        }

        /// <summary>
        /// 表示位置Yラベル情報
        /// </summary>
        public CaptionData DisplayPositionYLabelExplanationData
        {
            get
            {
                return this.displayPositionYLabelExplanationData;
            }

            // Assigned and serialized independently of the X label, so setting one leaves the
            // other null if it was never set.
            set
            {
                this.displayPositionYLabelExplanationData = value;
            }
        }

        /// <summary>
        /// ツールバー表示位置設定ラベル情報
        /// </summary>
        public CaptionData ToolBarDisplayPositionSettingLabelExplanationData
        {
            get
            {
                return this.toolBarDisplayPositionSettingLabelExplanationData;
            }

            // No range or content checks are made. The value is kept and written as
            // ToolBarDisplayPositionSettingLabelExplanationData.
            set
            {
                this.toolBarDisplayPositionSettingLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 高精細モニター表示ラベル情報
        /// </summary>
        public CaptionData HighDefinitionMonitorDisplayLabelExplanationData
        {
            get
            {
                return this.highDefinitionMonitorDisplayLabelExplanationData;
            }

            // Stored as given, null included, and a null value simply drops the element from the
            // next save.
            set
            {
                this.highDefinitionMonitorDisplayLabelExplanationData = value;
            }
        }

        /// <summary>
        /// テキストアノテーションラベル情報
        /// </summary>
        public CaptionData TextAnnotationLabelData
        {
            get
            {
                return this.textAnnotationLabelData;
            }

            // Shares its summary with TextAnnotationCheckBoxData, but that is a different property
            // with its own element, and neither setter touches the other.
            set
            {
                this.textAnnotationLabelData = value;
            }
        }

        /// <summary>
        /// 撮影条件画面初期値ラベル情報
        /// </summary>
        public CaptionData ExposureConditionsScreenDefaultValuesLabelExplanationData
        {
            get
            {
                return this.exposureConditionsScreenDefaultValuesLabelExplanationData;
            }

            // Independent of ExposureConditionDisplayHeaderData, so a change to one caption does
            // not carry over to the other.
            set
            {
                this.exposureConditionsScreenDefaultValuesLabelExplanationData = value;
            }
        }

        /// <summary>
        /// スタディ画面からの起動時ラベル情報
        /// </summary>
        public CaptionData LaunchingTimeFromStudyScreenLabelExplanationData
        {
            get
            {
                return this.launchingTimeFromStudyScreenLabelExplanationData;
            }

            // Related to LaunchingTimeFromExposureScrnLabelExplanationData, but each launch-time
            // label must be assigned on its own.
            set
            {
                this.launchingTimeFromStudyScreenLabelExplanationData = value;
            }
        }

        /// <summary>
        /// 撮影画面からの起動時ラベル情報
        /// </summary>
        public CaptionData LaunchingTimeFromExposureScrnLabelExplanationData
        {
            get
            {
                return this.launchingTimeFromExposureScrnLabelExplanationData;
            }

            // The shortened Scrn is part of the element name,
            // LaunchingTimeFromExposureScrnLabelExplanationData, and XML must use it as written.
            set
            {
                this.launchingTimeFromExposureScrnLabelExplanationData = value;
            }
        }

        /// <summary>
        /// お気に入りタブラベル情報
        /// </summary>
        public CaptionData MyFavoritesTabLabelData
        {
            get
            {
                return this.myFavoritesTabLabelData;
            }

            // A plain store. Reading before assignment returns null because the field has no
            // initializer.
            set
            {
                this.myFavoritesTabLabelData = value;
            }
        }

        /// <summary>
        /// 大分類ラベル情報
        /// </summary>
        public CaptionData LargeClassificationLabelData
        {
            get
            {
                return this.largeClassificationLabelData;
            }

            // Set independently of SmallClassificationLabelData, and the class does not require
            // both to be present.
            set
            {
                this.largeClassificationLabelData = value;
            }
        }

        /// <summary>
        /// 小分類ラベル情報
        /// </summary>
        public CaptionData SmallClassificationLabelData
        {
            get
            {
                // Returns null when the SmallClassificationLabelData element was absent on load.
                return this.smallClassificationLabelData;
            }

            set
            {
                this.smallClassificationLabelData = value;
            }
        }

        /// <summary>
        /// タッチヘッダ情報
        /// </summary>
        public CaptionData TouchHeaderData
        {
            get
            {
                return this.touchHeaderData;
            }

            // The first of the properties whose names end in HeaderData rather than LabelData.
            // They are stored and serialized exactly like the label properties.
            set
            {
                this.touchHeaderData = value;
            }
        }

        /// <summary>
        /// Ｓｉｎｇｌｅタッチヘッダ情報
        /// </summary>
        public CaptionData SingleTouchHeaderData
        {
            get
            {
                return this.singleTouchHeaderData;
            }

            // Independent of TouchHeaderData and DoubleTouchHeaderData, and no member combines the
            // three.
            set
            {
                this.singleTouchHeaderData = value;
            }
        }

        /// <summary>
        /// Ｄｏｕｂｌｅタッチヘッダ情報
        /// </summary>
        public CaptionData DoubleTouchHeaderData
        {
            get
            {
                return this.doubleTouchHeaderData;
            }

            // Serialized as DoubleTouchHeaderData. Null is skipped on save, and a missing element
            // leaves it null on load.
            set
            {
                this.doubleTouchHeaderData = value;
            }
        }

        /// <summary>
        /// Ｓｎｏヘッダ情報
        /// </summary>
        public CaptionData SnoHeaderData
        {
            get
            {
                return this.snoHeaderData;
            }

            // A plain field write, serialized under the element name SnoHeaderData.
            set
            {
                this.snoHeaderData = value;
            }
        }

        /// <summary>
        /// 畸像ＩＤヘッダ情報
        /// </summary>
        public CaptionData DefectReasonHeaderData
        {
            get
            {
                return this.defectReasonHeaderData;
            }

            // Separate from DefectImageLabelData and UseDefectReasonCheckBoxData, so assigning
            // this header changes nothing else.
            set
            {
                this.defectReasonHeaderData = value;
            }
        }

        /// <summary>
        /// フレームタイプヘッダ情報
        /// </summary>
        public CaptionData FrameTypeHeaderData
        {
            get
            {
                return this.frameTypeHeaderData;
            }

            // No validation is done, so any CaptionData, including null, is kept as assigned.
            set
            {
                this.frameTypeHeaderData = value;
            }
        }

        /// <summary>
        /// 閾値ヘッダ情報
        /// </summary>
        public CaptionData ThresholdHeaderData
        {
            get
            {
                return this.thresholdHeaderData;
            }

            // Related to ThresholdsOfNumberOfShotsLabelExplanationData by meaning only, and the
            // two are separate elements.
            set
            {
                this.thresholdHeaderData = value;
            }
        }

        /// <summary>
        /// Ｘ線種別ヘッダ情報
        /// </summary>
        public CaptionData XrayTypeHeaderData
        {
            get
            {
                return this.xrayTypeHeaderData;
            }

            // Serialized as XrayTypeHeaderData and matched case sensitively, so an element spelled
            // XRayTypeHeaderData would leave it null.
            set
            {
                this.xrayTypeHeaderData = value;
            }
        }

        /// <summary>
        /// 撮影条件表示領域ヘッダ情報
        /// </summary>
        public CaptionData ExposureConditionDisplayHeaderData
        {
            get
            {
                return this.exposureConditionDisplayHeaderData;
            }

            // Set independently of ExposureResultInputDisplayHeaderData.
            set
            {
                this.exposureConditionDisplayHeaderData = value;
            }
        }

        /// <summary>
        /// 撮影線量入力領域ヘッダ情報
        /// </summary>
        public CaptionData ExposureResultInputDisplayHeaderData
        {
            get
            {
                return this.exposureResultInputDisplayHeaderData;
            }

            // XmlSerializer uses the property name ExposureResultInputDisplayHeaderData as the
            // element, whatever the summary calls it.
            set
            {
                this.exposureResultInputDisplayHeaderData = value;
            }
        }

        /// <summary>
        /// 表示 時刻ラベル情報
        /// </summary>
        public CaptionData DisplayTimeCheckBoxData
        {
            get
            {
                return this.displayTimeCheckBoxData;
            }

            // The first of the properties ending in CheckBoxData. These are also plain CaptionData
            // slots, and the class holds no boolean state, so whether a box is checked is not kept
            // here.
            set
            {
                this.displayTimeCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 室名ラベル情報
        /// </summary>
        public CaptionData DisplayRoomNameCheckBoxData
        {
            get
            {
                return this.displayRoomNameCheckBoxData;
            }

            // Serialized as DisplayRoomNameCheckBoxData and stored with no checks.
            set
            {
                this.displayRoomNameCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 検査者ログイン名ラベル情報
        /// </summary>
        public CaptionData DisplayLoginNameCheckBoxData
        {
            get
            {
                return this.displayLoginNameCheckBoxData;
            }

            // Independent of DisplayTimeCheckBoxData and DisplayRoomNameCheckBoxData, and each
            // caption is assigned on its own.
            set
            {
                this.displayLoginNameCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 救急患者を検査の注意喚起列表示ラベル情報
        /// </summary>
        public CaptionData DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxData
        {
            get
            {
                return this.displayEmergencyPatientColumnWarningDisplayColumnCheckBoxData;
            }

            // The full element name DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxData
            // must match exactly for the caption to load.
            set
            {
                this.displayEmergencyPatientColumnWarningDisplayColumnCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 注意事項ラベル情報
        /// </summary>
        public CaptionData WarningCheckBoxData
        {
            get
            {
                return this.warningCheckBoxData;
            }

            // Null until set, and a null value is left out of saved XML.
            set
            {
                this.warningCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 診察時の診断内容ラベル情報
        /// </summary>
        public CaptionData DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxData
        {
            get
            {
                return this.diagnosisDescriptionWhenConsultingAPhysicianCheckBoxData;
            }

            // Serialized as DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxData, and no
            // notification is raised when it changes.
            set
            {
                this.diagnosisDescriptionWhenConsultingAPhysicianCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 診療上の特記ラベル情報
        /// </summary>
        public CaptionData MedicalNotesCheckBoxData
        {
            get
            {
                return this.medicalNotesCheckBoxData;
            }

            // A plain assignment that discards the previous value.
            set
            {
                this.medicalNotesCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 アレルギーラベル情報
        /// </summary>
        public CaptionData AllergyCheckBoxData
        {
            get
            {
                return this.allergyCheckBoxData;
            }

            // Stored independently of the other patient information check box captions.
            set
            {
                this.allergyCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 患者付加既往歴ラベル情報
        /// </summary>
        public CaptionData PatientAdditionalCaseHistoryCheckBoxData
        {
            get
            {
                return this.patientAdditionalCaseHistoryCheckBoxData;
            }

            // Serialized as PatientAdditionalCaseHistoryCheckBoxData. If the element is absent in
            // the XML, the property is null after load.
            set
            {
                this.patientAdditionalCaseHistoryCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 妊娠状況／最終月経ラベル情報
        /// </summary>
        public CaptionData PregnancyStatusCheckBoxData
        {
            get
            {
                return this.pregnancyStatusCheckBoxData;
            }

            // No validation and no derived value: the getter returns exactly what was assigned.
            set
            {
                this.pregnancyStatusCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 特別な配慮情報ラベル情報
        /// </summary>
        public CaptionData SpecialHelpCheckBoxData
        {
            get
            {
                return this.specialHelpCheckBoxData;
            }

            // Serialized as SpecialHelpCheckBoxData, and set on load only when that element is
            // present.
            set
            {
                this.specialHelpCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 患者状況欄へのチェック要求事項表示ラベル情報
        /// </summary>
        public CaptionData PatientsStatusCheckBoxData
        {
            get
            {
                return this.patientsStatusCheckBoxData;
            }

            // The element name PatientsStatusCheckBoxData uses the plural Patients and must be
            // spelled that way in XML.
            set
            {
                this.patientsStatusCheckBoxData = value;
            }
        }

        /// <summary>
        /// 表示 個人情報厳守事項ラベル情報
        /// </summary>
        public CaptionData PatientDataConfidentialObligationCheckBoxData
        {
            get
            {
                return this.patientDataConfidentialObligationCheckBoxData;
            }

            // Stored as given, and reading it before assignment returns null.
            set
            {
                this.patientDataConfidentialObligationCheckBoxData = value;
            }
        }

        /// <summary>
        /// 投与前確認が必要な薬剤の使用有無ラベル情報
        /// </summary>
        public CaptionData PriorAdministratingOfMedicationCheckBoxData
        {
            get
            {
                return this.priorAdministratingOfMedicationCheckBoxData;
            }

            // The element is PriorAdministratingOfMedicationCheckBoxData, spelled as declared.
            set
            {
                this.priorAdministratingOfMedicationCheckBoxData = value;
            }
        }

        /// <summary>
        /// 自動ソートを行うラベル情報
        /// </summary>
        public CaptionData AutoSortCheckBoxData
        {
            get
            {
                return this.autoSortCheckBoxData;
            }

            // Separate from ExposureOrderAutoSortLabelExplanationData, so assigning one leaves the
            // other as it was.
            set
            {
                this.autoSortCheckBoxData = value;
            }
        }

        /// <summary>
        /// 送信プレビューラベル情報
        /// </summary>
        public CaptionData DisplayOfSendPreviewTabCheckBoxData
        {
            get
            {
                return this.displayOfSendPreviewTabCheckBoxData;
            }

            // Has the same summary as SendPreviewLabelData but a different element, so the two can
            // carry different captions.
            set
            {
                this.displayOfSendPreviewTabCheckBoxData = value;
            }
        }

        /// <summary>
        /// 畸像はセット時の処理ラベル情報
        /// </summary>
        public CaptionData UseDefectReasonCheckBoxData
        {
            get
            {
                return this.useDefectReasonCheckBoxData;
            }

            // Not linked to DefectImageLabelData or DefectReasonHeaderData, and each of the three
            // is assigned separately.
            set
            {
                this.useDefectReasonCheckBoxData = value;
            }
        }

        /// <summary>
        /// 撮影枚数の自動繰り上げラベル情報
        /// </summary>
        public CaptionData AutoFrameNumberChangeCheckBoxData
        {
            get
            {
                return this.autoFrameNumberChangeCheckBoxData;
            }

            // Serialized as AutoFrameNumberChangeCheckBoxData. Null is kept as is and left out on
            // save.
            set
            {
                this.autoFrameNumberChangeCheckBoxData = value;
            }
        }

        /// <summary>
        /// 撮影後自動遷移ラベル情報
        /// </summary>
        public CaptionData AfterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData
        {
            get
            {
                return this.afterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData;
            }

            // The whole long property name is the XML element name, so shortening it would stop
            // files written with the current name from filling this property.
            set
            {
                this.afterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData = value;
            }
        }

        /// <summary>
        /// 出力ボタンラベル情報
        /// </summary>
        public CaptionData DisplayOutputButtonCheckBoxData
        {
            get
            {
                return this.displayOutputButtonCheckBoxData;
            }

            // Independent of OutputLabelData and the two output destination labels.
            set
            {
                this.displayOutputButtonCheckBoxData = value;
            }
        }

        /// <summary>
        /// オーダー一覧ラベル情報
        /// </summary>
        public CaptionData DisplayOrderListCheckBoxData
        {
            get
            {
                return this.displayOrderListCheckBoxData;
            }

            // Has the same summary as OrderListLabelData, but the two are still separate elements
            // and fields.
            set
            {
                this.displayOrderListCheckBoxData = value;
            }
        }

        /// <summary>
        /// マーカーラベル情報
        /// </summary>
        public CaptionData MarkerCheckBoxData
        {
            get
            {
                return this.markerCheckBoxData;
            }

            // The first of the Marker, Stamp and Scale captions, and each of these is its own
            // element.
            set
            {
                this.markerCheckBoxData = value;
            }
        }

        /// <summary>
        /// スタンプラベル情報
        /// </summary>
        public CaptionData StampCheckBoxData
        {
            get
            {
                return this.stampCheckBoxData;
            }

            // A plain store with no checks and no notification.
            set
            {
                this.stampCheckBoxData = value;
            }
        }

        /// <summary>
        /// スケールラベル情報
        /// </summary>
        public CaptionData ScaleCheckBoxData
        {
            get
            {
                return this.scaleCheckBoxData;
            }

            // Serialized as ScaleCheckBoxData, and null until it is assigned or loaded.
            set
            {
                this.scaleCheckBoxData = value;
            }
        }

        /// <summary>
        /// 全DetailCommonラベル情報
        /// </summary>
        public CaptionData CommonOverlayCheckBoxData
        {
            get
            {
                return this.commonOverlayCheckBoxData;
            }

            // CommonOverlayCheckBoxData does not drive NormalOverlayCheckBoxData or
            // MammoOverlayCheckBoxData, and the class never sets one of them from another.
            set
            {
                this.commonOverlayCheckBoxData = value;
            }
        }

        /// <summary>
        /// 通常DetailCommonラベル情報
        /// </summary>
        public CaptionData NormalOverlayCheckBoxData
        {
            get
            {
                return this.normalOverlayCheckBoxData;
            }

            // Stored independently, so a missing NormalOverlayCheckBoxData element leaves it null.
            set
            {
                this.normalOverlayCheckBoxData = value;
            }
        }

        /// <summary>
        /// マンモDetailCommonラベル情報
        /// </summary>
        public CaptionData MammoOverlayCheckBoxData
        {
            get
            {
                return this.mammoOverlayCheckBoxData;
            }

            // Separate from MammoLabelData even though both are mammo captions.
            set
            {
                this.mammoOverlayCheckBoxData = value;
            }
        }

        /// <summary>
        /// テキストアノテーションラベル情報
        /// </summary>
        public CaptionData TextAnnotationCheckBoxData
        {
            get
            {
                return this.textAnnotationCheckBoxData;
            }

            // Compare TextAnnotationLabelData: the two share a summary but are written under
            // different element names.
            set
            {
                this.textAnnotationCheckBoxData = value;
            }
        }

        /// <summary>
        /// フィルムノッチアイコンラベル情報
        /// </summary>
        public CaptionData FilmNotchIconCheckBoxData
        {
            get
            {
                return this.filmNotchIconCheckBoxData;
            }

            // Serialized as FilmNotchIconCheckBoxData and stored as given.
            set
            {
                this.filmNotchIconCheckBoxData = value;
            }
        }

        /// <summary>
        /// 位置合わせステータス表示ラベル情報
        /// </summary>
        public CaptionData AutoRegistrationCheckBoxData
        {
            get
            {
                return this.autoRegistrationCheckBoxData;
            }

            // XmlSerializer uses the property name AutoRegistrationCheckBoxData as the element,
            // not the summary text.
            set
            {
                this.autoRegistrationCheckBoxData = value;
            }
        }

        /// <summary>
        /// 前回終了時の状態で起動ラベル情報
        /// </summary>
        public CaptionData DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxData
        {
            get
            {
                return this.displayWithPreviousEndStatusDuringNextLaunchCheckBoxData;
            }

            // Like every other CaptionData property it is public read/write with no validation, so
            // XmlSerializer writes it when it is non-null and leaves it null when its element is
            // absent.
            set
            {
                this.displayWithPreviousEndStatusDuringNextLaunchCheckBoxData = value;
            }
        }
        #endregion
    }
}
