/*
 * Drives a screen-setting domain extender from the command line, in the way a console host would.
 * Main builds a DomainModel that holds the optional password and gives the plug-in its log,
 * settings-folder and user accessors before Initialize. It then takes the extender of the first
 * feature and attaches the model. Every SettingMode and LayoutType pair is walked through
 * GetItemInfo down to the small levels, and each page is printed and counted. On Windows, that
 * many pages are opened, and the model is detached last.
 */
using System;
using System.Collections.Generic;
using Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender;
using Dradevio.Consoles.Domains.Interfaces.ConsoleSystemDomain;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Platform.Frameworks.Accessors;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;
using Core = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;

namespace MaintenanceHost
{
    /// <summary>
    /// ホストの役: プラグインを読み込み、ページ一覧を取得し、ページを開いて検証・保存・解放する
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // The settings folder is required, so without it the program prints the usage line and
            // exits with code 1.
            if (args.Length < 1)
            {
                Console.WriteLine("usage: MaintenanceHost <settings folder> [password]");
                return 1;
            }
            // The optional second argument is the password the extender can reach through
            // QueryInterface<IPasswordManage>; when it is absent, string.Empty is used.
            var domainModel = new DomainModel(args.Length > 1 ? args[1] : string.Empty);

            var plugin = new ScreenSettingDomainExtender();
            // The plug-in base expects all three accessors to be set before Initialize runs.
            plugin.platform = new PlatformAccessor(new ConsoleLog());
            plugin.SettingMaintenanceAccessor = new SettingMaintenanceAccessor(args[0]);
            plugin.UserManager = new UserManageAccessor();
            Console.WriteLine("Initialize: " + plugin.Initialize());

            IDomainExtenderCreator creator = plugin.QueryInterface<IDomainExtenderCreator>();
            // Only the first feature is used, and an empty array throws IndexOutOfRangeException
            // here.
            DomainExtenderFeatureInfo feature = creator.GetDomainExtenderFeatureInfo()[0];
            Console.WriteLine("Domain extender: " + feature.DomainExtenderInstanceInfo.Name);
            IDomainExtender extender = creator.GetDomainExtender(feature.DomainExtenderInstanceInfo, domainModel);
            extender.AttachDomainModel(domainModel);
            // The cast throws InvalidCastException if the extender does not implement
            // IMaintenanceItem.
            var maintenanceItem = (IMaintenanceItem)extender;

            var pages = new List<Core.SmallLevel>();
            // Enum.GetValues yields values in ascending order, so GetItemInfo runs four times:
            // Normal/Normal, Normal/Preview40, High/Normal, High/Preview40.
            foreach (SettingMode mode in Enum.GetValues<SettingMode>())
            {
                foreach (LayoutType layout in Enum.GetValues<LayoutType>())
                {
                    foreach (Core.SettingMode item in maintenanceItem.GetItemInfo(mode, layout))
                    {
                        foreach (Core.LargeLevel large in item.Type.ListLargeLevel)
                        {
                            foreach (Core.MidLevel middle in large.MidLevelList)
                            {
                                foreach (Core.SmallLevel small in middle.SmallLevelList)
                                {
                                    pages.Add(small);
                                    Console.Write("{0}/{1} page {2}/{3}/{4}", mode, layout, large.LargeLevelID, middle.MiddleLevelID, small.SmallLevelID);
                                    // AlternateRequestData is not read from the page-list file;
                                    // the extender sets it in code, so it is printed only for
                                    // pages marked Send.
                                    if (small.SendAlternateRequest == Core.SendAlternativeRequest.Send)
                                    {
                                        var request = small.AlternateRequestData;
                                        Console.Write(" alternate request: target {0}/{1}, select {2}/{3}/{4}", request.TargetLevelID.LargeLevel, request.TargetLevelID.MiddleLevel,
                                            request.SelectLevelID.LargeLevel, request.SelectLevelID.MiddleLevel, request.SelectLevelID.SmallLevel);
                                    }
                                    Console.WriteLine();
                                }
                            }
                        }
                    }
                }
            }

            if (OperatingSystem.IsWindows())
            {
                // Only the count is passed, because each GetItemView call is expected to return
                // the next page in listing order; with 3 listed pages, GetItemView runs 3 times.
                OpenPages(maintenanceItem, pages.Count);
            }
            else
            {
                Console.WriteLine("The pages are WPF views, which run only on Windows: none is opened on this system.");
            }
            extender.DetachDomainModel(domainModel);
            return 0;
        }

        /// <summary>
        /// 各ページをホストと同じ順に開く(WPF を読み込むので Windows でのみ呼ぶ)
        /// </summary>
        private static void OpenPages(IMaintenanceItem maintenanceItem, int pageCount)
        {
            // Each pass hands the extender a fresh ItemInfoEntry, which GetItemView fills with the
            // page's view model.
            for (int i = 0; i < pageCount; i++)
            {
                var itemInfo = new ItemInfoEntry();
                maintenanceItem.GetItemView(itemInfo);
                IItemViewModel page = itemInfo.RelativeItemViewModel;
                page.PreparePage();
                Console.WriteLine("page {0}: PreparePage done", i + 1);
                Console.WriteLine("page {0}: ValidatePage {1}", i + 1, page.ValidatePage());
                // ReflectPage runs whatever ValidatePage returned; both results are only printed.
                Console.WriteLine("page {0}: ReflectPage {1}", i + 1, page.ReflectPage());
                page.DeletePage();
                Console.WriteLine("page {0}: DeletePage done", i + 1);
            }
        }
    }

    /// <summary>
    /// ホストが開くページの情報
    /// </summary>
    internal class ItemInfoEntry : IItemInfo
    {
        /// <summary>
        /// Stays null until GetItemView sets it.
        /// </summary>
        public IItemViewModel RelativeItemViewModel { get; set; }
    }

    /// <summary>
    /// ホストのドメインモデル: パスワード管理を答える
    /// </summary>
    internal class DomainModel : IDomainModel, IPasswordManage
    {
        private readonly string _password;

        public DomainModel(string password)
        {
            _password = password;
        }

        public T QueryInterface<T>()
        {
            // Answers IDomainModel and IPasswordManage with this instance; for any other reference
            // type it returns null.
            return this is T query ? query : default(T);
        }

        public string GetPassword()
        {
            return _password;
        }
    }
}
