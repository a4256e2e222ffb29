// Stand-in for the console platform (not available here): the platform interfaces this plug-in
// implements or calls, with only the members that are used.
using System;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Platform.Frameworks.Interfaces
{
    /// <summary>
    /// プラグイン
    /// </summary>
    public interface IPlugin
    {
        PluginInitializeResult Initialize();
    }

    /// <summary>
    /// 型を指定してインターフェースを問い合わせる
    /// </summary>
    public interface IQuery
    {
        T QueryInterface<T>();
    }

    /// <summary>
    /// 言語辞書
    /// </summary>
    public interface ILocalizeDictionary
    {
        /// <summary>
        /// キーの訳を返す。辞書にないキーは null。
        /// </summary>
        LocalizeInfo GetLocalizeValue(string key);
    }

    /// <summary>
    /// ドメインモデル
    /// </summary>
    public interface IDomainModel
    {
        T QueryInterface<T>();
    }

    /// <summary>
    /// ドメイン拡張
    /// </summary>
    public interface IDomainExtender
    {
        bool AttachDomainModel(IDomainModel domainModel);

        bool DetachDomainModel(IDomainModel domainModel);
    }

    /// <summary>
    /// プラグイン間のメッセージ
    /// </summary>
    public interface IMessage
    {
    }

    /// <summary>
    /// プラットフォームアクセサー
    /// </summary>
    public interface IPlatformAccessor
    {
        ILog GetLog();
    }

    /// <summary>
    /// ログ
    /// </summary>
    public interface ILog
    {
        void Debug(string text);
    }

    /// <summary>
    /// メンテナンス設定アクセサー: 設定ファイルの読み込み・保存・解放
    /// </summary>
    public interface ISettingMaintenanceAccessor
    {
        /// <summary>
        /// 設定ルートからの相対パスの設定ファイルを読み込む。ファイルがなければ null。
        /// </summary>
        object GetSystemSettingMainte(Dradevio.Platform.Frameworks.Settings.SettingKind kind, string path, Type type);

        /// <summary>
        /// 読み込んだ設定を読み込み元のファイルへ保存する
        /// </summary>
        void SaveAndReload(object setting);

        /// <summary>
        /// 読み込んだ設定を解放する
        /// </summary>
        void Release(object setting);

        /// <summary>
        /// 全設定を再読み込みする
        /// </summary>
        void ReloadAllSetting();
    }

    /// <summary>
    /// ユーザ情報管理アクセサー
    /// </summary>
    public interface IUserManageAccessor
    {
        /// <summary>
        /// キーのライセンス数を返す
        /// </summary>
        int GetAuthorityLicenceCount(string key);
    }
}

namespace Dradevio.Platform.Frameworks.Creators
{
    using Dradevio.Platform.Frameworks.Interfaces;

    /// <summary>
    /// プラグインの生成
    /// </summary>
    public interface IPluginCreator
    {
        IPlugin GetPlugin();
    }

    /// <summary>
    /// ドメイン拡張の生成
    /// </summary>
    public interface IDomainExtenderCreator
    {
        DomainExtenderFeatureInfo[] GetDomainExtenderFeatureInfo();

        DomainExtenderInstanceInfo[] GetDomainExtenderInstanceInfo(IDomainModel domainExtenderModel, DomainExtenderOption option);

        IDomainExtender GetDomainExtender(DomainExtenderInstanceInfo domainExtenderInfo, IDomainModel domainModel);
    }
}

namespace Dradevio.Platform.Frameworks.Settings
{
    /// <summary>
    /// 設定の種類
    /// </summary>
    public enum SettingKind
    {
        UserSystem
    }
}
