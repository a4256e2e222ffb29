using System;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    /// <summary>
    /// 並び替え項目モデル
    /// </summary>
    public class SortItem
    {
        /// <summary>
        /// 内容
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Value値
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type =typeof(int), ElementName = "Index")]
        public int Index { get; set; }

        #region メソッド

        /// <summary>
        /// 文字列に変換
        /// </summary>
        /// <returns>表示名</returns>
        public override string ToString()
        {
            // Value may be null, in which case this returns null rather than an empty string, so
            // callers that display it must allow for that.
            return Value;
        }

        #endregion メソッド
    }
}
