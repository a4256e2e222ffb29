/*
 * Loads setting modes once at construction from ItemInfoList.xml beside the running assembly, and
 * hands out the resulting list through GetItemInfo.
 */
using System.Collections.Generic;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;


namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    public class ItemInfoData
    {
        private ItemInfo _ItemInfo = new ItemInfo();
        /// <summary>
        /// Directory of the executing assembly's file, not the process working directory.
        /// </summary>
        private string _ApplicationRootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        // コンストラクタ
        public ItemInfoData()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ItemInfo));
            string filePath = Path.Combine(_ApplicationRootPath, "ItemInfoList.xml");
            TextReader reader = null;
            // A missing file, or any read or parse error caught below, leaves the empty ItemInfo
            // created in the field initializer.
            if (File.Exists(filePath))
            {
                try
                {
                    reader = new StreamReader(filePath);
                    _ItemInfo = (ItemInfo)serializer.Deserialize(reader);
                }
                catch
                {
                }
                finally
                {
                    // Closing in finally releases the file handle even when deserialization
                    // throws.
                    if (reader != null) reader.Close();
                }
            }
        }

        public List<SettingMode> GetItemInfo()
        {
            return _ItemInfo.SettingModeList;
        }
    }
}
