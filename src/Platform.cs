/*
 * Holds process-wide static references to the platform accessor, the maintenance settings accessor
 * and the user management accessor, so other code in this extender can reach them without passing
 * them along. All three start as null and are filled in by the plugin's Initialize. Log
 * dereferences the platform accessor directly, so reading it before Instance is set throws a
 * NullReferenceException.
 */
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Interfaces;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender
{
	/// <summary>
	/// プラットフォーム情報
	/// </summary>
	internal static class Platform
	{
		/// <summary>
		/// PlayformAccessor
		/// </summary>
		private static IPlatformAccessor _platform = null;
		/// <summary>
		/// メンテナンス設定アクセサー
		/// </summary>
		private static ISettingMaintenanceAccessor _settingmaintenanceaccessor = null;
		/// <summary>
		/// PlayformAccessorの取得/設定値
		/// </summary>
		internal static IPlatformAccessor Instance
		{
			get { return _platform; }
			set { _platform = value; }
		}
		/// <summary>
		/// ログ情報の取得
		/// </summary>
		internal static ILog Log
		{
			// Looked up on every read rather than cached, so it always reflects whichever accessor
			// Instance currently holds.
			get { return _platform.GetLog(); }
		}

		/// <summary>
		/// メンテナンス設定アクセサーの取得/設定値
		/// </summary>
		internal static ISettingMaintenanceAccessor SettingMaintenanceAccessor
		{
			get { return _settingmaintenanceaccessor; }
			set { _settingmaintenanceaccessor = value; }
		}

		/// <summary>
		/// ユーザ情報管理アクセサー
		/// </summary>
		private static IUserManageAccessor _userManageAccessor = null;
		/// <summary>
		/// UserManageAccessorの取得/設定値
		/// </summary>
		internal static IUserManageAccessor UserManageAccessor
		{
			get { return _userManageAccessor; }
			set { _userManageAccessor = value; }
		}
	}
}
