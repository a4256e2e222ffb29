// Stand-in for the console platform (not available here): the services the host hands to a
// plug-in. The settings are read and written as XML files under a settings root folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Settings;

namespace Dradevio.Platform.Frameworks.Accessors
{
    /// <summary>
    /// 標準出力へ書くログ
    /// </summary>
    public class ConsoleLog : ILog
    {
        public void Debug(string text)
        {
            Console.WriteLine("DEBUG " + text);
        }
    }

    /// <summary>
    /// プラットフォームアクセサー
    /// </summary>
    public class PlatformAccessor : IPlatformAccessor
    {
        private readonly ILog _log;

        public PlatformAccessor(ILog log)
        {
            _log = log;
        }

        public ILog GetLog()
        {
            return _log;
        }
    }

    /// <summary>
    /// メンテナンス設定アクセサー。設定ルート以下の XML ファイルを DataContractSerializer で読み書きし、
    /// 読み込んだ設定ごとにその読み込み元ファイルを覚えておく。
    /// </summary>
    public class SettingMaintenanceAccessor : ISettingMaintenanceAccessor
    {
        private readonly string _settingsRoot;

        private readonly Dictionary<object, string> _loadedFiles = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);

        public SettingMaintenanceAccessor(string settingsRoot)
        {
            _settingsRoot = settingsRoot;
        }

        public object GetSystemSettingMainte(SettingKind kind, string path, Type type)
        {
            if (path == null)
            {
                return null;
            }
            // The host writes Windows paths; the separators are made this system's.
            string file = Path.Combine(_settingsRoot, path.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(file))
            {
                return null;
            }
            object setting;
            using (FileStream stream = File.OpenRead(file))
            {
                setting = new DataContractSerializer(type).ReadObject(stream);
            }
            _loadedFiles[setting] = file;
            return setting;
        }

        public void SaveAndReload(object setting)
        {
            string file;
            if (setting == null || !_loadedFiles.TryGetValue(setting, out file))
            {
                return;
            }
            using (FileStream stream = File.Create(file))
            {
                new DataContractSerializer(setting.GetType()).WriteObject(stream, setting);
            }
        }

        public void Release(object setting)
        {
            if (setting != null)
            {
                _loadedFiles.Remove(setting);
            }
        }

        public void ReloadAllSetting()
        {
            // Every read goes to the file itself, so there is no cache to refresh.
        }
    }

    /// <summary>
    /// ユーザ情報管理アクセサー。ライセンスの照会には常に 0 を返す(ライセンスなし)。
    /// </summary>
    public class UserManageAccessor : IUserManageAccessor
    {
        public int GetAuthorityLicenceCount(string key)
        {
            return 0;
        }
    }

    /// <summary>
    /// 言語辞書。&lt;LocalizeDictionary&gt;&lt;Item Key="..."&gt;訳&lt;/Item&gt;&lt;/LocalizeDictionary&gt; 形式のファイルを読む。
    /// </summary>
    public class LocalizeDictionary : ILocalizeDictionary
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public LocalizeDictionary(string filePath)
        {
            if (File.Exists(filePath))
            {
                foreach (XElement item in XDocument.Load(filePath).Root.Elements("Item"))
                {
                    _values[(string)item.Attribute("Key")] = item.Value;
                }
            }
        }

        public LocalizeInfo GetLocalizeValue(string key)
        {
            string value;
            if (key == null || !_values.TryGetValue(key, out value))
            {
                return null;
            }
            return new LocalizeInfo(value);
        }
    }
}
