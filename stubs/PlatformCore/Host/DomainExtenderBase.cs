// Stand-in for the console platform (not available here): the base class of a domain-extender
// plug-in. The host hands in its accessors through the three properties before Initialize.
using System;
using System.IO;
using Dradevio.Platform.Frameworks.Accessors;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Settings;

namespace Dradevio.Platform.CommonResources.PluginBases
{
    /// <summary>
    /// ドメイン拡張プラグインの基底クラス
    /// </summary>
    public abstract class DomainExtenderBase : IPluginCreator, IDomainExtenderCreator
    {
        /// <summary>
        /// プラットフォームアクセサー(ホストが設定)
        /// </summary>
        public IPlatformAccessor platform { get; set; }

        /// <summary>
        /// メンテナンス設定アクセサー(ホストが設定)
        /// </summary>
        public ISettingMaintenanceAccessor SettingMaintenanceAccessor { get; set; }

        /// <summary>
        /// ユーザ情報管理アクセサー(ホストが設定)
        /// </summary>
        public IUserManageAccessor UserManager { get; set; }

        public virtual PluginInitializeResult Initialize()
        {
            return PluginInitializeResult.Success;
        }

        public virtual PluginInitializeResult InitializeEnd()
        {
            return PluginInitializeResult.Success;
        }

        public abstract IPlugin GetPlugin();

        public abstract DomainExtenderFeatureInfo[] GetDomainExtenderFeatureInfo();

        public abstract DomainExtenderInstanceInfo[] GetDomainExtenderInstanceInfo(IDomainModel domainExtenderModel, DomainExtenderOption option);

        public abstract IDomainExtender GetDomainExtender(DomainExtenderInstanceInfo domainExtenderInfo, IDomainModel domainModel);

        /// <summary>
        /// プラグインのアセンブリと同じフォルダにある言語辞書ファイルを読み込む
        /// </summary>
        public ILocalizeDictionary GetLocalizeDictionary(string fileName)
        {
            string folder = Path.GetDirectoryName(GetType().Assembly.Location);
            return new LocalizeDictionary(Path.Combine(folder, fileName));
        }

        /// <summary>
        /// 設定ファイルをメンテナンス設定アクセサーで読み込む
        /// </summary>
        public object GetSystemSetting(SettingKind kind, string path, Type type)
        {
            return SettingMaintenanceAccessor.GetSystemSettingMainte(kind, path, type);
        }
    }
}
