/*
 * Plugin entry type that offers a single domain extender for the maintenance domain. The host is
 * expected to call Initialize first, which stores the platform, this plugin and the two accessors
 * in the static Platform and Plugin holders before anything logs through them.
 * GetDomainExtenderFeatureInfo declares the MaintenanceDomain target and its supported interface,
 * and GetDomainExtenderInstanceInfo returns one instance entry under the official name.
 * GetDomainExtender then builds the model that does the work. QueryInterface hands back this same
 * object for two creator interface types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender
{
    /// <summary>
    /// スクリーン設定DomainExtenderクラス
    /// </summary>
    public class ScreenSettingDomainExtender : DomainExtenderBase, IPlugin, IQuery
    {
        /// <summary>
        /// メンテナンスDomainExtenderモデル
        /// </summary>
        private ScreenSettingDomainExtenderModel _domainModel;
        /// <summary>
        /// オーソリ/開発会社名を返す
        /// </summary>
        /// <returns>オーソリ/開発会社名</returns>
        public string GetAutherName()
        {
            return "DRADEVIO";
        }

        /// <summary>
        /// プラグインの説明を返す
        /// </summary>
        /// <returns>プラグインの説明</returns>
        public string GetDescription()
        {
            return "ScreenSettingDomainExtender";
        }

        /// <summary>
        /// 正式名称を返す
        /// </summary>
        /// <returns>プラグイン正式名称</returns>
        public string GetOfficialName()
        {
            return "ScreenSettingDomainExtender";
        }

        /// <summary>
        /// バージョンを返す
        /// </summary>
        /// <returns>バージョン</returns>
        public string GetVersion()
        {
            // Reads the version resource of the file holding the running assembly, so the result
            // follows build metadata rather than a constant; FileVersion is null when the file
            // carries no version resource.
            FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            return versionInfo.FileVersion;
        }

        /// <summary>
        /// オブジェクトを返す
        /// </summary>
        /// <typeparam name="T">オブジェクト型</typeparam>
        /// <returns>オブジェクト</returns>
        public T QueryInterface<T>()
        {
            // Exact type comparison, so only these two interface types match; any other T falls
            // through to default, which is null for an interface or class type.
            if (typeof(T).Equals(typeof(IPluginCreator)))
            {
                // Goes through object first because C# does not allow a direct cast from this
                // class to an unconstrained type parameter T.
                Object item = this;
                return (T)item;
            }
            else if (typeof(T).Equals(typeof(IDomainExtenderCreator)))
            {
                Object item = this;
                return (T)item;
            }
            return default(T);
        }

        /// <summary>
        /// プラグインの初期化
        /// </summary>
        /// <returns>プラグイン初期化結果</returns>
        public override PluginInitializeResult Initialize() {
			// Order matters here: Platform.Log reads Platform.Instance, so the platform must be
			// stored before the first Debug call below.
			Platform.Instance = this.platform;
			Plugin.Instance = this;
			Platform.SettingMaintenanceAccessor = this.SettingMaintenanceAccessor;
			Platform.UserManageAccessor = this.UserManager;
			Platform.Log.Debug("ScreenSetting:Initialize:Start");

			Platform.Log.Debug("ScreenSetting:Initialize:End");
			// Nothing is set up between the two log lines; the base class result is returned
			// unchanged.
			return base.Initialize();
		}

		public ReceiveMessageResult OnEditMessageRcvd(IPlugin sender, IMessage message, MessageKind messageKind, MessageResultInfo resultInfo, ReceiveMethod method)
		{
			Platform.Log.Debug("ScreenSetting:OnEditMessageRcvd:Start");

			//コマンド実行時に入力欄のバリデージョンを判断するのみのため何も処理を行わない

			Platform.Log.Debug("ScreenSetting:OnEditMessageRcvd:End");
			// Returns None for every sender, message kind and receive method, since no message is
			// acted on here.
			return ReceiveMessageResult.None;
		}

		/// <summary>
		/// IPluginを返す
		/// </summary>
		/// <returns>IPlugin</returns>
		public override IPlugin GetPlugin()
		{
			return this;
		}

		/// <summary>
		/// ドメインを拡張
		/// </summary>
		/// <param name="domainExtenderModel">ドメイン拡張モデル</param>
		/// <param name="option">ドメイン拡張オプション</param>
		/// <returns>ドメイン拡張情報</returns>
		public override DomainExtenderInstanceInfo[] GetDomainExtenderInstanceInfo(IDomainModel domainExtenderModel, DomainExtenderOption option)
		{
	        var result = new List<DomainExtenderInstanceInfo>();

			// Always one entry, whatever model or option is passed, built with the same name and
			// arguments as the instance info in GetDomainExtenderFeatureInfo.
			var info = new DomainExtenderInstanceInfo(this.GetOfficialName(), 0, true);
			result.Add(info);

			return result.ToArray();
		}

		/// <summary>
		/// ドメイン拡張情報を取得
		/// </summary>
		/// <returns>Domain拡張情報</returns>
		public override DomainExtenderFeatureInfo[] GetDomainExtenderFeatureInfo()
		{
			var result = new List<DomainExtenderFeatureInfo>();
			var featureInfo = new DomainExtenderFeatureInfo();

			var domainExtenderInstanceInfo = new DomainExtenderInstanceInfo(this.GetOfficialName(), 0, true);
			featureInfo.DomainExtenderInstanceInfo = domainExtenderInstanceInfo;

			//MaintenanceDomainで対応するインターフェース
	        var maintenanceDomainSupportedInterfaceTypes = new List<Type>();
			// The only interface listed as supported for the maintenance domain.
			maintenanceDomainSupportedInterfaceTypes.Add(typeof(IMaintenanceDomainMessageManageInterface));	//IMaintenanceDomainMessageManageInterface

			// Ties the support list to the domain named MaintenanceDomain, passing null for the
			// third argument and IMaintenanceItem as the last type argument.
			var domainExtenderSupportedInfo = new DomainExtenderSupportedInfo(
				"MaintenanceDomain",
				maintenanceDomainSupportedInterfaceTypes.ToArray(),
				null,
				typeof(IMaintenanceItem));
			featureInfo.DomainExtenderSupportedInfo = domainExtenderSupportedInfo;

			result.Add(featureInfo);
			return result.ToArray();
		}

		/// <summary>
		/// DomainExtenderを取得
		/// </summary>
		/// <param name="domainExtenderInfo">ドメイン拡張情報</param>
		/// <param name="domainModel">ドメイン拡張モデル</param>
		/// <returns>ドメイン拡張</returns>
		public override IDomainExtender GetDomainExtender(DomainExtenderInstanceInfo domainExtenderInfo, IDomainModel domainModel)
		{
			// A new model is made on each call; the field keeps only the most recent one, and both
			// parameters are ignored.
			_domainModel = new ScreenSettingDomainExtenderModel(this);
			return _domainModel;
		}

		/// <summary>
		/// プラグインの初期化終了
		/// </summary>
		/// <returns>プラグイン初期化終了結果</returns>
		public override PluginInitializeResult InitializeEnd()
		{

			// No extra work is done when initialization ends; it defers entirely to the base
			// class.
			return base.InitializeEnd();
		}
	}
}
