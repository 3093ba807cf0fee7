#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Web.UI;

namespace ASP {
    
    
    /// <summary>
    ///GenericSitemapViewer 
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    [Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
    [Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
    public class GenericSitemapViewer : Dorlevel.WEB.UI.RCBusinessUserControl {
        /// <summary>
        ///Profile property.
        ///</summary>
        /// <remarks>
        ///Auto-generated property.
        ///</remarks>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        /// <remarks>
        ///Auto-generated property.
        ///</remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///rcLangBagExt control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExt;
        
        /// <summary>
        ///lblModuleDescription control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblModuleDescription;
        
        /// <summary>
        ///tblSiteMapInfo control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblSiteMapInfo;
        
        /// <summary>
        ///DoFormLoad event handler.
        ///</summary>
        /// <remarks>
        ///Auto-generated method.
        ///</remarks>
        protected override void DoFormLoad(object sender, System.EventArgs e) {
            base.DoFormLoad(sender, e);
            // The saved menu items are only loaded on the settings page. On any other page type
            // the hash stays empty, so nothing shows as selected or favourite.
            if ((this.PageType == GenericSitemapViewer.PageTypes.UserMenuSettings)) {
                this.UserMenuItems = this.LoadUserMenuItems();
                if (Dorlevel.Core.RCCoreLib.Assigned(this.UserMenuItems)) {
                    Dorlevel.DAL.Common.UserMenuItemDAL[] tmpArray = this.UserMenuItems.Menus;

                    for (int i = 0; i < tmpArray.Length; ++i)
                    {
                        Dorlevel.DAL.Common.UserMenuItemDAL tmpItem = tmpArray[i];
                        // Hashtable.Add throws ArgumentException on a repeated TargetURL and
                        // ArgumentNullException on a null one. Stored items must therefore have
                        // distinct, non-null URLs.
                        this.fHashedUserMenuItems.Add(tmpItem.TargetURL, tmpItem);
                    }
                }
            }
            // Drawing must come after the hash is filled. The page-link controls read their
            // selected, favourite and menu-text state from it while being built.
            this.DrawSitemapViewer();
        }

        public GenericSitemapViewer()
        {
        }

        /// <summary>
        /// constructor with params
        /// </summary>
        /// <param name="packageId">filter: specified package</param>
        /// <param name="moduleId">filter: specified module</param>
        public GenericSitemapViewer(int packageId, int moduleId)
        {
            this.PackageFilter = packageId;
            this.ModuleFilter = moduleId;
        }

        /// <summary>
        /// packageFilter: specifieds package to get sitemap information
        /// </summary>
        public int PackageFilter
        {
            get { return this.fPackageFilter; }
            set { this.fPackageFilter = value; }
        }
        /// <summary>
        /// ModuleFilter: specifieds module to get sitemap information
        /// </summary>
        public int ModuleFilter
        {
            get { return this.fModuleFilter; }
            set { this.fModuleFilter = value; }
        }

        /// <summary>
        /// item of DGroup will be created for each module to seperate page list info
        /// </summary>
        /// <param name="moduleTitle">module - dgroup caption</param>
        private void DrawModuleDGroup(string moduleTitle)
        {
            Dorlevel.WEB.UI.Common.DGroup dGrp = new Dorlevel.WEB.UI.Common.DGroup();
            dGrp.GroupCaption = moduleTitle;
            // The three IDs share one suffix, the absolute hash of the module title. For a title
            // hashing to 12345 they become dgrp_12345, innerDGroupContentTable_12345 and
            // tcModuleDGrp_12345. Math.Abs throws OverflowException if the hash is int.MinValue.
            dGrp.ID = ModuleDGrpId_Prefix + Math.Abs(moduleTitle.GetHashCode());
            dGrp.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.HtmlControls.HtmlTable dGrpInnerTable = new System.Web.UI.HtmlControls.HtmlTable();
            dGrpInnerTable.ID = DGrpInnerTableId_Prefix + Math.Abs(moduleTitle.GetHashCode());
            dGrpInnerTable.Width = "99%";
            dGrp.InnerPanel.Controls.Add(dGrpInnerTable);
            ////main upper row and cell.
            System.Web.UI.HtmlControls.HtmlTableRow tcRow = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell tc = new System.Web.UI.HtmlControls.HtmlTableCell();
            tc.ID = ModuleDGrpMainTableCellId_Prefix + Math.Abs(moduleTitle.GetHashCode());
            tc.Controls.Add(dGrp);
            tcRow.Cells.Add(tc);
            this.tblSiteMapInfo.Rows.Add(tcRow);
        }

        /// <summary>
        /// packages will be shown in Header style.
        /// </summary>
        /// <param name="pckName">package name</param>
        private void DrawPackageHeader(string pckName)
        {
            this.DrawHeader("Header1", pckName);
        }

        /// <summary>
        /// group will be created for each module
        /// groups can be a link or just text.
        /// </summary>
        /// <param name="groupName">group name</param>
        /// <returns>returns the cell html element</returns>
        private System.Web.UI.HtmlControls.HtmlTableCell DrawGroupHeader(string groupName)
        {
            System.Web.UI.HtmlControls.HtmlTableCell tc = new System.Web.UI.HtmlControls.HtmlTableCell();
            tc.Attributes.Add("class", "Header4");
            tc.InnerText = groupName;
            // 33% per column, for the three group columns.
            tc.Width = "33%";
            tc.Attributes.Add("style", "align:left;padding-right:20px; padding-bottom:5px");
            return tc;
        }
        /// <summary>
        /// general purposed header will be embeded to the cell
        /// </summary>
        /// <param name="styleClassName">style class name</param>
        /// <param name="headerContent">Header content</param>
        private void DrawHeader(string styleClassName, string headerContent)
        {
            System.Web.UI.HtmlControls.HtmlTableRow tr = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell td = new System.Web.UI.HtmlControls.HtmlTableCell();
            td.Attributes.Add("class", styleClassName);
            // Spans the three group columns that each module row uses.
            td.ColSpan = 3;
            td.InnerText = headerContent;
            tr.Cells.Add(td);
            this.tblSiteMapInfo.Rows.Add(tr);
        }
       
        /// <summary>
        /// this method will be used for create group name(using GroupHeader) 
        /// and receive page lists info from server for given group info.
        /// ex: in case of 3 groups, this method will be called 3 times for each group.
        /// System.Web.UI.HtmlControls.HtmlTableRow will be created for once, it includes group names.
        /// System.Web.UI.HtmlControls.HtmlTable will be created for once, it includes group pagelist info
        /// both System.Web.UI.HtmlControls.HtmlTableRow and System.Web.UI.HtmlControls.HtmlTable will be added to 
        /// relevant dgroup(DrawModuleDGroup) with this method.
        /// </summary>
        /// <param name="modulItem">module info</param>
        private void DrawSingleModulInfo(Dorlevel.Data.RCRawDataItem modulItem)
        {
            System.Web.UI.HtmlControls.HtmlTableRow trGroupHeadersInfo = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableRow trGroupPagesInfo = new System.Web.UI.HtmlControls.HtmlTableRow();
            List<Dorlevel.Data.RCRawDataItem.RCSiteMapData> grpListOfModul = 
                    Dorlevel.WEB.UI.RCSiteMapBuilder.GetGroupsForModuleSitemap(modulItem.GlobalData.PackageId,
                    modulItem.GlobalData.ModuleId);

            List<Dorlevel.Data.RCRawDataItem.RCSiteMapData> groupForModul = new List<Dorlevel.Data.RCRawDataItem.RCSiteMapData>();

            ////add empty sitemap structures for each module in all enumeration.
            ////this is required for seperating programs into their group columns.
            ////if specified group does not containg any group, just empty cell will be added for this.
            ////without this completion code, column orders will be changed.
            Dorlevel.Data.RCRawDataItem.RCSiteMapData[] modulGroups = new Dorlevel.Data.RCRawDataItem.RCSiteMapData[3];
            Dorlevel.Data.RCRawDataItem.RCSiteMapData rowDefSitemap = new Dorlevel.Data.RCRawDataItem.RCSiteMapData();
            foreach (Dorlevel.WEB.UI.ModuleGroupType mgType in Enum.GetValues(typeof(Dorlevel.WEB.UI.ModuleGroupType)))
            {
                rowDefSitemap.MenuGroup = Convert.ToInt32(mgType);
                modulGroups[Convert.ToInt32(mgType)] = rowDefSitemap;
            }

            // Real groups overwrite the filler in their slot. If two groups share a MenuGroup, the
            // later one wins.
            foreach (Dorlevel.Data.RCRawDataItem.RCSiteMapData grpItem in grpListOfModul)
            {
                modulGroups[grpItem.MenuGroup] = grpItem;
            }
            
            Dorlevel.Data.RCRawDataItem.RCSiteMapData grpSiteMap = new Dorlevel.Data.RCRawDataItem.RCSiteMapData();
            // Each pass adds exactly one header cell and one page cell, so both rows always have
            // three cells and column i always belongs to group i. For example, a module with only
            // group 2 gets two empty columns and then group 2.
            for (int i = 0; i < modulGroups.Length; i++)
            {
                grpSiteMap = modulGroups[i];
                System.Web.UI.HtmlControls.HtmlTableCell tdGroupHeader = new System.Web.UI.HtmlControls.HtmlTableCell();
                System.Web.UI.HtmlControls.HtmlTableCell tdPageList = new System.Web.UI.HtmlControls.HtmlTableCell();
                
                // Only a group with a non-empty title gets its pages. Any other slot gets a blank
                // header and an empty 33% cell to hold its column position.
                if ((Dorlevel.Core.RCCoreLib.Assigned(grpSiteMap.Title) &&
                    (!grpSiteMap.Title.Equals(string.Empty))))
                {
                    tdGroupHeader = this.DrawGroupHeader(grpSiteMap.Title);
                    tdPageList = AddGroupPageListCell(modulItem.GlobalData.PackageId,
                        modulItem.GlobalData.ModuleId, grpSiteMap.Id);
                }
                else
                {
                    tdGroupHeader = this.DrawGroupHeader("");
                    tdPageList.VAlign = "top";
                    tdPageList.InnerText = "";
                    tdPageList.Width = "33%";
                }

                trGroupHeadersInfo.Cells.Add(tdGroupHeader);
                trGroupPagesInfo.Cells.Add(tdPageList);
            }
            // The DGroup for this title must already have been added by DrawModuleDGroup.
            // Otherwise no cell matches and both rows are not attached anywhere.
            AddGroupHeaderAndContentToRelatedDGroup(modulItem.SiteMapData.Title, trGroupHeadersInfo, trGroupPagesInfo);
        }

        /// <summary>
        /// this method will add row/col layout for package groups.
        /// these rows and cols then added to relevant dgroup(DrawModuleDGroup)
        /// </summary>
        /// <param name="moduleTitle">module title</param>
        /// <param name="trGroupHeadersInfo">group headers row header</param>
        /// <param name="trGroupPagesInfo">group pages info rows</param>
        private void AddGroupHeaderAndContentToRelatedDGroup(string moduleTitle,
            System.Web.UI.HtmlControls.HtmlTableRow trGroupHeadersInfo,
            System.Web.UI.HtmlControls.HtmlTableRow trGroupPagesInfo)
        {
            // The DGroup is found again only by rebuilding its IDs from the module title, so the
            // title is the sole link between DrawModuleDGroup and this method. Header rows from
            // DrawHeader have cells without an ID, and those never match.
            foreach (System.Web.UI.HtmlControls.HtmlTableRow tr in this.tblSiteMapInfo.Rows)
            {
                foreach (System.Web.UI.HtmlControls.HtmlTableCell td in tr.Cells)
                {
                    if ((ModuleDGrpMainTableCellId_Prefix + Math.Abs(moduleTitle.GetHashCode())).Equals(td.ID))
                    {
                        foreach (System.Web.UI.Control dgrpMain in td.Controls)
                        {
                            // Every control in the matched cell and in the DGroup's inner panel
                            // must have an ID, since ID.Equals is called on each one.
                            if (dgrpMain.ID.Equals(ModuleDGrpId_Prefix + Math.Abs(moduleTitle.GetHashCode())))
                            {
                                Dorlevel.WEB.UI.Common.DGroup dgrp = (Dorlevel.WEB.UI.Common.DGroup)dgrpMain;
                                foreach (System.Web.UI.Control dgrpInner in dgrp.InnerPanel.Controls)
                                {
                                    if (dgrpInner.ID.Equals(DGrpInnerTableId_Prefix + Math.Abs(moduleTitle.GetHashCode())))
                                    {
                                        System.Web.UI.HtmlControls.HtmlTable dgrpInnerTable = (System.Web.UI.HtmlControls.HtmlTable)dgrpInner;
                                        dgrpInnerTable.CellPadding = 0;
                                        dgrpInnerTable.CellSpacing = 0;
                                        dgrpInnerTable.Align = "Left";
                                        dgrpInnerTable.Rows.Add(trGroupHeadersInfo);
                                        dgrpInnerTable.Rows.Add(trGroupPagesInfo);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
         
        /// <summary>
        /// embeded pagelists is a html table, seperated to the two columns
        /// view page and page link save images will be created member to dorlevel.pagelinksave user control for each module.
        /// </summary>
        /// <param name="packageId">package id</param>
        /// <param name="moduleId">modul id</param>
        /// <param name="parentGrpId">group Id</param>
        private System.Web.UI.HtmlControls.HtmlTableCell AddGroupPageListCell(int packageId, int moduleId, int parentGrpId)
        {
            List<Dorlevel.Data.RCRawDataItem> groupPagesInfo = Dorlevel.WEB.UI.RCSiteMapBuilder.
                                            GetPageListForModuleGroup(packageId, moduleId, parentGrpId);
            return GetListofPages(groupPagesInfo);
        }

        /// <summary>
        /// This method mainly creates view page and page link save buttons for with hidden parameters
        /// user control is used to bundle the buttons and provide a seperation for each page.
        /// </summary>
        /// <param name="groupPagesInfo">page contents of group</param>
        private System.Web.UI.HtmlControls.HtmlTableCell GetListofPages(List<Dorlevel.Data.RCRawDataItem> groupPagesInfo)
        {
            System.Web.UI.HtmlControls.HtmlTableCell tc = new System.Web.UI.HtmlControls.HtmlTableCell();
            tc.Width = "33%";
            tc.VAlign = "top";
            // An empty page list returns a bare 33% top-aligned cell, which keeps the column
            // width.
            if (groupPagesInfo.Count > 0)
            {
                System.Web.UI.HtmlControls.HtmlTable groupItemDetailTbl = new System.Web.UI.HtmlControls.HtmlTable();
                groupItemDetailTbl.CellSpacing = 0;
                groupItemDetailTbl.CellPadding = 0;

                foreach (Dorlevel.Data.RCRawDataItem rdItem in groupPagesInfo)
                {
                    System.Web.UI.HtmlControls.HtmlTableRow rowItem = new System.Web.UI.HtmlControls.HtmlTableRow();
                    System.Web.UI.HtmlControls.HtmlTableCell cellItem = new System.Web.UI.HtmlControls.HtmlTableCell();
                    NUserControls_NPCommon_PageLinkSave pageLinkSaveUC = null;
                    string groupInfo = string.Empty;
                    // The group caption passed to the control is the title of the first group
                    // whose MenuGroup equals the page's. It stays empty if none matches.
                    Dorlevel.Data.RCRawDataItem modulInfoItem = Dorlevel.WEB.UI.RCSiteMapBuilder.GetRelatedModulInfo(rdItem.GlobalData.PackageId,rdItem.GlobalData.ModuleId);
                    List<Dorlevel.Data.RCRawDataItem.RCSiteMapData> grps = Dorlevel.WEB.UI.RCSiteMapBuilder.GetGroupsForModuleSitemap(rdItem.GlobalData.PackageId, rdItem.GlobalData.ModuleId);
                    foreach (Dorlevel.Data.RCRawDataItem.RCSiteMapData grpInfo in grps)
                    {
                        if (grpInfo.MenuGroup == rdItem.SiteMapData.MenuGroup)
                        {
                            groupInfo = grpInfo.Title;
                            break;
                        }
                    }
                    //////this page loading is different for settings and a basic page
                    if (this.PageType == GenericSitemapViewer.PageTypes.UserMenuSettings)
                    {
                        pageLinkSaveUC = this.LoadControl(PageLinkSaveUserControlPath,
                                                rdItem.SiteMapData.Url, rdItem.SiteMapData.Title, modulInfoItem.SiteMapData.Title, groupInfo,
                                                GetUserMenuText(rdItem.SiteMapData),
                                                new EventHandler(ProgramPageServer_Click),
                                                this.isProgramSelectedAsMenuItem(rdItem.SiteMapData.Url),
                                                this.IsFavorite(rdItem.SiteMapData.Url));
                    }
                    else
                    {
                        pageLinkSaveUC = this.LoadControl(PageLinkSaveUserControlPath,
                                                rdItem.SiteMapData.Url, rdItem.SiteMapData.Title,
                                                new EventHandler(ProgramPageServer_Click),
                                                new System.Web.UI.ImageClickEventHandler(this.SaveBtnClick),
                                                rdItem.GlobalData.ModuleId,
                                                rdItem.GlobalData.ProgramId);
                    }
                   
                    cellItem.Controls.Add(pageLinkSaveUC);
                    rowItem.Cells.Add(cellItem);
                    groupItemDetailTbl.Rows.Add(rowItem);
                }
                tc.Controls.Add(groupItemDetailTbl);
                return tc;
            }
            else
                return tc;
        }

        /// <summary>
        /// attempt to load the list of items, which is groupd in a config section.
        /// </summary>
        /// <returns></returns>
        private Dorlevel.DAL.Common.UserMenuItemsDAL LoadUserMenuItems()
        {
            Dorlevel.DAL.Common.UserMenuItemsDAL Retval;

            Retval = this.InvokeBll(true, Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "LoadUserMenuItems", 
                this.LogonDetail) as Dorlevel.DAL.Common.UserMenuItemsDAL;

            // When the business layer returns nothing, the configured menu items are used instead.
            // In that case IsFavorite keeps its default and Links is never set.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(Retval))
            {
                Dorlevel.WEB.Configuration.RCMenuConfigElementCollection _menus = Dorlevel.WEB.Configuration.
                    RCPackagesConfig.GetConfig().MenuItems;
                if (Dorlevel.Core.RCCoreLib.Assigned(_menus))
                {
                    List<Dorlevel.DAL.Common.UserMenuItemDAL> _tmp = new List<Dorlevel.DAL.Common.UserMenuItemDAL>();

                    foreach (Dorlevel.WEB.Configuration.RCMenuConfigElement _item in _menus)
                    {
                        _tmp.Add(new Dorlevel.DAL.Common.UserMenuItemDAL()
                        {
                            Key = _item.Name,
                            TargetURL = Dorlevel.Core.RCCoreLib.Assigned(_item.NavigateURL) ? _item.NavigateURL : "about:blank#" + _tmp.Count,
                            Text = _item.Description,
                            ToolTip = _item.ToolTip,
                        });
                    }
                    Retval = new Dorlevel.DAL.Common.UserMenuItemsDAL()
                    {
                        Menus = _tmp.ToArray()
                    };

                }
            }

            // This is null when neither stored items nor configured menus exist.
            return Retval;
        }

        private Boolean isProgramSelectedAsMenuItem(String PageUrl)
        {
            return this.fHashedUserMenuItems.Contains(PageUrl);
        }

        private Boolean IsFavorite(String PageUrl)
        {
            if (this.fHashedUserMenuItems.Contains(PageUrl))
                return
                    (this.fHashedUserMenuItems[PageUrl] as Dorlevel.DAL.Common.UserMenuItemDAL).IsFavorite;
            else
                return false;
        }

        /// <summary>
        /// Hashtable's indexer returns null for an unknown URL, so the user's saved text wins and
        /// the sitemap title is used otherwise. A null Url makes the indexer throw
        /// ArgumentNullException.
        /// </summary>
        private String GetUserMenuText(Dorlevel.Data.RCRawDataItem.RCSiteMapData sitemapData)
        {
            Dorlevel.DAL.Common.UserMenuItemDAL _item =
                this.fHashedUserMenuItems[sitemapData.Url] as Dorlevel.DAL.Common.UserMenuItemDAL;

            if (Dorlevel.Core.RCCoreLib.Assigned(_item))
            {
                return _item.Text;
            }

            return sitemapData.Title;
        }

        public void SelectAll(UserMenuCheckMode checkMode)
        {
            this.CheckPageLinks(this.tblSiteMapInfo, checkMode);
        }

        private void CheckPageLinks(Control parent, UserMenuCheckMode checkMode)
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(parent)) return;

            foreach (Control _ctrl in parent.Controls)
            {
                // The walk stops at a page-link control and does not descend into its children.
                if (_ctrl is NUserControls_NPCommon_PageLinkSave)
                {
                    (_ctrl as NUserControls_NPCommon_PageLinkSave).ProgramChecked =
                        (checkMode == UserMenuCheckMode.SelectAll);
                }
                else
                {
                    if (Dorlevel.Core.RCCoreLib.Assigned(_ctrl.Controls))
                        this.CheckPageLinks(_ctrl, checkMode);
                }
            }
        }

        public void SaveMenuItems()
        {
            // Reloading here supplies the stored Links, so a save replaces only Menus. When
            // LoadUserMenuItems returns null, Links is saved as null.
            this.UserMenuItems = this.LoadUserMenuItems();
            // Only page-link controls currently inside tblSiteMapInfo are read, so the sitemap
            // must have been drawn before saving.
            List<Dorlevel.DAL.Common.UserMenuItemDAL> _selectedItems = this.GetSelectedUserMenuItems(this.tblSiteMapInfo);

            Dorlevel.DAL.Common.UserMenuItemsDAL _value = new Dorlevel.DAL.Common.UserMenuItemsDAL()
                {
                    Links = Dorlevel.Core.RCCoreLib.Assigned(this.UserMenuItems) ? this.UserMenuItems.Links : null, //just set back the original values
                    Menus = _selectedItems.ToArray()
                };

            this.InvokeBll(true, Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, 
                "SaveUserMenuItems", this.LogonDetail, _value);
        }

        private List<Dorlevel.DAL.Common.UserMenuItemDAL> GetSelectedUserMenuItems(Control parent)
        {
            // This returns null only for a null parent. The recursion below passes only children
            // that exist, so AddRange never receives null.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(parent)) return null;

            List<Dorlevel.DAL.Common.UserMenuItemDAL> _list = new List<Dorlevel.DAL.Common.UserMenuItemDAL>();

            foreach (Control _ctrl in parent.Controls)
            {
                if (_ctrl is NUserControls_NPCommon_PageLinkSave)
                {
                    NUserControls_NPCommon_PageLinkSave _PageLinkSave = _ctrl as NUserControls_NPCommon_PageLinkSave;
                    bool _checked = _PageLinkSave.ProgramChecked;
                    if (_checked)
                    {
                        _list.Add(new Dorlevel.DAL.Common.UserMenuItemDAL()
                        {
                            Module = _PageLinkSave.ParentTitle,
                            Group = _PageLinkSave.MenuItemGroup,
                            Text = _PageLinkSave.MenuItemText,
                            TargetURL = _PageLinkSave.PageUrl,
                            ToolTip = _PageLinkSave.PageTitle,
                            IsFavorite = _PageLinkSave.IsFavorite,
                            Key = "key1"
                        });
                    }
                }
                else
                {
                    if (Dorlevel.Core.RCCoreLib.Assigned(_ctrl.Controls))
                        _list.AddRange(this.GetSelectedUserMenuItems(_ctrl));
                }
            }

            return _list;
        }

        /// <summary>
        /// Draw the sitemap Tree :)
        /// </summary>
        public void DrawSitemapViewer()
        {
            // A PackageFilter of zero or below draws every package. With a package given, any
            // ModuleFilter of -1 or more, including the unset default 0, draws a single module,
            // and only values below -1 draw the whole package. For example, package 5 with module
            // 0 calls DrawSiteMapForSingleModul(5, 0), while module -2 calls
            // DrawSiteMapForPackage(5).
            if (Dorlevel.Core.RCCoreLib.Assigned(this.PackageFilter) && 
                this.PackageFilter > 0)
            {
                if (Dorlevel.Core.RCCoreLib.Assigned(this.ModuleFilter) && this.ModuleFilter >= -1)
                {
                    this.DrawSiteMapForSingleModul(this.PackageFilter, this.ModuleFilter);
                }
                else
                    this.DrawSiteMapForPackage(this.PackageFilter);
            }
            else
                this.DrawSiteMapForAllPackages();
        }

        /// <summary>
        /// This method gets packages from packageItemDAL class (and sub structures)
        /// and add pagelinks inside group, and modules to the viewer.
        /// header for package and each module will be added.
        /// for modules dgroup will be created and concated with related table cell, 
        /// which is created for knowing where to give initial dgrp with group info
        /// </summary>
        private void DrawSiteMapForAllPackages()
        {
            List<int> packages = Dorlevel.WEB.UI.RCSiteMapBuilder.GetPackages();
            
            foreach (int package_item in packages)
            {
                List<Dorlevel.Data.RCRawDataItem> modulesItems =
                        Dorlevel.WEB.UI.RCSiteMapBuilder.GetModuleInfos(package_item);

                // A package header is drawn only when the package has modules and the first module
                // carries a package name.
                if (modulesItems.Count > 0 && Dorlevel.Core.RCCoreLib.Assigned(modulesItems[0].GlobalData.PackageName))
                    this.DrawPackageHeader(modulesItems[0].GlobalData.PackageName); 


                foreach (Dorlevel.Data.RCRawDataItem modulItem in modulesItems)
                {
                    List<Dorlevel.Data.RCRawDataItem> driederItems =
                        Dorlevel.WEB.UI.RCSiteMapBuilder.GetPageListForModule(modulItem.GlobalData.PackageId, modulItem.GlobalData.ModuleId);
                    // Modules with no pages are left out here. DrawSiteMapForPackage draws every
                    // module, with or without pages.
                    if (driederItems.Count > 0)
                    {
                        this.DrawModuleDGroup(modulItem.SiteMapData.Title);
                        this.DrawSingleModulInfo(modulItem);
                    }
                }
            }
        }

        /// <summary>
        /// Like DrawSiteMapForAllPackages this method gives same result only for specified package 
        /// </summary>
        /// <param name="packageId">package id</param>
        private void DrawSiteMapForPackage(int packageId)
        {
            foreach (Dorlevel.Data.RCRawDataItem modulItem in 
                Dorlevel.WEB.UI.RCSiteMapBuilder.GetModuleInfos(packageId))
            {
                // DrawModuleDGroup must run before DrawSingleModulInfo, because the second method
                // looks up the DGroup the first one created.
                this.DrawModuleDGroup(modulItem.SiteMapData.Title);
                this.DrawSingleModulInfo(modulItem);
            }
        }
        
        /// <summary>
        /// gives pagelinks for only specified modul.
        /// </summary>
        /// <param name="packageId">package id</param>
        /// <param name="moduleId">modul id</param>
        private void DrawSiteMapForSingleModul(int packageId, int moduleId)
        {
            Dorlevel.Data.RCRawDataItem modulItem = Dorlevel.WEB.UI.RCSiteMapBuilder.GetRelatedModulInfo(packageId, moduleId);
            // The module title must not be null. An empty title draws nothing.
            if (!modulItem.SiteMapData.Title.Equals(string.Empty))
            {
                this.DrawModuleDGroup(modulItem.SiteMapData.Title);
                this.DrawSingleModulInfo(modulItem);
            }
        }
        public delegate void AfterLinkClick(string targetUrl, string title);
        public delegate void PageSaveButtonClick(string targetUrl, string title, int moduleId, int programId);

        private readonly string ModuleDGrpId_Prefix = "dgrp_";
        private readonly string DGrpInnerTableId_Prefix = "innerDGroupContentTable_";
        private readonly string ModuleDGrpMainTableCellId_Prefix = "tcModuleDGrp_";

        private readonly string PageLinkSaveUserControlPath = "~/NUserControls/NPCommon/PageLinkSave.ascx";
        /// <summary>
        /// Keyed by TargetURL, with the UserMenuItemDAL as the value.
        /// </summary>
        private readonly System.Collections.Hashtable fHashedUserMenuItems = new System.Collections.Hashtable();

        public enum PageTypes
        { 
            HomePageSelection,
            UserMenuSettings
        }

        /// <summary>
        /// UserMenu items that have been added by the user (saved in the database)
        /// </summary>
        private Dorlevel.DAL.Common.UserMenuItemsDAL fUserMenuItems = null;

        /// <summary>
        /// PageType 
        /// </summary>
        private GenericSitemapViewer.PageTypes fPageType = PageTypes.HomePageSelection;

        /// <summary>
        /// PackageFilter
        /// </summary>
        private int fPackageFilter;

        /// <summary>
        /// moduleFilter
        /// </summary>
        private int fModuleFilter;

        /// <summary>
        /// This event will be fired if an pagelink label clicked.
        /// </summary>
        private GenericSitemapViewer.AfterLinkClick fOnAfterLinkClick = null;

        /// <summary>
        /// this event will be fired if an page save button clicked
        /// </summary>
        private GenericSitemapViewer.PageSaveButtonClick fOnPageSaveButtonClick = null;

        public delegate System.Collections.Generic.List<String> SelectUserMenuItemsClick();

        public Dorlevel.DAL.Common.UserMenuItemsDAL UserMenuItems
        {
            get { return fUserMenuItems; }
            set { fUserMenuItems = value; }
        }

        public GenericSitemapViewer.PageTypes PageType
        {
            get { return fPageType; }
            set { fPageType = value; }
        }

        public AfterLinkClick OnAfterLinkClick
        {
            get { return fOnAfterLinkClick; }
            set { fOnAfterLinkClick = value; }
        }
        
        public PageSaveButtonClick OnPageSaveButtonClick
        {
            get { return fOnPageSaveButtonClick; }
            set { fOnPageSaveButtonClick = value; }
        }


        #region event handlers for controls that are passed to the sub user controls.
        protected void ProgramPageServer_Click(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton link = sender as System.Web.UI.WebControls.LinkButton;
            // The handler is called only when a delegate is assigned. The target URL is read from
            // the link's href attribute.
            if (Dorlevel.Core.RCCoreLib.Assigned(fOnAfterLinkClick))
                fOnAfterLinkClick(link.Attributes["href"], link.Text);
        }
        protected void SaveBtnClick(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            System.Web.UI.WebControls.ImageButton l_ibtn = sender as System.Web.UI.WebControls.ImageButton;
            // Convert.ToInt32 gives 0 for a missing attribute and throws FormatException for
            // non-numeric text.
            if (Dorlevel.Core.RCCoreLib.Assigned(fOnPageSaveButtonClick))
                fOnPageSaveButtonClick(l_ibtn.Attributes["pageUrl"], l_ibtn.Attributes["pageTitle"],
                    Convert.ToInt32(l_ibtn.Attributes["moduleId"]),
                    Convert.ToInt32(l_ibtn.Attributes["programId"]));
        }
        /// <summary>
        /// Builds the page-link control and then runs a chosen constructor of its code-behind on
        /// that same instance. The constructor is picked by the runtime types of the arguments, so
        /// those types must match a constructor signature exactly, and no argument may be null,
        /// because GetType() on null throws NullReferenceException.
        /// </summary>
        private NUserControls_NPCommon_PageLinkSave LoadControl
            (string UserControlPath, params object[] constructorParameters)
        {
            List<Type> constParamTypes = new List<Type>();
            foreach (object param in constructorParameters)
            {
                constParamTypes.Add(param.GetType());
            }

            NUserControls_NPCommon_PageLinkSave ctrl =
                this.Page.LoadControl(UserControlPath) as NUserControls_NPCommon_PageLinkSave;

            // Page.LoadControl returns a type generated from the .ascx that derives from the
            // code-behind class. The constructors with parameters are looked up on that base
            // class.
            Type baseType = ctrl.GetType().BaseType;

            System.Reflection.ConstructorInfo constructor =
                baseType.GetConstructor(constParamTypes.ToArray());

            // An unmatched signature raises an RCException here instead of failing later with a
            // null constructor.
            Dorlevel.Core.RCCoreLib.RaiseErrByCondition(Dorlevel.Core.RCCoreLib.NotAssigned(constructor),
                typeof(Dorlevel.Core.RCException<MemberAccessException>),
                "The requested constructor was not found on : " + ctrl.GetType().BaseType.ToString());

            // Invoking a ConstructorInfo with a target re-runs the constructor body on the
            // existing control and does not create a new object. The control keeps the state
            // Page.LoadControl gave it.
            constructor.Invoke(ctrl, constructorParameters);
            return ctrl;
        }
        #endregion
    }
}
#pragma warning restore 1591
