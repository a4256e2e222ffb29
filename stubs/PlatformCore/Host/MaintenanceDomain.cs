// Stand-in for the console platform (not available here): the maintenance domain's interfaces,
// its page list (read from ItemInfoList.xml) and the system config domain's request data.
using System.Collections.Generic;
using Dradevio.Platform.Frameworks.Views;

namespace Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain
{
    /// <summary>
    /// 設定モード
    /// </summary>
    public enum SettingMode
    {
        Normal = 0,
        High = 1
    }

    /// <summary>
    /// レイアウト種別
    /// </summary>
    public enum LayoutType
    {
        Normal = 0,
        Preview40 = 1
    }

    /// <summary>
    /// メンテナンス項目(ドメイン拡張が提供するページ群)
    /// </summary>
    public interface IMaintenanceItem
    {
        List<Core.SettingMode> GetItemInfo(SettingMode settingMode, LayoutType layoutType);

        PluginBaseView GetItemView(IItemInfo itemInfo);
    }

    /// <summary>
    /// ホストが開くページの情報
    /// </summary>
    public interface IItemInfo
    {
        IItemViewModel RelativeItemViewModel { get; set; }
    }

    /// <summary>
    /// 開いたページ
    /// </summary>
    public interface IItemViewModel
    {
        void PreparePage();

        bool ValidatePage();

        bool ReflectPage();

        void DeletePage();
    }
}

namespace Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core
{
    using System.Xml.Serialization;
    using Dradevio.Consoles.Domains.Datas.SystemConfigDomain;

    /// <summary>
    /// ページ一覧(ItemInfoList.xml)
    /// </summary>
    public class ItemInfo
    {
        public List<SettingMode> SettingModeList { get; set; }
    }

    /// <summary>
    /// 設定モードとレイアウトごとのページ
    /// </summary>
    public class SettingMode
    {
        /// <summary>
        /// MaintenanceDomain.SettingMode の値
        /// </summary>
        public int Mode { get; set; }

        public LayoutTypeInfo Type { get; set; }
    }

    /// <summary>
    /// レイアウトごとの階層
    /// </summary>
    public class LayoutTypeInfo
    {
        /// <summary>
        /// MaintenanceDomain.LayoutType の値
        /// </summary>
        public int Type { get; set; }

        public List<LargeLevel> ListLargeLevel { get; set; }
    }

    /// <summary>
    /// 大項目
    /// </summary>
    public class LargeLevel
    {
        public string LargeLevelID { get; set; }

        public List<MidLevel> MidLevelList { get; set; }
    }

    /// <summary>
    /// 中項目
    /// </summary>
    public class MidLevel
    {
        public string MiddleLevelID { get; set; }

        public List<SmallLevel> SmallLevelList { get; set; }
    }

    /// <summary>
    /// 小項目
    /// </summary>
    public class SmallLevel
    {
        public string SmallLevelID { get; set; }

        public SendAlternativeRequest SendAlternateRequest { get; set; }

        /// <summary>
        /// 代替要求(ドメイン拡張がコードで設定する。ファイルには書かない)
        /// </summary>
        [XmlIgnore]
        public SettingRequestData AlternateRequestData { get; set; }
    }

    /// <summary>
    /// 代替要求の送信
    /// </summary>
    public enum SendAlternativeRequest
    {
        NotSend = 0,
        Send = 1
    }
}

namespace Dradevio.Consoles.Domains.Datas.SystemConfigDomain
{
    /// <summary>
    /// 設定モード
    /// </summary>
    public enum SettingMode
    {
        High = 1
    }

    /// <summary>
    /// レイアウト種別
    /// </summary>
    public enum LayoutType
    {
        Preview40 = 1
    }

    /// <summary>
    /// 選択する階層(0 大、1 中、2 小)
    /// </summary>
    public enum SelectLevel
    {
        Small = 2
    }

    /// <summary>
    /// 設定画面への要求
    /// </summary>
    public class SettingRequestData
    {
        public SettingMode SettingMode { get; set; }

        public LayoutType LayoutType { get; set; }

        public int TargetLevel { get; set; }

        public TargetLevelID TargetLevelID { get; set; }

        public SelectLevel SelectLevel { get; set; }

        public SelectLevelID SelectLevelID { get; set; }
    }

    /// <summary>
    /// 対象階層の ID
    /// </summary>
    public class TargetLevelID
    {
        public uint LargeLevel { get; set; }

        public uint MiddleLevel { get; set; }
    }

    /// <summary>
    /// 選択項目の ID
    /// </summary>
    public class SelectLevelID
    {
        public uint LargeLevel { get; set; }

        public uint MiddleLevel { get; set; }

        public uint SmallLevel { get; set; }
    }
}

namespace Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain
{
    /// <summary>
    /// メンテナンスドメインのメッセージ管理
    /// </summary>
    public interface IMaintenanceDomainMessageManageInterface
    {
    }
}

namespace Dradevio.Consoles.Domains.Interfaces.ConsoleSystemDomain
{
    /// <summary>
    /// ログインユーザのパスワード
    /// </summary>
    public interface IPasswordManage
    {
        string GetPassword();
    }
}
