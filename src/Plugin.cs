using Dradevio.Platform.Frameworks.Interfaces;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender
{
	/// <summary>
	/// プラグイン情報
	/// </summary>
	internal static class Plugin
	{

		/// <summary>
		/// プラグイン・インスタンス情報の取得/設定
		/// </summary>
		internal static IPlugin Instance
		{
			// Null until the plugin's Initialize assigns it, so no static reader may run first.
			get { return _plugin; }
			set { _plugin = value; }
		}
		/// <summary>
		/// プラグイン・インスタンス情報
		/// </summary>
		private static IPlugin _plugin = null;
	}
}
