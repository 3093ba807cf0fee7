/*
 * Builds the menu site map for the logged-on user. Site map rows are fetched from the DataCenter
 * service. Rows with no URL are kept, and rows with a URL are kept only if their page file exists
 * on disk. Custom-form rows are then added for each logon, and the list is cached in
 * HttpContext.Current.Items for the rest of the request. The query methods filter and sort that
 * cached list by package, module, group and program. GetSiteMapXml walks packages, then modules,
 * groups and programs, adds the user's favorites and links, and serializes the resulting
 * SiteMapItem tree to a string.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System;
using System.Data;
using System.IO;
using Dorlevel.Core;
using Dorlevel.Data;
using static Dorlevel.Data.RCRawDataItem;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.Session;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Customization;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Serialization;

namespace Dorlevel.WEB.UI
{
    public static class RCSiteMapBuilder
    {
        /// <summary>
        /// These TypeName values mark a row as a program, a menu group or a module. The queries
        /// compare rows against these exact strings.
        /// </summary>
        private static readonly string PROGRAMKEY = "ProgramId";
        private static readonly string GROUPKEY = "groupType";
        private static readonly string MODULEKEY = "ModuleId";
        /// <summary>
        /// Every custom form opens in this one viewer page and is told apart by the record id
        /// appended to the query string.
        /// </summary>
        private static readonly string CUSTOM_FORMS_URL = "~/NPCOMMON/CustomFormViewer.aspx?inckeyno=";
        private static readonly string MODULE_IMAGES_PATH = "~/NImages/MainMenu/ModuleImages/";
        private static readonly string FAVORITE_IMAGE_PATH = "~/NImages/MainMenu/favorite.png";
        private static readonly string FAVORITE_BIG_IMAGE_PATH = "~/NImages/MainMenu/big_favorite.png";
        private static readonly string LINK_IMAGE_PATH = "~/NImages/MainMenu/link.png";
        private static readonly string LINK_BIG_IMAGE_PATH = "~/NImages/MainMenu/big_link.png";

        /// <summary>
        /// Returns the list already cached for this request, or builds it on the first call.
        /// </summary>
        private static List<RCRawDataItem> GetInternalAllSiteMapInfo()
        {
            List<RCRawDataItem> collection = null;
            lock ("SiteMapInfoCache")
            {
                // HttpContext.Items lives only for the current request, so each new request
                // queries the service again, while later calls in the same request reuse the list.
                collection = HttpContext.Current.Items["SiteMapInfoCache"] as List<RCRawDataItem>;
                if (collection.NotAssigned())
                {
                    // Only the path of the resulting URIs is used; the root just lets an item URL
                    // be combined into an absolute Uri.
                    Uri root = new Uri("http://dummyHostName" + HttpContext.Current.Request.ApplicationPath);
                    collection = new List<RCRawDataItem>();
                    foreach (RCRawDataItem item in ChannelFactoryCache.DataCenter.Channel.GetSiteMapData(SLP.GetLogonDetails()))
                    {
                        // Rows without a URL, such as headings, are kept as they are.
                        if (item.SiteMapData.Url.NotAssigned())
                        {
                            collection.Add(item);
                        }
                        else
                        {
                            // Every tilde is removed, so ~/NPCOMMON/Page.aspx?x=1 becomes
                            // /NPCOMMON/Page.aspx?x=1. LocalPath then drops the query, and MapPath
                            // checks ~/NPCOMMON/Page.aspx under the application folder.
                            Uri pageUri = new Uri(root, item.SiteMapData.Url.Replace("~", ""));
                            // A row whose page file is not on disk is left out, so it never
                            // appears in the menu.
                            if (File.Exists(HttpContext.Current.Server.MapPath("~" + pageUri.LocalPath)))
                                collection.Add(item);
                        }
                    }//foreach

                    // Custom forms are appended after the file check, so their viewer URL is not
                    // tested here.
                    AddCustomForms(collection);
                    HttpContext.Current.Items["SiteMapInfoCache"] = collection;
                }//if
            }//lock

            return collection;
        }
        
        /// <summary>
        /// NetLite paket kontrolu
        /// </summary>
        /// <returns></returns>
        private static bool IsNetLite(LogonDetail logonDetail)
        {             
            // Reads the package major version for this logon. The lowest version causes
            // AddCustomForms to skip the logon.
            Hashtable table = ChannelFactoryCache.DataCenter.Channel.GetWebFormParameters(new string[] { "Common.PackageMajorVersion" }, logonDetail);
            return (PackageMajorVersionType)table["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
        }

        #region Methods (Get Info From DataCenter)

        /// <summary>
        /// For each logon that is not on the lowest package version and has custom forms, this
        /// appends one module row titled Ek Formlar, one group row titled Kayıt, and one program
        /// row per distinct form URL.
        /// </summary>
        private static void AddCustomForms(List<RCRawDataItem> list)
        {
            LogonDetail ld;
            for (int i = 0; i < SLP.GetLogonDetails().Length; ++i)
            {
                ld = SLP.GetLogonDetails()[i];
                if (IsNetLite(ld))
                    continue;

                RCEkFormListeDAL customFormsDAL = GetCustomFormMenuItems(ld);

                if (customFormsDAL.Found)
                {
                    // New ids continue from Count - 1 and are pre-incremented. With 40 rows
                    // already in the list, the module row gets 40, the group row 41, and the forms
                    // 42, 43 and so on. A second logon continues from the grown list.
                    int count = list.Count() - 1;
                    List<RCRawDataItem> customForms = new List<RCRawDataItem>();
                    customForms.Add(CreateRawDataItem(ld, ++count, -1, "Ek Formlar",
                            string.Empty, MODULEKEY));
                    customForms.Add(CreateRawDataItem(ld, ++count, -1, "Kayıt",
                        string.Empty, GROUPKEY));
                    // parentId holds the group row's id so every form row sits under Kayıt. The
                    // module and group rows both have parent -1.
                    int parentId = count;

                    customFormsDAL.WhileNotEOF(dal =>
                    {
                        // Each visited record yields a program row whose URL ends with that
                        // record's id.
                        string url = CUSTOM_FORMS_URL + customFormsDAL.RecordId;

                        // A repeated record id would give the same URL, so only the first is
                        // added. The search covers only this logon's new rows.
                        if (!UrlExistsInList(customForms, url))
                        {
                            RCRawDataItem newitem = CreateRawDataItem(ld, ++count, parentId, customFormsDAL.FormName, url, PROGRAMKEY);
                            customForms.Add(newitem);
                        }
                    });

                    list.AddRange(customForms);
                }//if
            }//for
        }

        /// <summary>
        /// ModuleId int.MaxValue is shared by the module, group and form rows, so the module and
        /// group queries find them together as one module. ModuleOrder 800 places them among
        /// modules sorted by order, and the package comes from the logon. ProgramOrder and
        /// MenuGroup keep their default values.
        /// </summary>
        private static RCRawDataItem CreateRawDataItem(LogonDetail ld, int id, int parentId, string title,
            string url, string typeName)
        {
            RCSiteMapData siteMapData = default(RCSiteMapData);
            siteMapData.Id = id;
            siteMapData.ParentId = parentId;
            siteMapData.Title = title;
            siteMapData.Url = url;
            siteMapData.TypeName = typeName;

            RCGlobalData globalData = default(RCGlobalData);
            globalData.ModuleId = int.MaxValue;
            globalData.PackageId = (int)ld.Package;
            globalData.ProcessId = 1;
            globalData.ProgramId = -1;
            globalData.ModuleOrder = 800;
            return new RCRawDataItem()
            {
                SiteMapData = siteMapData,
                GlobalData = globalData
            };
        }

        /// <summary>
        /// string.Equals is ordinal and case-sensitive. The module and group rows carry
        /// string.Empty, so they never match a form URL.
        /// </summary>
        private static bool UrlExistsInList(List<RCRawDataItem> list, string url)
        {
            foreach (RCRawDataItem item in list)
            {
                if (item.SiteMapData.Url.Equals(url))
                    return true;
            }
            return false;
        }

        private static RCEkFormListeDAL GetCustomFormMenuItems(LogonDetail ld)
        {
            // Picks the custom-form list class for the logon's package. It is then invoked
            // remotely through GetCustomFormMenuItems with no arguments and no interface type.
            string dmStr = PackageCatalogSelector.SelectCatalog(ld.Package,
                            new PackCatalog(PackageType.TEMELSET, Catalog.Catalogs.DM.Common.CUSTOMFORMLIST_DM));

            return (RCEkFormListeDAL)((IPageBLLManager)ChannelFactoryCache.WebFormWCFManager.Channel).InvokeBLL(
                        CreateFullHashTable(ld, null, "GetCustomFormMenuItems", null, dmStr));
        }

        private static UserMenuItemsDAL GetUserMenuItems(LogonDetail ld)
        {
            // The logon detail is passed both as the call context and as the single argument of
            // LoadUserMenuItems.
            return (UserMenuItemsDAL)((IPageBLLManager)ChannelFactoryCache.WebFormWCFManager.Channel).InvokeBLL(
                        CreateFullHashTable(ld, null, "LoadUserMenuItems", new object[] { ld }, Catalog.Catalogs.BLL.Common.USER_MENU));
        }

        /// <summary>
        /// Returns null rather than an empty sequence when there is no menu data. The Where result
        /// is lazy, so every Count or ElementAt call filters Menus again.
        /// </summary>
        private static IEnumerable<UserMenuItemDAL> GetFavoriteMenuItems(UserMenuItemsDAL menuItems)
        {
            if (menuItems.Assigned() && menuItems.Menus.Assigned())
                return menuItems.Menus.Where(item => item.IsFavorite);

            return null;
        }

        private static IEnumerable<UserMenuItemDAL> GetLinkMenuItems(UserMenuItemsDAL menuItems)
        {
            if (menuItems.Assigned() && menuItems.Links.Assigned())
                return menuItems.Links.ToArray();

            return null;
        }

        /// <summary>
        /// Builds the parameter table for InvokeBLL, in which _BLLCLASSNAME names the server-side
        /// class to call. MethodParams is set only when arguments are given.
        /// </summary>
        private static Hashtable CreateFullHashTable(LogonDetail LD, Type interfaceType,
                string methodName, object[] methodParam, string dmStr)
        {
            BLLInvokeParams blip = new BLLInvokeParams();

            if (methodParam.Assigned())
                blip.MethodParams = methodParam;

            blip.LogonDetail = LD;

            blip.InterfaceType = interfaceType;
            blip.MethodName = methodName;
            blip.DontUseClientDBSession = false;

            Hashtable table = BLLInvokeHelper.CreateBLLInvokeParamTable(blip);
            table["_BLLCLASSNAME"] = dmStr;
            return table;
        }

        #endregion Methods

        #region Methods (Get and Manage SiteMap Details)

        /// <summary>
        /// SES haritası elemanlarını verir
        /// </summary>
        /// <returns></returns>
        public static List<Dorlevel.Data.RCRawDataItem> GetAllSiteMapInfo()
        {
            return GetInternalAllSiteMapInfo();
        }

        /// <summary>
        /// SES haritası işlem listesindeki paket listesini verir
        /// </summary>
        /// <returns></returns>
        public static List<int> GetPackages()
        {
            // Lists the package ids in the order the cached list first shows them, leaving out the
            // Base package and removing repeats.
            var packages = 
                        from item in GetAllSiteMapInfo()
                        where item.GlobalData.PackageId != Convert.ToInt32(PackageType.Base)
                        select item.GlobalData.PackageId;

            return packages.Distinct().ToList();
        }

        /// <summary>
        /// İstenilen pakete ve işlem kümesine ilişkin işlem bilgilerini verir
        /// </summary>
        /// <returns></returns>
        public static RCRawDataItem GetRelatedModulInfo(int packageId, int moduleId)
        {
            // With no match, the method returns default(RCRawDataItem).
            var modules = GetAllPackagesModuleInfos().Where(item =>
                                        item.SiteMapData.TypeName.Equals(MODULEKEY) &&
                                        item.GlobalData.ModuleId == moduleId &&
                                        item.GlobalData.PackageId == packageId);

            // When several rows match, the first in the sorted list wins, which is the one with
            // the lowest ModuleOrder and then the lowest ModuleId.
            return modules.Count() > 0 ? modules.First() : default(RCRawDataItem);
        }

        /// <summary>
        /// SES haritası işlem listesindeki paketlere ilişkin işlem kümelerini verir
        /// </summary>
        /// <returns></returns>
        public static List<RCRawDataItem> GetModuleInfos(int packageId)
        {
            // Gives one package's module rows, ordered by ModuleOrder and then ModuleId.
            var modules =
                        from item in GetAllPackagesModuleInfos()
                        where item.SiteMapData.TypeName.Equals(MODULEKEY) &&
                              item.GlobalData.PackageId == packageId
                        orderby item.GlobalData.ModuleOrder,
                                item.GlobalData.ModuleId
                        select item;

            return modules.ToList<RCRawDataItem>();
        }

        /// <summary>
        /// SES haritası işlem listesi içerisindeki tüm paketlere ilişkin işlem bilgilerini verir
        /// </summary>
        /// <returns></returns>
        private static List<RCRawDataItem> GetAllPackagesModuleInfos()
        {
            // This is the base of the module queries: module rows sorted by package, ModuleOrder
            // and then ModuleId. The Base package is not excluded here.
            var modules =
                        from item in GetAllSiteMapInfo()
                        where item.SiteMapData.TypeName.Equals(MODULEKEY)
                        orderby item.GlobalData.PackageId,
                                item.GlobalData.ModuleOrder,
                                item.GlobalData.ModuleId
                        select item;

            return modules.ToList<RCRawDataItem>();
        }


        /// <summary>
        /// İnternale ilişkin ismi sorgulayar istisitemap bilgilerini verir
        /// </summary>
        /// <returns></returns>
        public static RCRawDataItem GetRelatedProgramTitle(string pageUrl)
        {
            // The URL must match exactly as stored, so ~/X/Page.aspx does not match /X/Page.aspx.
            var modules = GetAllSiteMapInfo().Where(item =>
                                        item.SiteMapData.TypeName.Equals(PROGRAMKEY) &&
                                        item.SiteMapData.Url.Equals(pageUrl));

            return modules.Count() > 0 ? modules.First() : default(RCRawDataItem);
        }


        /// <summary>
        /// Programın işlev ve ana menü grubunu listeler
        /// </summary>
        /// <param name="packageId">Paket Id</param>
        /// <param name="moduleId">İşlev Id</param>
        /// <returns></returns>
        public static List<RCRawDataItem> GetPageListForModule(int packageId, int moduleId)
        {
            // Menu group is ignored here, so every program row of the module comes back, ordered
            // by ProgramOrder.
            var verifiedModules =
                from item in GetAllSiteMapInfo()
                where item.GlobalData.PackageId == packageId && item.GlobalData.ModuleId == moduleId && item.SiteMapData.TypeName.Equals(PROGRAMKEY)
                orderby item.GlobalData.ProgramOrder
                select item;

            return verifiedModules.ToList<RCRawDataItem>();
        }

        /// <summary>
        /// SES haritası işlem listesindeki paketlere ilişkin işlev kümelerini verir
        /// </summary>
        /// <returns></returns>
        public static List<RCRawDataItem> GetModuleInfos()
        {
            // Sorts by the same three keys that GetAllPackagesModuleInfos already uses, so the
            // order is unchanged.
            var modules =
                from item in GetAllPackagesModuleInfos()
                orderby item.GlobalData.PackageId,
                        item.GlobalData.ModuleOrder,
                        item.GlobalData.ModuleId
                select item;

            return modules.ToList<RCRawDataItem>();
        }

        /// <summary>
        /// Seçilmiş paket ve işleve ait olan gruplandırmayı listeler
        /// </summary>
        /// <returns></returns>
        public static List<RCRawDataItem> GetPageListForModuleGroup(int packageId, int moduleId, int parentGroupId)
        {
            // There is no TypeName filter here, so module, group or program rows all come back if
            // their ParentId equals parentGroupId.
            var grpsByModule =
                from item in GetAllSiteMapInfo()
                where item.GlobalData.ModuleId == moduleId &&
                        item.SiteMapData.ParentId == parentGroupId &&
                        item.GlobalData.PackageId == packageId
                    orderby item.GlobalData.ProgramOrder
                    select item;

            return grpsByModule.ToList<RCRawDataItem>();
        }

        /// <summary>
        /// Programın işlev ve ana menü grubunu listeler
        /// </summary>
        /// <param name="packageId">Paket Id</param>
        /// <param name="moduleId">İşlev Id</param>
        /// <returns></returns>
        public static List<RCRawDataItem> GetPageListForModuleGroup(int packageId, int moduleId, ModuleGroupType grpType)
        {
            // Programs are selected by their MenuGroup number, not by ParentId.
            var grpsByModule =
                from item in GetAllSiteMapInfo()
                where item.GlobalData.PackageId == packageId &&
                      item.GlobalData.ModuleId == moduleId &&
                      item.SiteMapData.MenuGroup == Convert.ToInt32(grpType) &&
                      item.SiteMapData.TypeName.Equals(PROGRAMKEY)
                orderby item.GlobalData.ProgramOrder
                select item;

            return grpsByModule.ToList<RCRawDataItem>();
        }

        /// <summary>
        /// Seçilmiş bir işleve ait grupları listeler
        /// </summary>
        /// <returns></returns>
        public static List<RCSiteMapData> GetGroupsForModuleSitemap(int packageId, int moduleId)
        {
            // Returns only the SiteMapData of the module's group rows, in list order.
            var grpsByModule =
                from item in GetAllSiteMapInfo()
                where item.GlobalData.ModuleId == moduleId &&
                        item.GlobalData.PackageId == packageId &&
                        item.SiteMapData.TypeName.Equals(GROUPKEY)
                select item.SiteMapData;

            return grpsByModule.ToList<RCSiteMapData>();
        }
        #endregion

        #region SiteMap XML

        /// <summary>
        /// Paket bilgilerini alır ve ekler
        /// </summary>
        /// <param name="packageItem"></param>
        /// <param name="page"></param>
        private static void AddModules(ref PackageItem packageItem, Page page)
        {
            // Fills the package with its modules in ModuleOrder. Each module then gets its groups,
            // and each group gets its programs.
            int packageId = packageItem.Id;
            var modules = GetModuleInfos(packageId);

            if (modules != null && modules.Count > 0)
            {
                foreach (var module in modules)
                {
                    // Icons are named after the module id, so module 12 uses 12.png and big_12.png
                    // under ModuleImages.
                    var smallImgUrl = page.ResolveClientUrl(MODULE_IMAGES_PATH + module.GlobalData.ModuleId + ".png");
                    var bigImgUrl = page.ResolveClientUrl(MODULE_IMAGES_PATH + "big_" + module.GlobalData.ModuleId + ".png");

                    ModuleItem moduleItem =
                        new ModuleItem(module.GlobalData.ModuleId.ToString(),
                                       module.SiteMapData.Title, smallImgUrl, bigImgUrl);

                    packageItem.AddModuleItem(moduleItem);

                    var groups = GetGroupsForModuleSitemap(packageId, module.GlobalData.ModuleId);

                    if (groups != null && groups.Count > 0)
                    {
                        foreach (var group in groups)
                        {
                            // MenuGroup is turned into the enum by parsing its decimal text.
                            // Enum.Parse accepts a numeric string even when no named member has
                            // that value.
                            ModuleGroupType grpType =
                                (ModuleGroupType)Enum.Parse(typeof(ModuleGroupType),
                                                            group.MenuGroup.ToString());

                            // The group's own Id is not used here. Two group rows in one module
                            // with the same MenuGroup therefore receive the same programs.
                            var groupItems = GetPageListForModuleGroup(packageId,
                                                                  module.GlobalData.ModuleId, grpType);

                            if (groupItems != null && groupItems.Count > 0)
                            {
                                // Only groups with at least one program are added to the module
                                // item.
                                var groupItem = moduleItem.GetGroupItem(grpType, group.Title);
                                foreach (var pageItem in groupItems)
                                {
                                    var progItem =
                                        new ProgramItem(
                                            pageItem.SiteMapData.Id.ToString(),
                                            pageItem.SiteMapData.Title,
                                            page.ResolveClientUrl(pageItem.SiteMapData.Url));

                                    groupItem.AddProgramItem(progItem);
                                }
                            }
                        }
                    }
                }
            }
        }

        private static void AddFavorites(ref PackageItem packageItem, Page page, UserMenuItemsDAL menuItems)
        {
            if (menuItems.Assigned())
            {
                IEnumerable<UserMenuItemDAL> favorites =
                    GetFavoriteMenuItems(menuItems);
                if (favorites.Assigned() && favorites.Count() > 0)
                {
                    packageItem.Favorites =
                        new FavoriteItem(page.ResolveClientUrl(FAVORITE_IMAGE_PATH),
                                         page.ResolveClientUrl(FAVORITE_BIG_IMAGE_PATH));
                    // Favorites get ids 0, 1, 2 and so on by position, not a menu item id. Each
                    // Count and ElementAt call runs the Where filter again.
                    for (int i = 0; i < favorites.Count(); ++i)
                    {
                        UserMenuItemDAL item = favorites.ElementAt(i);
                        packageItem.Favorites.AddProgramItem(
                            new ProgramItem(i.ToString(), item.Text, page.ResolveClientUrl(item.TargetURL)));
                    }//for
                }//if
            }//if
        }

        private static void AddLinks(ref PackageItem packageItem, Page page, UserMenuItemsDAL menuItems)
        {
            if (menuItems.Assigned())
            {
                IEnumerable<UserMenuItemDAL> links =
                    GetLinkMenuItems(menuItems);
                if (links.Assigned() && links.Count() > 0)
                {
                    packageItem.Links =
                        new LinkItem(page.ResolveClientUrl(LINK_IMAGE_PATH),
                                     page.ResolveClientUrl(LINK_BIG_IMAGE_PATH));
                    // As with favorites, link ids are positions. Here ElementAt indexes an array,
                    // so nothing is filtered again.
                    for (int i = 0; i < links.Count(); ++i)
                    {
                        UserMenuItemDAL item = links.ElementAt(i);
                        packageItem.Links.AddProgramItem(
                            new ProgramItem(i.ToString(), item.Text, page.ResolveClientUrl(item.TargetURL)));
                    }//for
                }//links
            }//if
        }
        /// <summary>
        /// İstenilen bilgilerle sitemap.xml sını oluşturup string olarak sayfaya aktarır
        /// </summary>
        /// <returns></returns>
        public static string GetSiteMapXml(Page page)
        {
            SiteMapItem siteMap = new SiteMapItem();
            List<int> packages = GetPackages();

            if (packages != null && packages.Count > 0)
            {
                foreach (var packageId in packages)
                {
                    PackageItem packageItem = new PackageItem(packageId);
                    siteMap.AddPackageItem(packageItem);
                    AddModules(ref packageItem, page);

                    // The page is expected to be an RCBusinessPage. The call uses the same logon
                    // detail for every package, so each package is sent the same request for
                    // favorites and links.
                    UserMenuItemsDAL menuItems =
                        GetUserMenuItems((page as RCBusinessPage).LogonDetail);

                    // A null result leaves the package without favorites or links, while its
                    // modules are already filled.
                    if (menuItems != null)
                    {
                        AddFavorites(ref packageItem, page, menuItems);
                        AddLinks(ref packageItem, page, menuItems);
                    }
                }//foreach
            }//if

            // The whole tree, with packages, modules, groups, programs, favorites and links, is
            // serialized into the returned string.
            return RCSerialization.Serialize(siteMap);
        }

        #endregion
    }
}
