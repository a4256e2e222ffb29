using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using Dradevio.Consoles.Domains.Datas.SystemConfigDomain;
using Dradevio.Consoles.Domains.Interfaces.ConsoleSystemDomain;
using Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Views;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.View;
using System.Xml.Serialization;
using MaintenanceCore = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;
using SettingMode = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.SettingMode;
using LayoutType = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.LayoutType;


namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    public class ScreenSettingDomainExtenderModel : IMaintenanceItem, IDomainExtender
    {

        #region 参数

        #region Fields

        /// <summary>
        /// Console root path
        /// </summary>
        private string _ApplicationRootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Plugin setting files root path
        /// </summary>
        private const string _relativePathPluginSetting = @"..\Config\System\Platform\System\PluginSetting\";
        /// <summary>
        /// ItemViewModel list
        /// </summary>
        /// <remarks>
        /// Use to get data during setting
        /// </remarks>
        private List<ScreenSettingItemViewModel> ItemViewModelList = null;

        /// <summary>
        /// ItemInfo List
        /// </summary>
        private List<IItemInfo> ItemInfoList = null;

        /// <summary>
        /// Language Dictionary
        /// </summary>
        private ILocalizeDictionary _localizeDictionary = null;

        /// <summary>
        /// ItemViewData
        /// </summary>
        private ItemViewData _itemViewData;

        /// <summary>
        /// Domain Model
        /// </summary>
        private IDomainModel _domainModel = null;

        /// <summary>
        /// List of setting mode
        /// </summary>
        private List<MaintenanceCore.SettingMode> _listSettingMode;

        /// <summary>
        /// Item information data
        /// </summary>
        private ItemInfoData _ItemInfoData;

        /// <summary>
        /// Domain extender base
        /// </summary>
        private DomainExtenderBase _extenderBase;

        /// <summary>
        /// File paths
        /// </summary>
        private FilePaths _filePaths;
        #endregion

        #region Properties

        /// <summary>
        /// Gets file paths.
        /// </summary>
        /// <value>
        /// The file paths.
        /// </value>
        internal FilePaths FilePaths
        {
            get
            {
                return _filePaths;
            }
        }

        /// <summary>
        /// Gets or sets the item view data.
        /// </summary>
        /// <value>
        /// The item view data.
        /// </value>
        internal ItemViewData ItemViewData
        {
            get { return _itemViewData; }
            set { _itemViewData = value; }
        }

        /// <summary>
        /// Gets or sets the extender base.
        /// </summary>
        /// <value>
        /// The extender base.
        /// </value>
        internal DomainExtenderBase ExtenderBase
        {
            get { return _extenderBase; }
            set { _extenderBase = value; }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        internal String Password { get; set; }

        #endregion

        #region IMaintenanceItem

        /// <summary>
        /// Dictionary instance
        /// </summary>
        public ILocalizeDictionary LocalizeDictionary
        {
            get
            {
                return _localizeDictionary;
            }
            set
            {
                _localizeDictionary = value;
            }
        }
        #endregion
        #endregion

        #region 生成函数

        /// <summary>
        /// Initializes a new instance of the <see cref="ScreenSettingDomainExtenderModel"/> class.
        /// </summary>
        /// <param name="extenderBase">The extender base.</param>
        public ScreenSettingDomainExtenderModel(DomainExtenderBase extenderBase)
        {
            // Save plugin object
            this._extenderBase = extenderBase;

            ItemInfoList = new List<IItemInfo>();
            ItemViewModelList = new List<ScreenSettingItemViewModel>();

            // Load item data
            _ItemInfoData = new ItemInfoData();
			
			// Get all select-mode list
            _listSettingMode = _ItemInfoData.GetItemInfo();
			
            // Load language info from language data file
            this._localizeDictionary = extenderBase.GetLocalizeDictionary("ScreenSettingDomainExtender.xml");

            // Define item view data object: extension interface plugins
            _itemViewData = new ItemViewData(this);

            // This must run after _listSettingMode is filled, because it edits those items in
            // place before any view reads them.
            this.FormatSettingRequestMessage();

            // The file paths load last; a missing file does not stop construction.
            this.LoadFilePaths();

        }
        #endregion

        #region IDomainExtender

        /// <summary>
        /// Attach Domain Model
        /// </summary>
        /// <param name="domainModel"> IDomainModel interface </param>
        /// <returns>bool</returns>
        public bool AttachDomainModel(IDomainModel domainModel)
        {
            this._domainModel = domainModel;
            return true;
        }

        /// <summary>
        /// Detach Domain Model
        /// </summary>
        /// <param name="domainModel">IDomainModel interface </param>
        /// <returns>true</returns>
        public bool DetachDomainModel(IDomainModel domainModel)
        {
            // The argument is ignored; whatever model is attached is dropped.
            this._domainModel = null;
            return true;
        }

        /// <summary>
        /// Get required category interface
        /// </summary>
        /// <returns>Interface information</returns>
        public Type[] GetRequireCategoryInterface()
        {
            List<Type> requiredCategoryInterface = new List<Type>();
            //Get message manage interface
            requiredCategoryInterface.Add(typeof(IMaintenanceDomainMessageManageInterface));
            // Only the maintenance message manage interface is required.
            return requiredCategoryInterface.ToArray();
        }

        /// <summary>
        /// Has the plugin base view
        /// </summary>
        /// <returns>has or not</returns>
        public bool HasPluginBaseView()
        {
            // This extender has no base view of its own, so GetPluginBaseView returns null.
            return false;
        }

        /// <summary>
        /// Get plugin base view
        /// </summary>
        /// <returns>plugin base view</returns>
        public PluginBaseView GetPluginBaseView()
        {
            return null;
        }

        #endregion

        #region IMaintenanceItem

        /// <summary>
        /// Get Item View
        /// </summary>
        /// <param name="iteminfo">IItemInfo interface</param>
        /// <returns>View</returns>
        public PluginBaseView GetItemView(IItemInfo iteminfo)
        {
            PluginBaseView itemView = null;

            // AttachDomainModel must have been called first; otherwise _domainModel is null and
            // this throws.
            IPasswordManage passwordManage = _domainModel.QueryInterface<IPasswordManage>();

            // The password is fetched again on every call, so each opened page sees the current
            // value.
            Password = passwordManage.GetPassword();
            // Create item view model
            ScreenSettingItemViewModel itemViewModel = new ScreenSettingItemViewModel(iteminfo, this);
            // Get Item View and display the item view
            itemView = itemViewModel.GetItemView();
            // Save the iteminfo in the ItemInfoList
            this.ItemInfoList.Add(iteminfo);
            // Save the item view model in the ItemViewModelList
            this.ItemViewModelList.Add(itemViewModel);

            return itemView;

        }

        /// <summary>
        /// Get item information
        /// </summary>
        /// <param name="settingMode">MODE</param>
        /// <param name="layoutType">TYPE</param>
        /// <returns>Item information</returns>
        public List<MaintenanceCore.SettingMode> GetItemInfo(SettingMode settingMode, LayoutType layoutType)
        {
            // The casts accept undefined numbers, so an item with an unknown Mode or Type
            // never matches instead of throwing. The result is a new list, but it holds the same
            // items the request setup edited.
            return  _listSettingMode.Where(c=>(SettingMode)c.Mode==settingMode && (LayoutType)c.Type.Type==layoutType).ToList();
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Format setting message
        /// </summary>
        private void FormatSettingRequestMessage()
        {
            // Set ALTERNATIVE REQUEST MESSAGE
            foreach (MaintenanceCore.SettingMode item in _listSettingMode)
            {
                if ((SettingMode)item.Mode == SettingMode.High
                    && (LayoutType)item.Type.Type == LayoutType.Preview40)
                {
                    foreach (LargeLevel largeLevelInfo in item.Type.ListLargeLevel)
                    {
                        // The ID's first two characters are dropped and the rest is read as hex,
                        // so "0x1A" gives 26. An ID shorter than two characters or with non-hex
                        // digits throws, and that escapes the constructor.
                        uint largeLevel = Convert.ToUInt32(largeLevelInfo.LargeLevelID.Substring(2),16);
                        foreach (MidLevel midLevelInfo in largeLevelInfo.MidLevelList)
                        {
                            uint midLevel = Convert.ToUInt32(midLevelInfo.MiddleLevelID.Substring(2),16);
                            foreach (SmallLevel smallLevelInfo in midLevelInfo.SmallLevelList)
                            {
                                uint smallLevel = Convert.ToUInt32(smallLevelInfo.SmallLevelID.Substring(2), 16);

                                // Only small levels under a High / Preview40 mode are flagged to
                                // send the substitute request; every other item keeps whatever the
                                // item data gave it.
                                smallLevelInfo.SendAlternateRequest = SendAlternativeRequest.Send;

                                // The substitute request targets the middle level (TargetLevel 1)
                                // made of this large and middle ID, and selects this one small
                                // item. For IDs 0x01, 0x02 and 0x03 it targets large 1, middle 2
                                // and selects small 3.
                                smallLevelInfo.AlternateRequestData = new SettingRequestData()
                                {
                                  SettingMode = Datas.SystemConfigDomain.SettingMode.High,
                                  LayoutType = Datas.SystemConfigDomain.LayoutType.Preview40,
                                  TargetLevel = 1,
                                  TargetLevelID = new TargetLevelID()
                                  {
                                      LargeLevel = largeLevel,
                                      MiddleLevel = midLevel
                                  },
                                  SelectLevel = Datas.SystemConfigDomain.SelectLevel.Small,
                                  SelectLevelID = new SelectLevelID()
                                  { 
                                      LargeLevel = largeLevel,
                                      MiddleLevel = midLevel,
                                      SmallLevel = smallLevel
                                  }
                                };
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Load xml file includes FilePath
        /// </summary>
        private void LoadFilePaths()
        {
            // The file is looked for next to this assembly, not in the current directory.
            string path = Path.Combine(_ApplicationRootPath, "FilePaths.xml");
            if (File.Exists(path))
            {
                TextReader reader = null;
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(FilePaths));
                    reader = new StreamReader(path);
                    _filePaths = (FilePaths)xs.Deserialize(reader);
                }
                catch
                {
                }
                finally
                {
                    // The reader is closed on both success and failure so the file is not left
                    // locked.
                    if (reader != null)
                        reader.Close();
                }
            }
        }

        /// <summary>
        /// Gets the setting file path.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Relative path of setting file</returns>
        internal string GetRelativePathSettingFile(FilePathKeys key)
        {
            // _filePaths stays null when FilePaths.xml is missing or fails to deserialize, so this
            // call then throws a NullReferenceException.
            return this._filePaths.GetPath(key.ToString());
        }

        /// <summary>
        /// Gets the absolute path setting file.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Absolute path of setting file</returns>
        internal string GetAbsolutePathSettingFile(FilePathKeys key)
        {
            // The relative path is resolved against _ApplicationRootPath, the folder of this
            // assembly, not against the process's current directory. It throws on a null
            // _filePaths, the same way GetRelativePathSettingFile does.
            return Path.GetFullPath(_relativePathPluginSetting + this._filePaths.GetPath(key.ToString()), _ApplicationRootPath);
        }
        #endregion
    }
}
