// Stand-in for the console platform (not available here): the information classes and enums
// this plug-in passes to and receives from the host.
using System;

namespace Dradevio.Platform.Frameworks.Infos
{
    /// <summary>
    /// 辞書の訳
    /// </summary>
    public class LocalizeInfo
    {
        public LocalizeInfo(string value)
        {
            Value = value;
        }

        /// <summary>
        /// 訳
        /// </summary>
        public string Value { get; private set; }
    }

    /// <summary>
    /// プラグイン初期化結果
    /// </summary>
    public enum PluginInitializeResult
    {
        Success
    }

    /// <summary>
    /// メッセージ受信結果
    /// </summary>
    public enum ReceiveMessageResult
    {
        None
    }

    /// <summary>
    /// メッセージの種類
    /// </summary>
    public enum MessageKind
    {
    }

    /// <summary>
    /// 受信方法
    /// </summary>
    public enum ReceiveMethod
    {
    }

    /// <summary>
    /// メッセージ結果情報
    /// </summary>
    public class MessageResultInfo
    {
    }

    /// <summary>
    /// ドメイン拡張オプション
    /// </summary>
    public class DomainExtenderOption
    {
    }

    /// <summary>
    /// ドメイン拡張インスタンス情報
    /// </summary>
    public class DomainExtenderInstanceInfo
    {
        public DomainExtenderInstanceInfo(string name, int number, bool enabled)
        {
            Name = name;
        }

        /// <summary>
        /// ドメイン拡張名
        /// </summary>
        public string Name { get; private set; }
    }

    /// <summary>
    /// ドメイン拡張の対応情報
    /// </summary>
    public class DomainExtenderSupportedInfo
    {
        public DomainExtenderSupportedInfo(string domainName, Type[] supportedInterfaces, Type[] requiredInterfaces, Type itemInterface)
        {
        }
    }

    /// <summary>
    /// ドメイン拡張機能情報
    /// </summary>
    public class DomainExtenderFeatureInfo
    {
        public DomainExtenderInstanceInfo DomainExtenderInstanceInfo { get; set; }

        public DomainExtenderSupportedInfo DomainExtenderSupportedInfo { get; set; }
    }
}
