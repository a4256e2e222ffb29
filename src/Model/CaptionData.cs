using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    /// <summary>
    /// キャプションデータクラス
    /// </summary>
    public class CaptionData
    {
        /// <summary>
        /// キャプション
        /// </summary>
        public string Caption;
        /// <summary>
        /// ローカライズキャプション情報
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }
    }
}
