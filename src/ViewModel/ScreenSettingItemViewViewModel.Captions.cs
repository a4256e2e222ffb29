/*
 * Gathers the localized captions for the screen settings view as read-only properties on one
 * partial view-model class. Each caption getter follows the same chain: the
 * _screenSettingDispSetting field, its DeviceDisplaySettingsView, one label-data member, and that
 * member's LocalizeInfo. Most getters hand the whole LocalizeInfo to a binding. The few named with
 * a Caption suffix return only its Value string. None of them caches anything, so each read shows
 * what the chain holds at that moment, and none raises PropertyChanged. At the end, read-write
 * option lists store and return backing fields that belong to the wider partial class.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ViewModel
{
    /// <summary>
    /// 画面設定リソース保持用
    /// </summary>
    public partial class ScreenSettingItemViewViewModel : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        ///「コンソール画面表示」
        /// </summary>
        public LocalizeInfo ScreenSettingsLabelDataBind
        {
            // The property has no setter, so only one-way or one-time bindings can target it; a
            // two-way binding on it has nothing to write to.
            get
            {
                // The whole member chain is evaluated again on every read, with nothing cached in
                // this class. If _screenSettingDispSetting or DeviceDisplaySettingsView is null,
                // this line throws NullReferenceException, so that state has to be in place before
                // the view first reads any caption.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ScreenSettingsLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「アプリケーションバー表示」
        /// </summary>
        public LocalizeInfo ApplicationBarLabelDataBind
        {
            // Like the other caption getters here, it has no side effects, so a binding engine may
            // call it any number of times without changing state.
            get
            {
                // Returns the LocalizeInfo object itself rather than its Value, so a binding path
                // can reach the object's own members. If ApplicationBarLabelData is replaced on
                // the settings view, the next read returns the new object. A bound control only
                // sees it once PropertyChanged is raised for this name.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ApplicationBarLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「患者情報の表示領域」
        /// </summary>
        public LocalizeInfo PatientInfoDisplayRegionLabelExplanationDataBind
        {
            // The property name is the member name with a Bind suffix, which keeps each caption
            // easy to match to its source member on DeviceDisplaySettingsView.
            get
            {
                // Reads a member ending in LabelExplanationData rather than LabelData. The two
                // suffixes name separate members, so a rename on the settings view must keep this
                // exact member name.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.PatientInfoDisplayRegionLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「プリセット選択の表示」
        /// </summary>
        public LocalizeInfo PresetSelectionLabelDataBind
        {
            // This getter only reads, so it is safe to evaluate during layout or in design-time
            // previews, provided _screenSettingDispSetting already holds a view.
            get
            {
                // Passes the LocalizeInfo through untouched. Any null check or fallback text would
                // have to be added here or in the binding, because this line applies none.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.PresetSelectionLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「撮影前画像の表示領域」
        /// </summary>
        public LocalizeInfo UnphotographicImageDisplayAreaLabelExplanationDataBind
        {
            // Like its neighbours, this caption depends only on the settings view; it does not
            // read any of the option lists further down the class.
            get
            {
                // Returns null only if
                // UnphotographicImageDisplayAreaLabelExplanationData.LocalizeInfo is itself null.
                // A null earlier in the chain throws instead of returning.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.UnphotographicImageDisplayAreaLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「撮影画像の表示領域」
        /// </summary>
        public LocalizeInfo PictureTakenImageDisplayAreaLabelExplanationDataBind
        {
            get
            {
                // Same chain as the image-area caption above, differing only in the final member,
                // so these two labels can be localized independently.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.PictureTakenImageDisplayAreaLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「未撮影時画像の撮影条件の表示領域」
        /// </summary>
        public LocalizeInfo UntakenPictureShootingConditionsAreaLabelExplanationDataBind
        {
            get
            {
                // The value comes from UntakenPictureShootingConditionsAreaLabelExplanationData.
                // The view model adds no formatting, so any text changes belong in the source
                // LocalizeInfo.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.UntakenPictureShootingConditionsAreaLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「撮影済み画像の撮影条件の表示領域」
        /// </summary>
        public LocalizeInfo ShootingConditionsDisplayAreaPictureLabelExplanationDataBind
        {
            get
            {
                // The member name here puts ShootingConditions before DisplayArea, unlike the
                // untaken-picture member above. Bindings and references must use this order
                // exactly.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ShootingConditionsDisplayAreaPictureLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「オーダ情報一覧の自動ソートの表示」
        /// </summary>
        public LocalizeInfo ExposureOrderAutoSortLabelExplanationDataBind
        {
            get
            {
                // Reads ExposureOrderAutoSortLabelExplanationData. The matching checkbox caption
                // is AutoSortCheckBoxDataBind further down, which reads a different member.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ExposureOrderAutoSortLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「プレビュー画像のタッチ操作の設定」
        /// </summary>
        public LocalizeInfo TouchOperationSettingLabelExplanationDataBind
        {
            get
            {
                // This caption labels the touch-operation setting. The selectable values come
                // separately, from TouchOperationOptions or TouchOperationOptionsCR, which are not
                // derived from this LocalizeInfo.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.TouchOperationSettingLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ソート順」
        /// </summary>
        public LocalizeInfo SortOrderLabelDataBind
        {
            get
            {
                // Only the heading for the sort setting. The sort choices themselves are the
                // SortOrderOptions collection below.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SortOrderLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「送信プレビュータブの表示」
        /// </summary>
        public LocalizeInfo SendPreviewLabelDataBind
        {
            get
            {
                // Labels the send-preview setting. Its checkbox text comes separately, from
                // DisplayOfSendPreviewTabCheckBoxDataBind.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SendPreviewLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「不備画像の表示」
        /// </summary>
        public LocalizeInfo DefectImageLabelDataBind
        {
            get
            {
                // Reads DefectImageLabelData. The related destruction-setting caption and the
                // UseDefectReasonCheckBoxDataBind checkbox each read their own members, so the
                // three can differ.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DefectImageLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「不備時の画像の破棄設定」
        /// </summary>
        public LocalizeInfo ImageDestructionSettingWhenDefectLabelExplanationDataBind
        {
            get
            {
                // Heading for the image-destruction choice. The options shown under it come from
                // ImageDestructionOptions, a list held in a field.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ImageDestructionSettingWhenDefectLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「オートフォーカスの表示」
        /// </summary>
        public LocalizeInfo AutoFocusLabelDataBind
        {
            get
            {
                // Exposes the LocalizeInfo form only. The auto-focus navigation entries below
                // expose both a string form and a LocalizeInfo form.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「オートフォーカスナビゲーション連動」
        /// </summary>
        public string AutoFocusNavigationCaption
        {
            // String form of the auto-focus navigation caption, for targets that need plain text
            // rather than a LocalizeInfo.
            get
            {
                // Dereferences LocalizeInfo to take Value. If LocalizeInfo is null this throws,
                // whereas AutoFocusNavigationLabelDataBind would just return null. For example,
                // with AutoFocusNavigationLabelData present but its LocalizeInfo unset, the Bind
                // property yields null and this property throws.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusNavigationLabelData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        ///「オートフォーカスナビゲーション連動の表示」
        /// </summary>
        public LocalizeInfo AutoFocusNavigationLabelDataBind
        {
            get
            {
                // Same source object as AutoFocusNavigationCaption. Changing
                // AutoFocusNavigationLabelData affects both properties, though each needs its own
                // PropertyChanged name to refresh.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.AutoFocusNavigationLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「タイマーの長さ表記」
        /// </summary>
        public string TimerLabelCaption
        {
            get
            {
                // Takes Value from TimerLabelData.LocalizeInfo. The string is taken when read, so
                // a later change to the LocalizeInfo's Value is not reflected until the property
                // is read again.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.TimerLabelData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        ///「タイマーの長さ表記の表示」
        /// </summary>
        public LocalizeInfo TimerLabelDataBind
        {
            get
            {
                // Returns the object from which TimerLabelCaption extracts its string. The two
                // stay consistent because both read the same member on each access.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.TimerLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「移行先画面」
        /// </summary>
        public LocalizeInfo TransitionDestinationLabelDataBind
        {
            get
            {
                // Heading for the transition destination. The choices are
                // TransitionDestinationOptions, listed separately below.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.TransitionDestinationLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「未撮影の頭出しの表示」
        /// </summary>
        public LocalizeInfo SearchOfYetToExposedLabelExplanationDataBind
        {
            get
            {
                // The member name spells out SearchOfYetToExposed. The choice list for this
                // setting is exposed as SearchTypeOption.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SearchOfYetToExposedLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「最大枚数」
        /// </summary>
        public LocalizeInfo NumberOfFramesLabelDataBind
        {
            get
            {
                // Reads NumberOfFramesLabelData. This caption has no relation in this file to the
                // numbers shown under ThresholdsOfNumberOfShots.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.NumberOfFramesLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「撮影枚数の閾値」
        /// </summary>
        public LocalizeInfo ThresholdsOfNumberOfShotsLabelExplanationDataBind
        {
            get
            {
                // Heading for the shot-count threshold setting. The threshold column header is
                // read separately through ThresholdHeaderData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdsOfNumberOfShotsLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「出力の表示」
        /// </summary>
        public LocalizeInfo OutputLabelDataBind
        {
            get
            {
                // Labels the output section. The output button choices are OutputButtonOption, and
                // the button checkbox is DisplayOutputButtonCheckBoxDataBind.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.OutputLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「出力ボタン押下時の出力先割り当て」
        /// </summary>
        public LocalizeInfo OutputDestinationOnClickingButtonLabelExplanationDataBind
        {
            get
            {
                // Reads OutputDestinationOnClickingButtonLabelExplanationData. Do not confuse it
                // with the study-button variant just below, which reads a different member.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.OutputDestinationOnClickingButtonLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「出力先指定時の検査ボタン押下時の出力先割り当て」
        /// </summary>
        public LocalizeInfo OutputDestinationOnClickingStudyButtonLabelExplanationData
        {
            // Unlike its neighbours, this property's name has no Bind suffix; it matches the
            // source member name exactly. Any binding path has to use this exact name.
            get
            {
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.OutputDestinationOnClickingStudyButtonLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        /// Has no summary, but follows the same read-through chain as the documented captions, here
        /// ending at OrderListLabelData.
        /// </summary>
        public LocalizeInfo OrderListLabelDataBind
        {
            get
            {
                // Labels the order list. DisplayOrderListCheckBoxDataBind reads a separate member
                // for the checkbox text.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.OrderListLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///.（露光済み画像へのオーバーレイ表示）
        /// </summary>
        public LocalizeInfo OverlayDisplayOnExposedImagesLabelExplanationDataBind
        {
            get
            {
                // Heading for overlay display on exposed images. The overlay checkboxes further
                // down (common, normal, Mammo) each read their own members.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.OverlayDisplayOnExposedImagesLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「コントロールパネルの表示」
        /// </summary>
        public LocalizeInfo ControlPanelLabelDataBind
        {
            get
            {
                // Reads ControlPanelLabelData. No other property in this file depends on it.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ControlPanelLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「画像タブのデフォルトの機能」
        /// </summary>
        public LocalizeInfo DefaultFunctionOfImageTabLabelExplanationDataBind
        {
            get
            {
                // Heading for the image tab's default function. It is a LocalizeInfo only; there
                // is no option list for it in this file.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DefaultFunctionOfImageTabLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///出力条件タブ
        /// </summary>
        public LocalizeInfo OutputConditionTabLabelDataBind
        {
            get
            {
                // Labels the output condition tab. Like the other tab and section headings, it
                // returns the LocalizeInfo rather than a string.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.OutputConditionTabLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「DR」
        /// </summary>
        public LocalizeInfo DRLabelDataBind
        {
            get
            {
                // The DR, CR and Mammo captions are three separate members, so each console type's
                // heading can be localized on its own.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DRLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「CR」
        /// </summary>
        public LocalizeInfo CRLabelDataBind
        {
            get
            {
                // CR heading. The CR-specific touch options are exposed separately as
                // TouchOperationOptionsCR.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.CRLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「Mammo」
        /// </summary>
        public LocalizeInfo MammoLabelDataBind
        {
            get
            {
                // Mammo heading. It is independent of MammoOverlayCheckBoxDataBind, which reads
                // its own member.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.MammoLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「デフォルト値の反映の表示」
        /// </summary>
        public LocalizeInfo DefaultsDisplayPanelLabelDataBind
        {
            get
            {
                // Reads DefaultsDisplayPanelLabelData. The exposure-condition default-value
                // caption further down uses a different member.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DefaultsDisplayPanelLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「未撮影画像の検索タイムアウト」
        /// </summary>
        public LocalizeInfo UnexposedImageSelectionTimeLabelExplanationDataBind
        {
            get
            {
                // The unexposed and exposed selection-time captions read two distinct members, so
                // they can be changed independently.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.UnexposedImageSelectionTimeLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「撮影済み画像の検索タイムアウト」
        /// </summary>
        public LocalizeInfo ExposedImageSelectionTimeLabelExplanationDataBind
        {
            get
            {
                // Counterpart of the unexposed-image caption above, reading
                // ExposedImageSelectionTimeLabelExplanationData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ExposedImageSelectionTimeLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ツールバーの表示」
        /// </summary>
        public LocalizeInfo ToolBarLabelDataBind
        {
            get
            {
                // First of a group of tool bar captions: display, mode, position, and the X and Y
                // coordinates further down.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ToolBarLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ツールバーの表示モード」
        /// </summary>
        public LocalizeInfo DisplayModeLabelDataBind
        {
            get
            {
                // The DisplayModeLabelData member name carries no ToolBar prefix, even though it
                // belongs with the tool bar captions.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayModeLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ツールバーの表示位置」
        /// </summary>
        public LocalizeInfo DisplayPositionLabelDataBind
        {
            get
            {
                // Heading for the tool bar position. The individual X and Y captions are read from
                // DisplayPositionXLabelData and DisplayPositionYLabelExplanationData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ボタンの表示」
        /// </summary>
        public LocalizeInfo ButtonDisplayLabelDataBind
        {
            get
            {
                // Reads ButtonDisplayLabelData. It is not tied to any of the option lists below.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ButtonDisplayLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「システム」
        /// </summary>
        public LocalizeInfo SystemLabelDataBind
        {
            get
            {
                // Reads SystemLabelData. If it is null, this property returns null without
                // throwing.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SystemLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「部位選択画面の表示」
        /// </summary>
        public LocalizeInfo RegionSelectionScreenDisplayLabelExplanationDataBind
        {
            get
            {
                // Reads RegionSelectionScreenDisplayLabelExplanationData. The major-classification
                // and small-classification captions below are separate members.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.RegionSelectionScreenDisplayLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「付帯情報補正画面の表示」
        /// </summary>
        public LocalizeInfo IncidentalInformationCorrectionScreenDisplayLabelExplanationDataBind
        {
            get
            {
                // Reads IncidentalInformationCorrectionScreenDisplayLabelExplanationData, with no
                // transformation applied.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.IncidentalInformationCorrectionScreenDisplayLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ビューア画面の表示」
        /// </summary>
        public LocalizeInfo ViewerScreenDisplayLabelDataBind
        {
            get
            {
                // Note the two similar names: ViewerScreenDisplayLabelData here and
                // ViewerScreenLabelData further down are different members.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ViewerScreenDisplayLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「中断」
        /// </summary>
        public LocalizeInfo SuspendLabelDataBind
        {
            get
            {
                // The suspend and study-end captions read separate members, so their texts can
                // differ per language.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SuspendLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「検査終了」
        /// </summary>
        public LocalizeInfo StudyEndLabelDataBind
        {
            get
            {
                // Reads StudyEndLabelData and returns it as is.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.StudyEndLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「IQBoy 横断検索の表示」
        /// </summary>
        public LocalizeInfo IQBoyLabelDataBind
        {
            get
            {
                // Reads IQBoyLabelData. The name is used exactly as the source member spells it.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.IQBoyLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「部位登録の大項目のデフォルトのリスト表示」
        /// </summary>
        public LocalizeInfo DefaultMajorClassificationLabelDataBind
        {
            get
            {
                // Reads DefaultMajorClassificationLabelData. It is not the same member as
                // LargeClassificationLabelData below, although both concern major items.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DefaultMajorClassificationLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ビューア画面」
        /// </summary>
        public LocalizeInfo ViewerScreenLabelDataBind
        {
            get
            {
                // Heading for the viewer screen. It differs from ViewerScreenDisplayLabelDataBind
                // above only in the source member.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ViewerScreenLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///.「ウィンドウ数の指定」
        /// </summary>
        public LocalizeInfo SpecificationOfDisplayedWindowidLabelExplanationDataBind
        {
            get
            {
                // The member name is spelled SpecificationOfDisplayedWindowid. Bindings must match
                // that spelling.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SpecificationOfDisplayedWindowidLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「X」
        /// </summary>
        public string PositionXCaption
        {
            // Plain-text X caption, for targets that take a string.
            get
            {
                // Takes Value from DisplayPositionXLabelData. A null LocalizeInfo throws here,
                // while DisplayPositionXLabelDataBind would return null.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionXLabelData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        ///「X」
        /// </summary>
        public LocalizeInfo DisplayPositionXLabelDataBind
        {
            get
            {
                // The X coordinate's LocalizeInfo, read from a member with the LabelData suffix.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionXLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「Y」
        /// </summary>
        public string PositionYCaption
        {
            get
            {
                // Plain-text Y caption. It reads DisplayPositionYLabelExplanationData, whose
                // suffix differs from the X member's. Both Y properties read the same member, so
                // they stay in step.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionYLabelExplanationData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        ///「Y」
        /// </summary>
        public LocalizeInfo DisplayPositionYLabelExplanationDataBind
        {
            get
            {
                // Same source as PositionYCaption. Returns the object rather than its Value, so a
                // null LocalizeInfo here gives null instead of an exception.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayPositionYLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///ツールバーの表示位置設定
        /// </summary>
        public LocalizeInfo ToolBarDisplayPositionSettingLabelExplanationDataBind
        {
            get
            {
                // Reads ToolBarDisplayPositionSettingLabelExplanationData. This is a separate
                // member from DisplayPositionLabelData above.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ToolBarDisplayPositionSettingLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「高精細モニタでの表示」
        /// </summary>
        public LocalizeInfo HighDefinitionMonitorDisplayLabelExplanationDataBind
        {
            get
            {
                // Reads HighDefinitionMonitorDisplayLabelExplanationData and returns it directly.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.HighDefinitionMonitorDisplayLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「テキスト注釈」
        /// </summary>
        public LocalizeInfo TextAnnotationLabelDataBind
        {
            get
            {
                // The text-annotation heading. The checkbox caption is
                // TextAnnotationCheckBoxDataBind, which reads a separate member.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.TextAnnotationLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「露出条件画面のデフォルト値の上書き」
        /// </summary>
        public LocalizeInfo ExposureConditionsScreenDefaultValuesLabelExplanationDataBind
        {
            get
            {
                // Reads ExposureConditionsScreenDefaultValuesLabelExplanationData. The two
                // launch-time captions that follow are separate members.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ExposureConditionsScreenDefaultValuesLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「検査時画面からの起動時の表示」
        /// </summary>
        public LocalizeInfo LaunchingTimeFromStudyScreenLabelExplanationDataBind
        {
            get
            {
                // Reads LaunchingTimeFromStudyScreenLabelExplanationData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.LaunchingTimeFromStudyScreenLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「露出条件画面からの起動時の表示」
        /// </summary>
        public LocalizeInfo LaunchingTimeFromExposureScrnLabelExplanationDataBind
        {
            get
            {
                // The member name abbreviates to ExposureScrn, unlike the study-screen caption
                // just above. Bindings must use this spelling.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.LaunchingTimeFromExposureScrnLabelExplanationData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「マイリストタブ」
        /// </summary>
        public string MyFavoritesTabCaption
        {
            get
            {
                // String form of the favourites tab caption. It throws if
                // MyFavoritesTabLabelData.LocalizeInfo is null.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.MyFavoritesTabLabelData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        ///「マイリストタブ」
        /// </summary>
        public LocalizeInfo MyFavoritesTabLabelDataBind
        {
            get
            {
                // Object form of the same caption. Both properties read MyFavoritesTabLabelData on
                // every call.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.MyFavoritesTabLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「大項目」
        /// </summary>
        public LocalizeInfo LargeClassificationLabelDataBind
        {
            get
            {
                // The large and small classification captions are two independent members.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.LargeClassificationLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「小項目」
        /// </summary>
        public LocalizeInfo SmallClassificationLabelDataBind
        {
            get
            {
                // Reads SmallClassificationLabelData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SmallClassificationLabelData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「タッチ箇所ヘッダ」
        /// </summary>
        public LocalizeInfo TouchHeaderDataBind
        {
            get
            {
                // First of the grid header captions, which read members ending in HeaderData
                // rather than LabelData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.TouchHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「シングルタッチヘッダ」
        /// </summary>
        public LocalizeInfo SingleTouchHeaderDataBind
        {
            get
            {
                // The single-touch and double-touch headers read separate members, so the two
                // columns can be labelled independently.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SingleTouchHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「ダブルタッチヘッダ」
        /// </summary>
        public LocalizeInfo DoubleTouchHeaderDataBind
        {
            get
            {
                // Reads DoubleTouchHeaderData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DoubleTouchHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「SNo.」
        /// </summary>
        public LocalizeInfo SnoHeaderDataBind
        {
            get
            {
                // Reads SnoHeaderData. The name is used exactly as the member spells it.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.SnoHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「不備理由ヘッダ」
        /// </summary>
        public LocalizeInfo DefectReasonHeaderDataBind
        {
            get
            {
                // Reads DefectReasonHeaderData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.DefectReasonHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「撮影タイプヘッダ」
        /// </summary>
        public LocalizeInfo FrameTypeHeaderDataBind
        {
            get
            {
                // Reads FrameTypeHeaderData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.FrameTypeHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「閾値ヘッダ」
        /// </summary>
        public string ThresholdHeaderCaption
        {
            get
            {
                // String form of the threshold header. It extracts Value on each read and throws
                // if the LocalizeInfo is null.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdHeaderData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        ///「閾値ヘッダ」
        /// </summary>
        public LocalizeInfo ThresholdHeaderDataBind
        {
            get
            {
                // Object form of the threshold header, read from the same ThresholdHeaderData
                // member as ThresholdHeaderCaption.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ThresholdHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「Ｘ線モードヘッダ」
        /// </summary>
        public LocalizeInfo XrayTypeHeaderDataBind
        {
            get
            {
                // Reads XrayTypeHeaderData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.XrayTypeHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「露出条件の表示ヘッダ」
        /// </summary>
        public LocalizeInfo ExposureConditionDisplayHeaderDataBind
        {
            get
            {
                // The exposure-condition and exposure-result-input headers are separate members.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ExposureConditionDisplayHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「露出結果入力の表示ヘッダ」
        /// </summary>
        public LocalizeInfo ExposureResultInputDisplayHeaderDataBind
        {
            get
            {
                // Reads ExposureResultInputDisplayHeaderData.
                return this._screenSettingDispSetting.DeviceDisplaySettingsView.ExposureResultInputDisplayHeaderData.LocalizeInfo;
            }
        }

        /// <summary>
        ///「時刻の表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayTimeCheckBoxDataBind
        {
            // From here the checkbox captions use single-line getters. These behave the same as
            // the block-bodied getters above, reading members that end in CheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayTimeCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「放射線室名の表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayRoomNameCheckBoxDataBind
        {
            // Reads DisplayRoomNameCheckBoxData. Like each caption, it carries only the label
            // text, not the checkbox's checked state.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayRoomNameCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「ログイン人の氏名の表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayLoginNameCheckBoxDataBind
        {
            // Reads DisplayLoginNameCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayLoginNameCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「緊急患者列の警告表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxDataBind
        {
            // Reads DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxData. The long name
            // must be matched exactly in bindings.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayEmergencyPatientColumnWarningDisplayColumnCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「警告欄の表示チェックボックス」
        /// </summary>
        public LocalizeInfo WarningCheckBoxDataBind
        {
            // Reads WarningCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.WarningCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「診察の説明の表示チェックボックス」
        /// </summary>
        public LocalizeInfo DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxDataBind
        {
            // Reads DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DiagnosisDescriptionWhenConsultingAPhysicianCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「医療メモの表示チェックボックス」
        /// </summary>
        public LocalizeInfo MedicalNotesCheckBoxDataBind
        {
            // The patient-detail checkboxes (medical notes through prior medication) each read
            // their own member.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.MedicalNotesCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「アレルギーの表示チェックボックス」
        /// </summary>
        public LocalizeInfo AllergyCheckBoxDataBind
        {
            // Reads AllergyCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.AllergyCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「患者追加既往歴の表示チェックボックス」
        /// </summary>
        public LocalizeInfo PatientAdditionalCaseHistoryCheckBoxDataBind
        {
            // Reads PatientAdditionalCaseHistoryCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.PatientAdditionalCaseHistoryCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「妊娠の表示チェックボックス」
        /// </summary>
        public LocalizeInfo PregnancyStatusCheckBoxDataBind
        {
            // Reads PregnancyStatusCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.PregnancyStatusCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「特別な配慮の表示チェックボックス」
        /// </summary>
        public LocalizeInfo SpecialHelpCheckBoxDataBind
        {
            // Reads SpecialHelpCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.SpecialHelpCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「患者の状態の表示チェックボックス」
        /// </summary>
        public LocalizeInfo PatientsStatusCheckBoxDataBind
        {
            // Reads PatientsStatusCheckBoxData, with the plural s in the member name.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.PatientsStatusCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「患者データ守秘義務遵守の表示チェックボックス」
        /// </summary>
        public LocalizeInfo PatientDataConfidentialObligationCheckBoxDataBind
        {
            // Reads PatientDataConfidentialObligationCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.PatientDataConfidentialObligationCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「投薬指示前の表示チェックボックス」
        /// </summary>
        public LocalizeInfo PriorAdministratingOfMedicationCheckBoxDataBind
        {
            // Reads PriorAdministratingOfMedicationCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.PriorAdministratingOfMedicationCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「自動ソートの表示チェックボックス」
        /// </summary>
        public LocalizeInfo AutoSortCheckBoxDataBind
        {
            // Checkbox text for auto sort. It uses a separate member from the
            // ExposureOrderAutoSort heading.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.AutoSortCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「送信プレビュータブの表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayOfSendPreviewTabCheckBoxDataBind
        {
            // Checkbox text for the send-preview tab. It is separate from
            // SendPreviewLabelDataBind.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOfSendPreviewTabCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「不備理由の使用チェックボックス」
        /// </summary>
        public LocalizeInfo UseDefectReasonCheckBoxDataBind
        {
            // Reads UseDefectReasonCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.UseDefectReasonCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「自動コマ数変更の表示チェックボックス」
        /// </summary>
        public LocalizeInfo AutoFrameNumberChangeCheckBoxDataBind
        {
            // Reads AutoFrameNumberChangeCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.AutoFrameNumberChangeCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「撮影後の画像確認画面の自動表示チェックボックス」
        /// </summary>
        public LocalizeInfo AfterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxDataBind
        {
            // The name mirrors its source member word for word, so a rename on one side must be
            // made on the other.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.AfterItTakesAPictureTheImageConfirmationScreenIsAutomaticallyDisplayedCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「出力ボタンの表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayOutputButtonCheckBoxDataBind
        {
            // Reads DisplayOutputButtonCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOutputButtonCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「オーダ情報一覧の表示チェックボックス」
        /// </summary>
        public LocalizeInfo DisplayOrderListCheckBoxDataBind
        {
            // Reads DisplayOrderListCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayOrderListCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「マーカーの表示チェックボックス」
        /// </summary>
        public LocalizeInfo MarkerCheckBoxDataBind
        {
            // The marker, stamp and scale checkboxes read three separate members.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.MarkerCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「スタンプの表示チェックボックス」
        /// </summary>
        public LocalizeInfo StampCheckBoxDataBind
        {
            // Reads StampCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.StampCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「スケールの表示チェックボックス」
        /// </summary>
        public LocalizeInfo ScaleCheckBoxDataBind
        {
            // Reads ScaleCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.ScaleCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「共通オーバーレイの表示チェックボックス」
        /// </summary>
        public LocalizeInfo CommonOverlayCheckBoxDataBind
        {
            // The common, normal and Mammo overlay checkboxes each have their own member.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.CommonOverlayCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「一般撮影用オーバーレイの表示チェックボックス」
        /// </summary>
        public LocalizeInfo NormalOverlayCheckBoxDataBind
        {
            // Reads NormalOverlayCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.NormalOverlayCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「マンモ撮影用オーバーレイの表示チェックボックス」
        /// </summary>
        public LocalizeInfo MammoOverlayCheckBoxDataBind
        {
            // Reads MammoOverlayCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.MammoOverlayCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「テキスト注釈の表示チェックボックス」
        /// </summary>
        public LocalizeInfo TextAnnotationCheckBoxDataBind
        {
            // Reads TextAnnotationCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.TextAnnotationCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///フィルムノッチ表示アイコンチェックボックスの表示
        /// </summary>
        public LocalizeInfo FilmNotchIconCheckBoxDataBind
        {
            // Reads FilmNotchIconCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.FilmNotchIconCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「自動位置補正の表示チェックボックス」
        /// </summary>
        public LocalizeInfo AutoRegistrationCheckBoxDataBind
        {
            // Reads AutoRegistrationCheckBoxData.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.AutoRegistrationCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「次回コンソールを起動した時に前回終了時の状態から表示する」
        /// </summary>
        public LocalizeInfo DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxDataBind
        {
            // Reads DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxData. This is the last
            // caption; the properties after it hold option lists.
            get { return this._screenSettingDispSetting.DeviceDisplaySettingsView.DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxData.LocalizeInfo; }
        }

        /// <summary>
        ///「プレビュー画像のタッチ操作の設定項目」（CR・Mammo以外のコンソール用）
        /// </summary>
        public List<string> TouchOperationOptions
        {
            // Returns the stored list reference, so a caller that adds to it changes the same list
            // this class holds. A List raises no collection-change events, so such edits do not
            // reach a bound control by themselves.
            get { return this._touchOperationOptions; }
            // Stores the given reference without copying or null checking it, and raises no
            // PropertyChanged. Assigning a new list after binding does not refresh the view on its
            // own.
            set { this._touchOperationOptions = value; }
        }

        /// <summary>
        ///「プレビュー画像のタッチ操作の設定項目」（CRコンソール用）
        /// </summary>
        public List<string> TouchOperationOptionsCR
        {
            // Same pattern as TouchOperationOptions, with a separate field, so the CR list and the
            // general list never share entries unless one reference is assigned to both.
            get { return this._touchOperationOptionsCR; }
            // Plain assignment; assigning null makes the getter return null.
            set { this._touchOperationOptionsCR = value; }
        }

        /// <summary>
        ///「ソート順の設定項目」
        /// </summary>
        public ObservableCollection<SortItem> SortOrderOptions
        {
            // Unlike the string lists, this is an ObservableCollection, so adding or removing
            // SortItem entries raises CollectionChanged for a bound control.
            get { return this._sortOrderOptions; }
            // Swapping in a whole new collection raises no notification here. Changes made in
            // place on the existing collection are the ones a bound list sees.
            set { this._sortOrderOptions = value; }
        }

        /// <summary>
        ///「不備時の画像の破棄設定項目」
        /// </summary>
        public List<string> ImageDestructionOptions
        {
            // Returns _imageDestructionOptions as stored. Its order is whatever the field was
            // given.
            get { return this._imageDestructionOptions; }
            // Stores the reference as given, so the caller and this class share one list.
            set { this._imageDestructionOptions = value; }
        }

        /// <summary>
        ///「オートフォーカスナビゲーション連動の設定項目」
        /// </summary>
        public List<string> AutoFocusNavigationOptions
        {
            // Returns _autoFocusNavigationOptions; the caption for this setting is
            // AutoFocusNavigationCaption.
            get { return this._autoFocusNavigationOptions; }
            // Plain field store with no notification.
            set { this._autoFocusNavigationOptions = value; }
        }

        /// <summary>
        ///「移行先の設定項目」
        /// </summary>
        public List<string> TransitionDestinationOptions
        {
            // Returns the transition choices paired with TransitionDestinationLabelDataBind.
            get { return this._transitionDestinationOptions; }
            // Stores the list reference; a null value is kept as null.
            set { this._transitionDestinationOptions = value; }
        }

        /// <summary>
        /// 未撮影の頭出しの表示の設定項目
        /// </summary>
        public List<string> SearchTypeOption
        {
            // The property name is singular, SearchTypeOption, although it holds a list.
            get { return this._searchTypeOption; }
            // Plain field store, like the other option setters.
            set { this._searchTypeOption = value; }
        }

        /// <summary>
        ///「出力ボタンの設定項目」
        /// </summary>
        public List<string> OutputButtonOption
        {
            // Returns the output button choices; OutputButtonOption is likewise singular in name.
            get { return this._outputButtonOption; }
            // Stores the reference directly, raising no PropertyChanged and making no copy.
            set { this._outputButtonOption = value; }
        }
    }
}
