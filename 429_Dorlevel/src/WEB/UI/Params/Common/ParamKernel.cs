/*
 * Drives a parameter browser built on Infragistics web controls. It fills a tree whose levels are
 * package, module, program, tab and parameter, copies that tree into a combo box used to narrow
 * searches, and shows the chosen tab as a custom or automatic tab control. A second view is a
 * grouped two-band grid of package/module rows. The grid's checkboxes are saved and restored per
 * logon through ParamRegWriter and ParamRegReader, and its checked modules feed printing and
 * counting. Each node keeps its level's ID in Tag, so lookups walk up Parent links to rebuild the
 * package/module/program/tab key, and handlers on the shared grid are detached in finally blocks
 * after each bind or traversal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Param;
using Dorlevel.WEB.UI.Params.Core.Common;
using Dorlevel.WEB.UI.Tree;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;
using Dorlevel.WEB.UI.Editors;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace Dorlevel.WEB.UI.Params.Common{
    public class ParamKernel{
        private string fSearchParamCSSClass = "";
        /// <summary>
        /// Data items given at construction and passed to the package, module and program list
        /// services, the distinct package/module query, the printer and the search.
        /// </summary>
        private List<RCRawDataItem> fRCItems;
        /// <summary>
        /// Raised with this kernel as sender each time a tab shown by Internal_ShowTab raises its
        /// own AfterDataPostHandler.
        /// </summary>
        public event AfterDataPost AfterDataPostHandler;

        #region USed Constants
        /// <summary>
        /// Attribute key under which each combo item stores its tree node's ID string;
        /// BuildSearchInList and GetFilteredNodeID read it back.
        /// </summary>
        private const string CONST_NODEID = "NodeID";
        
        /// <summary>
        /// Column keys shared by the filter DataTables and the grid columns, so bound values land
        /// in the matching grid column.
        /// </summary>
        private const string CONST_COL_ISCHECKED = "IsChecked";
        private const string CONST_COL_PACKID = "PackageId";
        private const string CONST_COL_MODID = "ModuleId";
        private const string CONST_COL_PACKNAME = "PackageName";
        private const string CONST_COL_MODNAME = "ModuleName";
        private const string CONST_COL_TABName = "TabName";
        private const string CONST_COL_POPKey = "POPKEY";
        private const string CONST_COL_POPCaption = "POPCaption";
        
        /// <summary>
        /// Markup wrapped around search hits; AddInfoListAsNodes strips it again for tooltips.
        /// </summary>
        private const string CONST_HighlightStart = "<b><i><u>";
        private const string CONST_HighlightEnd = "</u></i></b>";
        #endregion

        #region Tree related members

        public ParamKernel(List<RCRawDataItem> RCItems){
            fRCItems = RCItems;
        }

        /// <summary>
        /// Adds one node per item whose ID passes the filter (the filter IsEmpty or contains the
        /// ID), with the ID given to Add next to the name; the fill methods later convert each
        /// node's Tag back to an int ID. Every added node gets the same expand flag and CSS class.
        /// </summary>
        private void AddInfoListAsNodes(IEnumerable<InfoStruct> InfoList, Nodes nodes, bool showExpand, IEnumerable<object> filterList, string NodeCss){
            Node xNode;
            foreach (InfoStruct item in InfoList){
                if (filterList.IsEmpty() || filterList.Contains(item.ID)){
                    xNode = nodes.Add(item.Name, item.ID);
                    // Captions may already carry highlight markup from MarkCaptions, so the
                    // tooltip shows the plain text.
                    xNode.ToolTip = item.Name.Replace(CONST_HighlightStart, "").Replace(CONST_HighlightEnd, "");
                    xNode.ShowExpand = showExpand;
                    xNode.CssClass = NodeCss;
                }
            }
        }

        /// <summary>
        /// Wraps every occurrence of ValtoMark in highlight markup by splitting on it and
        /// rejoining. For example, Source "abcab" with "ab" splits into "", "c", "" and gives
        /// "&lt;b&gt;&lt;i&gt;&lt;u&gt;ab&lt;/u&gt;&lt;/i&gt;&lt;/b&gt;c&lt;b&gt;&lt;i&gt;&lt;u&gt;ab&lt;/u&gt;&lt;/i&gt;&lt;/b&gt;".
        /// The match is case-sensitive.
        /// </summary>
        private string MarkCaption(string Source, string ValtoMark){
            string result = "";
            string[] v = Source.Split(new string[] { ValtoMark }, StringSplitOptions.None);
            // Each piece except the last was followed by a match, so the marked value goes after
            // it; the last piece is appended bare after the loop.
            for (int i = 0; i < v.Length-1; i++){
                result += v[i] + CONST_HighlightStart + ValtoMark + CONST_HighlightEnd;
            }
            result += v[v.Length-1];
            return result;
        }

        /// <summary>
        /// Returns new InfoStructs with the same IDs and marked names; the input items are left
        /// unchanged.
        /// </summary>
        private IEnumerable<InfoStruct> MarkCaptions(IEnumerable<InfoStruct> infos, string ValtoMark){
            List<InfoStruct> result = new List<InfoStruct>();
            foreach (InfoStruct item in infos){
                result.Add(new InfoStruct(item.ID, MarkCaption(item.Name, ValtoMark)));
            }
            return result;
        }

        /// <summary>
        /// Adds as children of a tab node the parameters whose caption contains the search text,
        /// highlighted and styled with SearchParamCSSClass.
        /// </summary>
        private void FillParamList(Node TabNode, string value, IEnumerable<ParamOptions> TabParamOptions){
            int TabID = Convert.ToInt32(TabNode.Tag);
            // The ParamOptions whose TabOrder equals the tab node's Tag is taken with [0], which
            // throws IndexOutOfRangeException when none matches and uses the first one when
            // several match.
            ParamOptions thisParamOptions = TabParamOptions.Where(tpo => tpo.TabOrder == TabID).ToArray<ParamOptions>()[0];
            var filteredList = thisParamOptions.Options.Where(po => po.PopCaption.Contains(value));
            var filteredInfos = filteredList.Select(po => new InfoStruct(po.POPKey, po.PopCaption)).ToArray<InfoStruct>();
            AddInfoListAsNodes(MarkCaptions(filteredInfos, value), TabNode.Nodes, false, null, this.fSearchParamCSSClass);
        }

        /// <summary>
        /// Fills a program node with its tabs. Package, module and program IDs come from the
        /// grandparent, parent and node Tags, and each tab's node ID is its TabOrder.
        /// </summary>
        private void FillTabList(Node ProgNode, IEnumerable<int> filterList){
            int packID = Convert.ToInt32(ProgNode.Parent.Parent.Tag);
            int modID = Convert.ToInt32(ProgNode.Parent.Tag);
            int proID = Convert.ToInt32(ProgNode.Tag);
            TabFullInfo[] tabInfos = ParamTabFactory.FindTabInfos(packID, modID, proID);
            var infos = tabInfos.Select(TI => new InfoStruct(TI.TabOrder, TI.CaptionResource.Caption)).ToArray<InfoStruct>();
            List<object> _FilterList = null;
            // The int filter is boxed into objects so that AddInfoListAsNodes can compare it with
            // the InfoStruct IDs.
            if (filterList.Assigned()) _FilterList = new List<object>(filterList.Select(p => (object)p).ToList());
            AddInfoListAsNodes(infos, ProgNode.Nodes, false, _FilterList, "");
        }

        /// <summary>
        /// Adds a module's programs as expandable nodes. The package and module IDs come from the
        /// parent and node Tags.
        /// </summary>
        private void FillProglist(ParamServiceFactory PF, Node ModuleNode, List<ProgInfo> filterList){
            int packID = Convert.ToInt32(ModuleNode.Parent.Tag);
            int modID = Convert.ToInt32(ModuleNode.Tag);
            List<InfoStruct> infos = PF.RCParamService.GetProgramList(fRCItems, packID, modID);
            IEnumerable<object> _FilterList = null;
            // A program filter spans all modules, so it is cut down to this package and module
            // before matching program IDs.
            if (filterList.Assigned()){
                _FilterList = filterList.Where(prog => prog.PackageID == packID && prog.ModuleID == modID). Select(prog => (object)prog.ProgID);
            }
            AddInfoListAsNodes(infos, ModuleNode.Nodes, true, _FilterList,"");
        }

        /// <summary>
        /// Adds a package's modules, keeping those whose ModuleID is listed for this package.
        /// filterList must not be null, because LINQ Where throws ArgumentNullException on a null
        /// source.
        /// </summary>
        private void FillModuleList(ParamServiceFactory PF, Node PackageNode, List<ModuleInfo> filterList){
            int packID = Convert.ToInt32(PackageNode.Tag);
            List<InfoStruct> infos = PF.RCParamService.GetModuleList(fRCItems, packID);
            IEnumerable<object> _FilterList = filterList.Where(mod => mod.PackageID == packID).Select(mod => (object)mod.ModuleID);
            AddInfoListAsNodes(infos, PackageNode.Nodes, true, _FilterList,"");
        }

        /// <summary>
        /// Rebuilds the top three tree levels. Packages pass if any filter entry has their
        /// PackageID, modules are filtered per package, and every program of each module is added
        /// unfiltered. Tabs are not loaded here; CreateTabList adds them per program node.
        /// </summary>
        private void FillNodes(ParamServiceFactory PF, Nodes TreeNodes, List<ModuleInfo> filterList){
            TreeNodes.Clear();
            List<InfoStruct> infos = PF.RCParamService.GetPackageList(fRCItems);
            // Only PackageIDs are used at this level; the module IDs are applied later in
            // FillModuleList.
            IEnumerable<object> _FilterList = filterList.Select(pack => (object)pack.PackageID);
            AddInfoListAsNodes(infos, TreeNodes, true, _FilterList, "");
            foreach (Node PackageNode in TreeNodes){
                FillModuleList(PF, PackageNode, filterList);
                PackageNode.Expand(false);
                foreach (Node ModuleNode in PackageNode.Nodes){
                    FillProglist(PF, ModuleNode, null);
                    ModuleNode.Expand(false);
                }
            }
        }

        /// <summary>
        /// Rebuilds the four-part tab key from the Tags of a level-3 node and its three ancestors,
        /// and raises an error through RaiseErrByCondition when ParamTabFactory finds no tab.
        /// </summary>
        private TabFullInfo FindTab(Node TabNode){
            int packID = Convert.ToInt32(TabNode.Parent.Parent.Parent.Tag);
            int modID = Convert.ToInt32(TabNode.Parent.Parent.Tag);
            int proID = Convert.ToInt32(TabNode.Parent.Tag);
            int tabOrder = Convert.ToInt32(TabNode.Tag);
            TabFullInfo tab = ParamTabFactory.FindTab(packID, modID, proID, tabOrder);
            RCCoreLib.RaiseErrByCondition(tab.NotAssigned(), string.Format("Tab with OrderID {0} not found...", tabOrder) );
            return tab;
        }

        /// <summary>
        /// Replaces whatever the container held with a new tab control for TI and returns it so
        /// that callers can set further options such as the focus key.
        /// </summary>
        private ParamTab Internal_ShowTab(Control Container, Label TabCaption, TabFullInfo TI){
            // View state is turned off on the container, which is cleared and refilled on each
            // call.
            Container.EnableViewState = false;
            Container.Controls.Clear();
            ParamTab tab = null;
            // Custom tabs get ParamCustomTab; every other tab type gets the generated
            // ParamAutoTab.
            if (TI.TabType == RCParamTabType.Custom){
                tab = new ParamCustomTab();
            }
            else{
                tab = new ParamAutoTab();
            }
            // The tab's post event is forwarded through this kernel so that page code subscribes
            // once, to AfterDataPostHandler, instead of once per new tab.
            tab.AfterDataPostHandler += Tab_AfterDataPostHandler;
            tab.Source = TI.Source;
            TabCaption.Text = TI.CaptionResource.Caption;
            Container.Controls.Add(tab);
            return tab;
        }

        /// <summary>
        /// Raises the kernel's event only when it has subscribers, replacing the tab sender with
        /// this kernel.
        /// </summary>
        private void Tab_AfterDataPostHandler(object sender){
            if (this.AfterDataPostHandler.Assigned())  this.AfterDataPostHandler(this);
        }

        #endregion

        #region Cbox related members

        /// <summary>
        /// Walks the tree depth first and adds one combo item per node, indented by one space per
        /// level and tagged with the node's ID string.
        /// </summary>
        private void Internal_BuildSearchInList(Nodes TreeNodes, ListItemCollection ComboItems, string FilterNodeID, int indent){
            string sIndent;
            ListItem item;
            foreach (Node node in TreeNodes){
                // With a filter ID only the node with that ID is added, but recursion still visits
                // all children so that a match at any depth is found.
                if (FilterNodeID.NotAssigned() || node.GetIdString().Equals(FilterNodeID)){
                    sIndent = new String(' ', indent);
                    ComboItems.Add(sIndent + node.Text);
                    item = ComboItems[ComboItems.Count - 1];
                    item.Attributes.Add(CONST_NODEID, node.GetIdString());
                }
                if (node.Nodes.Count > 0){
                    Internal_BuildSearchInList(node.Nodes, ComboItems, FilterNodeID, indent + 1);
                }
            }
        }

        #endregion

        #region Grid Related Members

        /// <summary>
        /// Holds Band0DT (package/module rows) and Band1DT (parameter rows) for the filter grid;
        /// CreateFilterDS fills in the tables and relation.
        /// </summary>
        private DataSet FilterDS = new DataSet();

        private void PushDRToMasterDT(DataTable MasterDT, object PackID, string PackName, object ModID, string ModName){
            DataRow DR = MasterDT.NewRow();
            DR[CONST_COL_ISCHECKED] = false;
            DR[CONST_COL_PACKID] = PackID;
            DR[CONST_COL_PACKNAME] = PackName;
            DR[CONST_COL_MODID] = ModID;
            DR[CONST_COL_MODNAME] = ModName;
            MasterDT.Rows.Add(DR);
        }

        /// <summary>
        /// Highlights the search text in parameter captions. Rows of band 0 are skipped, and
        /// child-band rows take the text to mark from their band's Tag.
        /// </summary>
        private void Grid_InitializeRow(object sender, RowEventArgs e){
            if (e.Row.Band.Index == 0) return;
            string searchTag = e.Row.Band.Tag.ToString();
            e.Row.Cells.FromKey(CONST_COL_POPCaption).Value = MarkCaption(e.Row.Cells.FromKey(CONST_COL_POPCaption).Value.ToString(), searchTag);
        }

        /// <summary>
        /// The highlighting handler is attached only for this DataBind and removed in finally, so
        /// later row initializations are not marked and repeat binds do not stack handlers.
        /// </summary>
        private void BindData(RCStrGrid StrGrid){
            try{
                StrGrid.Grid.InitializeRow += Grid_InitializeRow;
                StrGrid.Grid.DataBind();
            }
            finally{
                StrGrid.Grid.InitializeRow -= Grid_InitializeRow;
            }
        }

        /// <summary>
        /// Creates the two tables and sets the result as the grid's data source. The tables go into
        /// the FilterDS field, so this runs once per kernel; a second call would add table names
        /// the DataSet already holds.
        /// </summary>
        private void CreateFilterDS(RCStrGrid StrGrid){
            DataTable dt = new DataTable("Band0DT");
            dt.Columns.Add(CONST_COL_ISCHECKED).DataType = typeof(bool);
            dt.Columns.Add(CONST_COL_PACKID).DataType = typeof(int);
            dt.Columns.Add(CONST_COL_MODID).DataType = typeof(int);
            dt.Columns.Add(CONST_COL_PACKNAME).DataType = typeof(string);
            dt.Columns.Add(CONST_COL_MODNAME).DataType = typeof(string);
            
            DataTable dt2 = new DataTable("Band1DT");
            dt2.Columns.Add(CONST_COL_PACKID).DataType = typeof(int);
            dt2.Columns.Add(CONST_COL_MODID).DataType = typeof(int);
            dt2.Columns.Add(CONST_COL_TABName).DataType = typeof(string);
            dt2.Columns.Add(CONST_COL_POPKey).DataType = typeof(string);
            dt2.Columns.Add(CONST_COL_POPCaption).DataType = typeof(string);
            
            FilterDS.Tables.Add(dt);
            FilterDS.Tables.Add(dt2);
            
            // The parent-child relation links parameter rows to their package/module row on both
            // ID columns, which lets the grid nest band 1 under band 0.
            FilterDS.Relations.Add(
                new DataColumn[] {dt.Columns[CONST_COL_PACKID], dt.Columns[CONST_COL_MODID]},
                new DataColumn[] {dt2.Columns[CONST_COL_PACKID], dt2.Columns[CONST_COL_MODID]});
            
            StrGrid.Grid.DataSource = FilterDS;
        }

        /// <summary>
        /// Rebuilds both grid bands with keys matching the DataTable columns. Band 0 has the
        /// checkbox, the grouped package name and the module name; band 1 has tab and parameter
        /// names. The ID columns are hidden in both bands.
        /// </summary>
        private void CreateFilterGridColumns(RCStrGrid StrGrid){
            //Hard-coded columns...
            StrGrid.Grid.Bands.Clear();
            UltraGridColumn CL = null;
            StrGrid.Grid.Bands.Add(new UltraGridBand());
            CL = StrGrid.CreateNativeColumn(CONST_COL_ISCHECKED, "", typeof(bool));
            CL.Type = ColumnType.CheckBox;
            CL.AllowUpdate = AllowUpdate.Yes;
            StrGrid.Grid.Bands[0].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_PACKNAME, "Package Name", typeof(string));
            // Grouping by package name puts the module rows under one group row per package.
            CL.IsGroupByColumn = true;
            StrGrid.Grid.Bands[0].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_MODNAME, "Module Name", typeof(string));
            StrGrid.Grid.Bands[0].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_PACKID, "Package ID", typeof(int));
            CL.Hidden = true;
            StrGrid.Grid.Bands[0].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_MODID, "Module ID", typeof(int));
            CL.Hidden = true;
            StrGrid.Grid.Bands[0].Columns.Add(CL);
            
            StrGrid.Grid.Bands.Add(new UltraGridBand());
            CL = StrGrid.CreateNativeColumn(CONST_COL_POPKey, "POPKey", typeof(string));
            CL.Hidden = true;
            StrGrid.Grid.Bands[1].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_TABName, "Tab Name", typeof(string));
            StrGrid.Grid.Bands[1].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_POPCaption, "Parametre Name", typeof(string));
            StrGrid.Grid.Bands[1].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_PACKID, "Package ID", typeof(int));
            CL.Hidden = true;
            StrGrid.Grid.Bands[1].Columns.Add(CL);
            CL = StrGrid.CreateNativeColumn(CONST_COL_MODID, "Module ID", typeof(int));
            CL.Hidden = true;
            StrGrid.Grid.Bands[1].Columns.Add(CL);

            StrGrid.Grid.PerformGroupRows();
        }

        /// <summary>
        /// Fills band 0 with one unchecked row per distinct package/module pair, binds, restores
        /// the saved checks and expands all rows. Band 1 stays hidden in this view.
        /// </summary>
        private void PrepareFilterGridForDisplay(RCStrGrid StrGrid){
            StrGrid.Grid.DisplayLayout.ViewType = ViewType.OutlookGroupBy;
            StrGrid.Grid.DisplayLayout.GroupByBox.Hidden = false;
            StrGrid.Grid.Bands[1].Hidden = true;
            StrGrid.Grid.Rows.Clear();
            
            using (ParamServiceFactory PF = new ParamServiceFactory(true)){
                List<KeyValuePair<InfoStruct, InfoStruct>> _list = PF.RCParamService.GetDistinctPackModList(fRCItems);
                DataTable Band0T = FilterDS.Tables[0];
                foreach (KeyValuePair<InfoStruct, InfoStruct> item in _list){
                    PushDRToMasterDT(Band0T, item.Key.ID, item.Key.Name, item.Value.ID, item.Value.Name);
                }
            }
            // Binding must come before DoLoadFilter, which walks the grid rows and sets their
            // checkboxes.
            BindData(StrGrid);

            DoLoadFilter(StrGrid);
            
            StrGrid.Grid.Bands[0].ExpandAll(true);
        }

        private string fCSSPrint_ParamCaption = "";
        private string fCSSPrint_ParamValue = "";
        private string fCSSPrint_CaptionRow = "";
        private string fCSSPrint_Table = "";

        /// <summary>
        /// CSS classes handed to each ParamPrinter made by CreatePrinter.
        /// </summary>
        public string CSSPrint_ParamCaption { get { return fCSSPrint_ParamCaption; } set { fCSSPrint_ParamCaption = value; } }

        public string CSSPrint_ParamValue { get { return fCSSPrint_ParamValue; } set { fCSSPrint_ParamValue = value; } }

        public string CSSPrint_CaptionRow { get { return fCSSPrint_CaptionRow; } set { fCSSPrint_CaptionRow = value; } }

        public string CSSPrint_Table { get { return fCSSPrint_Table; } set { fCSSPrint_Table = value; } }

        private ParamPrinter CreatePrinter(Page page, string PrintPage){
            return new ParamPrinter(fRCItems, page, PrintPage){
                CaptionRowCSS = this.fCSSPrint_CaptionRow,
                ParamCaptionCSS = this.fCSSPrint_ParamCaption,
                ParamValueCSS = this.fCSSPrint_ParamValue,
                TableCSS = this.fCSSPrint_Table
            };
        }

        /// <summary>
        /// Prints through the business control container that holds ctrl, which supplies the
        /// LogonDetailId for the printer.
        /// </summary>
        private void Internal_DoPrint(Control ctrl, string PrintPage, List<TabValues> TabList){
            Control c = ctrl.GetContainerControl<IBusinessControlContainer>();
            int logonD = (c as IBusinessControlContainer).LogonDetailId;
            ParamPrinter pp = CreatePrinter(ctrl.Page, PrintPage);
            pp.DoPrint(logonD, TabList);
        }

        /// <summary>
        /// Creates the tab's POPs object from its type and builds a TabValues holding an empty
        /// value under each used parameter's column name and that parameter's caption under its
        /// POPKey.
        /// </summary>
        private TabValues BuildTabValuesObject(TabFullInfo TFI){
            NECOPOPS objPOPs = (NECOPOPS) TypeCaching.CreateInstance(TFI.POPsType);
            TabValues tab = new TabValues(Convert.ToInt32(TFI.PackageType), TFI.ModID, TFI.ProgID, TFI.TabOrder, objPOPs.PersistObjectType.AssemblyQualifiedName);
            foreach (string POPKey in TFI.UsedPOPKeyList){
                tab.Values.Add(objPOPs[POPKey].ColumnName, "");
                tab.POPCaptions[POPKey] = objPOPs[POPKey].LanguageResource.GetCaption();
            }
            return tab;
        }

        /// <summary>
        /// Traversal callback that collects checked rows. Rows with no IsChecked cell are skipped,
        /// and each checked row adds a ModuleInfo built from its package and module IDs.
        /// </summary>
        private void OnTraverseRows_SaveFilter(object sender, UltraGridRow row, object DatatoCarry){
            List<ModuleInfo> filterList = (List<ModuleInfo>) DatatoCarry;
            UltraGridCell isChk = row.Cells.FromKey(CONST_COL_ISCHECKED);
            if (isChk.NotAssigned()) return;
            if (Convert.ToBoolean(isChk.Value)){
                int packID = Convert.ToInt32(row.Cells.FromKey(CONST_COL_PACKID).Value);
                int modID = Convert.ToInt32(row.Cells.FromKey(CONST_COL_MODID).Value);
                ModuleInfo MI = new ModuleInfo(packID, modID);
                filterList.Add(MI);
            }
        }

        /// <summary>
        /// Traversal callback that sets each row's checkbox from the saved list. A row is checked
        /// only when exactly one saved entry matches its IDs; for example, (1, 2) saved once checks
        /// the row, but saved twice leaves it unchecked.
        /// </summary>
        private void OnTraverseRows_LoadFilter(object sender, UltraGridRow row, object DatatoCarry){
            List<ModuleInfo> filterList = (List<ModuleInfo>) DatatoCarry;
            UltraGridCell isChk = row.Cells.FromKey(CONST_COL_ISCHECKED);
            if (isChk.NotAssigned()) return;
            int packID = Convert.ToInt32(row.Cells.FromKey(CONST_COL_PACKID).Value);
            int modID = Convert.ToInt32(row.Cells.FromKey(CONST_COL_MODID).Value);
            ModuleInfo[] FilteredMods = filterList.Where(item => item.PackageID == packID && item.ModuleID == modID).ToArray<ModuleInfo>();
            row.Cells.FromKey(CONST_COL_ISCHECKED).Value = FilteredMods.Assigned() && FilteredMods.Length == 1;
        }

        /// <summary>
        /// The counter is a boxed int, so each checked row stores a new boxed value, and the ref
        /// parameter is needed to hand it back to the caller.
        /// </summary>
        private void OnTraverseRowsByRef_CountSelRows(object sender, UltraGridRow row, ref object DatatoCarry){
            UltraGridCell isChk = row.Cells.FromKey(CONST_COL_ISCHECKED);
            if (isChk.Assigned() && Convert.ToBoolean(isChk.Value)) DatatoCarry = ((int) DatatoCarry) + 1;
        }

        /// <summary>
        /// Same collection as OnTraverseRows_SaveFilter, but for the by-ref traversal used by
        /// GetSelectedModules.
        /// </summary>
        private void OnTraverseRowsByRef_GetSelMdls(object sender, UltraGridRow row, ref object DatatoCarry){
            List<ModuleInfo> filterList = (List<ModuleInfo>) DatatoCarry;
            UltraGridCell isChk = row.Cells.FromKey(CONST_COL_ISCHECKED);
            if (isChk.NotAssigned()) return;
            if (Convert.ToBoolean(isChk.Value)){
                int packID = Convert.ToInt32(row.Cells.FromKey(CONST_COL_PACKID).Value);
                int modID = Convert.ToInt32(row.Cells.FromKey(CONST_COL_MODID).Value);
                ModuleInfo MI = new ModuleInfo(packID, modID);
                filterList.Add(MI);
            }
        }
        #endregion

        #region Interface Implementations

        /// <summary>
        /// Builds the package/module/program tree inside a service factory that is disposed
        /// afterwards. filterList must not be null.
        /// </summary>
        public void DrawParams(Nodes TreeNodes, List<ModuleInfo> filterList){
            using (ParamServiceFactory PF = new ParamServiceFactory(true)){
                FillNodes(PF, TreeNodes, filterList);
            }
        }

        public void CreateTabList(Node ProgNode){
            FillTabList(ProgNode, null);
        }

        /// <summary>
        /// Tab nodes sit at level 3, below package (0), module (1) and program (2); parameter nodes
        /// are at level 4.
        /// </summary>
        public bool IsTabNode(Node node){
            return node.Assigned() && node.Level == 3;
        }

        public bool IsParamNode(Node node){
            return node.Assigned() && node.Level == 4;
        }

        /// <summary>
        /// Shows the tab for a tab node, or for a parameter node its parent tab with that parameter
        /// set as the focus control. Returns false for nodes at any other level.
        /// </summary>
        public bool ShowTab(Label TabCaption, Control Container, Node Node){
            bool result = false;
            TabFullInfo TI = null;
            if (IsTabNode(Node)){
                TI = FindTab(Node);
                if (TI.NotAssigned()){
                    return false;
                }
                Internal_ShowTab(Container, TabCaption, TI);
                result = true;
            }
            else if (IsParamNode(Node)){
                TI = FindTab(Node.Parent);
                if (TI.NotAssigned()){
                    return false;
                }
                ParamTab tab = Internal_ShowTab(Container, TabCaption, TI);
                // The POP list is rebuilt from the tab's POPsType so that the parameter key can be
                // checked against the tab's real parameters.
                NECOPOPS objPOPs = (NECOPOPS) TypeCaching.CreateInstance(TI.POPsType);
                List<NECOPOP> ordPOPs = new List<NECOPOP>(objPOPs.ToIEnumerable());
                // A parameter node's Tag holds its POPKey, which is looked up in the parameters in
                // the order ToIEnumerable yields them. A key not in the list throws
                // ArgumentOutOfRangeException.
                int focPOPorder = ordPOPs.FindIndex(p => p.POPKey == Convert.ToString(Node.Tag));
                tab.FocusCtrlPOPKey = ordPOPs[focPOPorder].POPKey;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the combo from the tree and keeps the earlier selection: the selected node is
        /// found through its NodeID attribute before the items are cleared and is reselected by ID
        /// afterwards.
        /// </summary>
        public void BuildSearchInList(RCWebTree Tree, RCComboBox RCCombo, string FilterNodeID){
            Node SelectedNode = null;
            if (RCCombo.SelectedItem.Assigned() && RCCombo.SelectedItem.Attributes[CONST_NODEID].Assigned()){
                SelectedNode = Tree.GetNodeFromId(RCCombo.SelectedItem.Attributes[CONST_NODEID]);
            }
            RCCombo.Items.Clear();
            Internal_BuildSearchInList(Tree.Nodes, RCCombo.Items, FilterNodeID, 0);
            if (SelectedNode.Assigned()){
                foreach (ListItem item in RCCombo.Items){
                    if (item.Attributes[CONST_NODEID] == SelectedNode.GetIdString()){
                        item.Selected = true;
                        break;
                    }
                }
            }
            // The leading entry has no NodeID attribute, so choosing it gives no node ID to filter
            // on. It is inserted after reselection, so its index does not affect the search loop.
            RCCombo.Items.Insert(0, "Bütün Paketler");
        }

        /// <summary>
        /// Returns "" when nothing is selected; otherwise returns the selected item's NodeID
        /// attribute.
        /// </summary>
        public string GetFilteredNodeID(RCComboBox RCCombo){
            if (!RCCombo.SelectedItem.Assigned()) return "";
            return RCCombo.SelectedItem.Attributes[CONST_NODEID];
        }

        public void DoImport(){
        }

        public void DoExport(){
        }

        //Print Grid
        public void DoPrint(RCStrGrid StrGrid, string PrintPage){
            // An empty or blank print page means nothing is printed.
            if (PrintPage.Trim() == string.Empty){
                return;
            }
            List<TabFullInfo> Tabs = new List<TabFullInfo>();
            // Every tab of every checked module is collected, and each gets a TabValues entry for
            // the printer.
            foreach (ModuleInfo MI in GetSelectedModules(StrGrid)){
                Tabs.AddRange(ParamTabFactory.GetTabOrderList(MI.PackageID, MI.ModuleID));
            }
            List<TabValues> TabList = new List<TabValues>();
            foreach (TabFullInfo TFI in Tabs){
                TabList.Add(BuildTabValuesObject(TFI));
            }
            Internal_DoPrint(StrGrid, PrintPage, TabList);
        }

        //Print Tree
        public void DoPrint(RCWebTree Tree, Node TabNode, string PrintPage){
            // Tree printing covers only the single tab behind a level-3 node; any other node
            // prints nothing.
            if (PrintPage.Trim() == string.Empty){
                return;
            }
            if (!IsTabNode(TabNode)) return;
            TabFullInfo TFI = FindTab(TabNode);
            if (TFI.NotAssigned()){
                return;
            }
            List<TabValues> TabList = new List<TabValues>();
            TabList.Add(BuildTabValuesObject(TFI));
            Internal_DoPrint(Tree, PrintPage, TabList);
        }

        /// <summary>
        /// Restores the checkboxes from the registry data saved for the current logon. The
        /// traversal runs only when saved data exists, and the handler is removed in finally either
        /// way.
        /// </summary>
        public void DoLoadFilter(RCStrGrid StrGrid){
            try{
                Control cx = StrGrid.GetContainerControl<IBusinessControlContainer>();
                ParamRegReader reader = new ParamRegReader();
                ParamRegInfo RI = reader.ReadRegistry(((IBusinessControlContainer) cx).LogonDetailId);
                StrGrid.OnTraverseRows += OnTraverseRows_LoadFilter;
                if (RI.Assigned()) StrGrid.DoTraverseRows(RI.FilteredModules, StrGrid.Grid.Rows);
            }
            finally{
                StrGrid.OnTraverseRows -= OnTraverseRows_LoadFilter;
            }
        }

        /// <summary>
        /// Collects every checked row into a new ParamRegInfo and writes it for the current logon,
        /// so the saved set is replaced rather than merged.
        /// </summary>
        public void DoSaveFilter(RCStrGrid StrGrid){
            try{
                Control cx = StrGrid.GetContainerControl<IBusinessControlContainer>();
                ParamRegInfo RI = new ParamRegInfo();
                StrGrid.OnTraverseRows += OnTraverseRows_SaveFilter;
                StrGrid.DoTraverseRows(RI.FilteredModules, StrGrid.Grid.Rows);
                ParamRegWriter writer = new ParamRegWriter();
                writer.WriteRegistry(((IBusinessControlContainer) cx).LogonDetailId, RI);
            }
            finally{
                StrGrid.OnTraverseRows -= OnTraverseRows_SaveFilter;
            }
        }

        /// <summary>
        /// The order matters: columns first, then the data source, then filling, binding and
        /// restoring the saved checks.
        /// </summary>
        public void DoDisplayFilterGrid(RCStrGrid StrGrid){
            CreateFilterGridColumns(StrGrid);
            CreateFilterDS(StrGrid);
            PrepareFilterGridForDisplay(StrGrid);
        }

        /// <summary>
        /// Counts rows whose IsChecked cell is true by passing a boxed counter through the by-ref
        /// traversal.
        /// </summary>
        public int GetSelectedRowCount(RCStrGrid StrGrid){
            try{
                object xCounter = 0;
                StrGrid.OnTraverseRowsByRef += OnTraverseRowsByRef_CountSelRows;
                StrGrid.DoTraverseRowByRef(ref xCounter, StrGrid.Grid.Rows);
                return (int) xCounter;
            }
            finally{
                StrGrid.OnTraverseRowsByRef -= OnTraverseRowsByRef_CountSelRows;
            }
        }

        /// <summary>
        /// Returns the package/module pairs of all checked rows, in traversal order.
        /// </summary>
        public List<ModuleInfo> GetSelectedModules(RCStrGrid StrGrid){
            try{
                object xResult = new List<ModuleInfo>();
                StrGrid.OnTraverseRowsByRef += OnTraverseRowsByRef_GetSelMdls;
                StrGrid.DoTraverseRowByRef(ref xResult, StrGrid.Grid.Rows);
                return (List<ModuleInfo>) xResult;
            }
            finally{
                StrGrid.OnTraverseRowsByRef -= OnTraverseRowsByRef_GetSelMdls;
            }
        }

        public void DoSearch(RCStrGrid StrGrid, string value){
        }
        
        /// <summary>
        /// Replaces the tree with search results: one node per distinct package found, named from
        /// its first result, and under each package the module structs of that package's results.
        /// </summary>
        public void DoSearch(Nodes TreeNodes, string value, List<ModuleInfo> defaultFilterList){
            ParamSearch PS = new ParamSearch(this, fRCItems);
            List<ParamInfo> infos = PS.DoSearch(value, defaultFilterList);
            var infoStructList = infos.Select(p => p.PackStruct.ID).Distinct().Select(item => new InfoStruct(item, infos.First(sr => Equals(sr.PackStruct.ID, item)).PackStruct.Name));
            TreeNodes.Clear();
            AddInfoListAsNodes(infoStructList, TreeNodes, true, null, "");
            IEnumerable<InfoStruct> moduleInfoStructs;
            foreach (Node PackageNode in TreeNodes){
                // Results are matched to a package node by converting its Tag to int and comparing
                // it with the result's IDToInt.
                moduleInfoStructs = infos.Where(item => item.PackStruct.IDToInt == Convert.ToInt32(PackageNode.Tag)).Select(item => item.ModuleStruct);
                AddInfoListAsNodes(moduleInfoStructs, PackageNode.Nodes, true, null, "");
            }
        }

        /// <summary>
        /// CSS class given to parameter nodes that FillParamList adds.
        /// </summary>
        public string SearchParamCSSClass { get { return fSearchParamCSSClass; } set { fSearchParamCSSClass = value; } }
        #endregion

    }
}
