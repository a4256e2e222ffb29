using System.IO;
using System.Linq;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Platform.Frameworks.Accessors;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Interfaces;
using Xunit;
using Core = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;

namespace ScreenSettingDomainExtender.Tests
{
    /// <summary>
    /// The plug-in as the host drives it: start, creator interfaces, domain extender, page list, labels.
    /// </summary>
    public class DomainExtenderTests
    {
        private static Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ScreenSettingDomainExtender StartPlugin()
        {
            var plugin = new Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.ScreenSettingDomainExtender();
            plugin.platform = new PlatformAccessor(new ConsoleLog());
            plugin.SettingMaintenanceAccessor = new SettingMaintenanceAccessor(Path.GetTempPath());
            plugin.UserManager = new UserManageAccessor();
            plugin.Initialize();
            return plugin;
        }

        private static ScreenSettingDomainExtenderModel GetModel()
        {
            IDomainExtenderCreator creator = StartPlugin().QueryInterface<IDomainExtenderCreator>();
            var instance = creator.GetDomainExtenderFeatureInfo()[0].DomainExtenderInstanceInfo;
            return (ScreenSettingDomainExtenderModel)creator.GetDomainExtender(instance, null);
        }

        private static Core.SmallLevel OnlyPage(System.Collections.Generic.List<Core.SettingMode> items)
        {
            return items.SelectMany(c => c.Type.ListLargeLevel).SelectMany(c => c.MidLevelList).SelectMany(c => c.SmallLevelList).Single();
        }

        [Fact]
        public void HostReachesTheDomainExtenderThroughTheCreatorInterfaces()
        {
            var plugin = StartPlugin();

            Assert.Same(plugin, plugin.QueryInterface<IPluginCreator>());
            IDomainExtenderCreator creator = plugin.QueryInterface<IDomainExtenderCreator>();
            Assert.Same(plugin, creator);
            Assert.Null(plugin.QueryInterface<IDomainModel>());
            var instance = creator.GetDomainExtenderFeatureInfo().Single().DomainExtenderInstanceInfo;
            Assert.Equal("ScreenSettingDomainExtender", instance.Name);
            Assert.IsType<ScreenSettingDomainExtenderModel>(creator.GetDomainExtender(instance, null));
        }

        [Fact]
        public void HighPreview40PageCarriesTheAlternateRequestBuiltFromItsHexIds()
        {
            var items = GetModel().GetItemInfo(SettingMode.High, LayoutType.Preview40);

            Assert.All(items, c => Assert.Equal((1, 1), (c.Mode, c.Type.Type)));
            var page = OnlyPage(items);
            Assert.Equal("0x01", page.SmallLevelID);
            Assert.Equal(Core.SendAlternativeRequest.Send, page.SendAlternateRequest);
            var request = page.AlternateRequestData;
            Assert.Equal(1, request.TargetLevel);
            Assert.Equal((5u, 10u), (request.TargetLevelID.LargeLevel, request.TargetLevelID.MiddleLevel));
            Assert.Equal((5u, 10u, 1u), (request.SelectLevelID.LargeLevel, request.SelectLevelID.MiddleLevel, request.SelectLevelID.SmallLevel));
        }

        [Fact]
        public void OtherModeAndLayoutGetTheirOwnPagesWithoutAlternateRequest()
        {
            var model = GetModel();

            var page = OnlyPage(model.GetItemInfo(SettingMode.Normal, LayoutType.Normal));
            Assert.Equal("0x03", page.SmallLevelID);
            Assert.Equal(Core.SendAlternativeRequest.NotSend, page.SendAlternateRequest);
            Assert.Null(page.AlternateRequestData);
            Assert.Empty(model.GetItemInfo(SettingMode.High, LayoutType.Normal));
        }

        [Fact]
        public void LabelsAndOptionsAreLocalisedThroughTheDictionary()
        {
            var setting = GetModel().ItemViewData.ScreenSettingDisplaySetting;

            Assert.Equal("Console screen display", setting.DeviceDisplaySettingsView.ScreenSettingsLabelData.LocalizeInfo.Value);
            Assert.Equal("Start with the previous state", setting.DeviceDisplaySettingsView.DisplayWithPreviousEndStatusDuringNextLaunchCheckBoxData.LocalizeInfo.Value);
            Assert.Equal("No setting", setting.TouchOperationOptions[5]);
            Assert.Equal("Sort key 1", setting.SortOrderOptions[0].Value);
            Assert.Equal(Enumerable.Range(1, setting.SortOrderOptions.Count), setting.SortOrderOptions.Select(c => c.Index));
            Assert.Equal("servicetool", setting.ServiceToolPassword);
        }

        [Fact]
        public void EverySettingsFileKeyHasAPathAndAnUnknownKeyHasNone()
        {
            var model = GetModel();

            foreach (FilePathKeys key in System.Enum.GetValues(typeof(FilePathKeys)))
            {
                Assert.False(string.IsNullOrEmpty(model.GetRelativePathSettingFile(key)), key.ToString());
            }
            Assert.Equal(@"ImageAcquisitionDomainExtender\CommandSortInfoList.xml", model.FilePaths.GetPath("CommandSortInfoFile"));
            Assert.Null(model.FilePaths.GetPath("NoSuchFile"));

            // The absolute path is taken from the plug-in's folder, whatever the current directory.
            string current = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(Path.GetTempPath());
                string pluginFolder = Path.GetDirectoryName(typeof(ScreenSettingDomainExtenderModel).Assembly.Location);
                Assert.StartsWith(Path.GetDirectoryName(pluginFolder), model.GetAbsolutePathSettingFile(FilePathKeys.CommandSortInfoFile));
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
            }
        }
    }
}
