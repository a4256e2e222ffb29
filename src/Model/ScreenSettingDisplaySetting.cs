/*
 * Holds screen-setting data that XmlSerializer reads from and writes to XML: one display-settings
 * view, a collection of sort options, a service tool password, and many lists of option strings.
 * Each List<string> property has an XmlArrayItem attribute, so every string in the list is written
 * as an element named Items inside that list's element. SortOrderOptions writes its members as
 * SortItem elements of type SortItem. The class creates none of these collections, so each one
 * stays null until a caller or deserialization assigns it. SortOrderOptions is an
 * ObservableCollection, so a bound view can follow items being added or removed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{

    /// <summary>
    /// 画面設定データクラス
    /// </summary>
    public class ScreenSettingDisplaySetting : INotifyPropertyChanged
    {
        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        /// <summary>
        /// 表示設定
        /// </summary>
        private DeviceDisplaySettingsView deviceDisplaySettingsView;

        /// <summary>
        /// 表示設定
        /// </summary>
        public DeviceDisplaySettingsView DeviceDisplaySettingsView
        {
            // When serializing, XmlSerializer reads the DeviceDisplaySettingsView element's value
            // through this getter, because the property is public, readable and writable, and has
            // no XmlIgnore.
            get
            {
                // Returns the one private field that this getter and the setter below share;
                // nothing else in the class reads or writes it.
                return deviceDisplaySettingsView;
            }
            // When deserializing, XmlSerializer passes the object it builds from the
            // DeviceDisplaySettingsView element to this setter, so the setter is needed for the
            // value to survive a round trip.
            set
            {
                // Stores the value as given, without validating it or comparing it with the
                // current value.
                deviceDisplaySettingsView = value;
            }
        }

        /// <summary>
        /// タッチ操作のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> TouchOperationOptions { get; set; }
        /// <summary>
        /// タッチ操作のオプションリスト(CR用)
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> TouchOperationOptionsCR { get; set; }

        /// <summary>
        /// 並べ替えのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "SortItem", Type = typeof(SortItem))]
        public ObservableCollection<SortItem> SortOrderOptions { get; set; }

        /// <summary>
        /// 画像破棄のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> ImageDestructionOptions { get; set; }

        /// <summary>
        /// 次画像フォーカス移動のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> AutoFocusNavigationOptions { get; set; }

        /// <summary>
        /// オート移行先のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> TransitionDestinationOptions { get; set; }

        /// <summary>
        /// 検索条件固定のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> SearchTypeOption { get; set; }

        /// <summary>
        /// 保存ボタンのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> OutputButtonOption { get; set; }

        /// <summary>
        /// 終了ボタンのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> StudyCompleteButtonOption { get; set; }

        /// <summary>
        /// 濃度補正などのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> ImageAdjustmentDefaultOption { get; set; }

        /// <summary>
        /// 拡大表示、ラベルなどのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> OutputConditionDefaultOption { get; set; }

        /// <summary>
        /// 未撮影チェック画像選択のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> UnexposedImageSelectionOption { get; set; }

        /// <summary>
        /// 撮影済画像選択のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> ExposedImageSelectionOption { get; set; }

        /// <summary>
        /// 表示モード選択のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> DisplayModeOption { get; set; }

        /// <summary>
        /// 表示位置のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> DisplayPositionOption { get; set; }

        /// <summary>
        /// ツールボタン表示位置のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> ButtonDisplayOptions { get; set; }

        /// <summary>
        /// 初期大分類のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> DefaultLargeClassificationOptions { get; set; }

        /// <summary>
        /// ツールバーの表示位置設定のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> ToolbarDisplayPositionSettingOption { get; set; }

        /// <summary>
        /// 医用画像専用モニタの表示82ppi自動移行のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> HighDefinitionMonitorDisplayOption { get; set; }

        /// <summary>
        /// 画像閲覧タブのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> TabSettingOption { get; set; }

        /// <summary>
        /// システム起動画面のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> StartPageTypeOptions { get; set; }

        /// <summary>
        /// 復元画面のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> ReturnPageTypeOptions { get; set; }

        /// <summary>
        /// システム起動後表示タブのオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> MyFavoriteTabOptions { get; set; }

        /// <summary>
        /// 撮影画像選択履歴・保存件数・保存画像設定の大分類のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> LargeClassificationOptions { get; set; }

        /// <summary>
        /// 撮影画像選択履歴・保存件数・保存画像設定の小分類のオプションリスト
        /// </summary>
        [XmlArrayItem(ElementName = "Items")]
        public List<string> SmallClassificationOptions { get; set; }

        /// <summary>
        /// サービスツール用の項目を表示するパスワード
        /// </summary>
        public string ServiceToolPassword { get; set; }
    }
}
