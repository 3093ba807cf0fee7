/*
 * Renders an editable template designer. For each member of a design description it draws a
 * captioned group holding a DataList, and each row of that list shows one dropdown per column,
 * filled with template key names. Picking a value writes it straight into the template definition,
 * which is kept in ViewState. The add and delete buttons change that definition's item list,
 * notify OnTemplateChanged and rebind the list. PrepareCaptions must run before BindData, because
 * building and binding the tables read the cached group and column captions. BindData must also
 * run in the same request as any binding, since the design description is held only in a plain
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Profile;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace ASP
{
    /// <summary>
    /// Ties the designer to its markup path and builds its fixed control tree, which is the single
    /// tbMain table that later holds one row per member group.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx : global::NUserControls_NPCommon_RCTemplateEDALDesigner
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx()
        {
            // The static flag is set on the first construction in the app domain, and later
            // constructions leave it unchanged.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/RCTemplateEDALDesigner.ascx";
            if ((global::ASP.nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Creates tbMain at 99% width and assigns it to the inherited protected field, so the
        /// designer's code can add rows to it.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltbMain()
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tbMain = @__ctrl;
            @__ctrl.ID = "tbMain";
            @__ctrl.Width = "99%";
            return @__ctrl;
        }

        /// <summary>
        /// Adds tbMain and then a line break as parsed children of the control, in that order.
        /// </summary>
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltbMain();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the tree is built, so tbMain exists before
            // any load or create handler adds rows to it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

/// <summary>
/// Holds the state of the designer. The definition and the caption tables live in ViewState and
/// survive postbacks. The design description and the DataList lookup are plain fields, rebuilt by
/// BindData on each request.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonModule]
[Dorlevel.WEB.UI.BWFCommonProgram]
public class NUserControls_NPCommon_RCTemplateEDALDesigner : Dorlevel.WEB.UI.RCBusinessUserControl
{
    protected System.Web.UI.HtmlControls.HtmlTable tbMain;

    const string MAIN_MEMBER = "MName";
    const string MAIN_TEMPLATE_MEMBER = "MAIN_TEMPLATE_MEMBER";

    const string DROP_DOWN_NAME = "mdplist";
    const string BTN_ADD_NAME = "btnadd";
    const string BTN_DEL_NAME = "btndel";

    /// <summary>
    /// Not kept in ViewState. It is set only by BindData, and dlMain_ItemDataBound dereferences it,
    /// so binding without a prior BindData call in the same request fails.
    /// </summary>
    TemplateDesignerInfoDAL fTemplateDesignDAL;

    public TemplateChanged OnTemplateChanged { get; set; }

    /// <summary>
    /// The definition being edited is kept in ViewState. Dropdown changes and add/delete commands
    /// mutate this object, so the edits carry across postbacks until GetTemplateDefinitionDAL
    /// returns it.
    /// </summary>
    TemplateDefinitionDAL fTemplateDefinitionDAL
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["TIDDAL"]) ? ViewState["TIDDAL"] as TemplateDefinitionDAL : null;
        }
        set
        {
            ViewState["TIDDAL"] = value;
        }
    }

    /// <summary>
    /// Maps a member name to a string array of column captions, in the same order as that member's
    /// ColumnPOPNames. The table is created empty on first read.
    /// </summary>
    Hashtable ColumnCaptions
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["fmcl"]))
                ViewState["fmcl"] = new Hashtable();
            return ViewState["fmcl"] as Hashtable;
        }
        set
        {
            ViewState["fmcl"] = value;
        }
    }
    /// <summary>
    /// Maps a member name to the caption of its group box. PrepareMainTable calls ToString on the
    /// entry, so a member without a caption throws.
    /// </summary>
    Hashtable GroupCaptions
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["fmgp"]))
                ViewState["fmgp"] = new Hashtable();
            return ViewState["fmgp"] as Hashtable;
        }
        set
        {
            ViewState["fmgp"] = value;
        }
    }

    /// <summary>
    /// Its keys are the ID fragments the templates build into dropdown and button IDs.
    /// </summary>
    public Hashtable EventTargetNames
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["evt"]))
                ViewState["evt"] = new Hashtable();
            return ViewState["evt"] as Hashtable;
        }
        set
        {
            ViewState["evt"] = value;
        }
    }


    /// <summary>
    /// Maps a member name to its DataList for the current request, so command handlers can find the
    /// list to rebind. Hashtable.Add throws if two members share a name.
    /// </summary>
    private Hashtable fDataLists = new Hashtable();


    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }
    /// <summary>
    /// Builds one table row holding a captioned group around a panel and a DataList. It wires the
    /// header and item templates and both list events, records the list in fDataLists, and returns
    /// the list so it can be bound.
    /// </summary>
    private DataList PrepareMainTable(TemplateMemberPropertiesDAL TemplateMember, bool CanHaveMultipleRows)
    {
        Dorlevel.WEB.UI.Common.DGroup group = new Dorlevel.WEB.UI.Common.DGroup();
        group.Width = System.Web.UI.WebControls.Unit.Percentage(100);

        DataList tmpDataList = new DataList();
        Panel panel = new Panel();
        Panel panelCustom = new Panel();
        panelCustom.Controls.Add(panel);
        // Every member except the one named MAIN_TEMPLATE_MEMBER gets the customPCss class on its
        // outer panel.
        if (TemplateMember.MemberName != MAIN_TEMPLATE_MEMBER)
            panelCustom.Attributes["class"] = "customPCss";

        group.ID = "dg" + TemplateMember.MemberName;
        tmpDataList.ID = "dl" + TemplateMember.MemberName;
        tmpDataList.ItemDataBound += dlMain_ItemDataBound;
        tmpDataList.ItemCommand += dlMain_ItemCommand;

        HtmlTableRow trtRow = new HtmlTableRow();
        HtmlTableCell trtCell = new HtmlTableCell();

        panel.Controls.Add(tmpDataList);
        // Throws if PrepareCaptions has not filled GroupCaptions for this member.
        group.GroupCaption = GroupCaptions[TemplateMember.MemberName].ToString();
        group.InnerPanel.Controls.Add(panelCustom);
        trtCell.Controls.Add(group);

        // The header and item templates are separate instances, so each has its own row counter.
        // Only the item template is subscribed to column selection.
        tmpDataList.HeaderTemplate = new TemplateDesignerControl(ListItemType.Header, TemplateMember, CanHaveMultipleRows, tmpDataList);
        tmpDataList.ItemTemplate = new TemplateDesignerControl(ListItemType.Item, TemplateMember, CanHaveMultipleRows, tmpDataList);

        (tmpDataList.ItemTemplate as TemplateDesignerControl).OnColumnSelected += ColumnValueSelected;
        // The member name is stored as an attribute so dlMain_ItemDataBound can find which member
        // a list belongs to.
        tmpDataList.Attributes[MAIN_MEMBER] = TemplateMember.MemberName;

        trtRow.Cells.Add(trtCell);
        // A duplicate member name throws here.
        fDataLists.Add(TemplateMember.MemberName, tmpDataList);
        tbMain.Rows.Add(trtRow);
        return tmpDataList;
    }

    private void dlMain_ItemCommand(object source, DataListCommandEventArgs e)
    {
        // The argument has the form "member;btnadd|btndel;rowIndex", as the item template writes
        // it. For example, "Lines;btnadd;2" means the add button on row 2 of member Lines.
        string[] values = e.CommandArgument.ToString().Split(';');
        TemplateMemberInfo MyMTMemberInfo = GetTemplateMemberInfo(values[0]);

        // A new row copies the column names of the member's first item and sets every value to
        // "0", which is the value of the "..." placeholder in each dropdown.
        if (values[1] == BTN_ADD_NAME)
        {
            //Detaya eklendiğinde:
            //1-)MTE detayı oluşturuluyor.
            //2-)eklenen detayların olduğu TemplateMemberInfo objesi üzerine MTE detayı ekleniyor

            DataTable detailsDataTable = GetMemberInfoDataTable(MyMTMemberInfo);

            TemplateMemberItem templateMemberItem = new TemplateMemberItem() { Details = new List<TemplateMemberInfo>(), MemberColumns = new List<TemplateColumnInfo>() };

            List<object> lstTemp = new List<object>();

            for (int i = 0; i < MyMTMemberInfo.MemberItems[0].MemberColumns.Count; i++)
            {
                templateMemberItem.MemberColumns.Add(new TemplateColumnInfo() { Name = MyMTMemberInfo.MemberItems[0].MemberColumns[i].Name, Value = "0" });
                lstTemp.Add("0");
            }
            MyMTMemberInfo.MemberItems.Add(templateMemberItem);
            // The table row mirrors the new item, so the rebound list shows one more row than
            // before.
            detailsDataTable.Rows.Add(lstTemp.ToArray());

            // Listeners are told only after the definition has changed.
            if (Dorlevel.Core.RCCoreLib.Assigned(OnTemplateChanged))
                OnTemplateChanged(fTemplateDefinitionDAL);

            // The row counter is reset before rebinding so the new items are numbered from 0
            // again. The new row's first dropdown is then focused. For example, an add clicked on
            // row 2 of member Lines focuses "Lines3mdplist0".
            DataList myDataList = fDataLists[MyMTMemberInfo.MemberName] as DataList;
            (myDataList.ItemTemplate as TemplateDesignerControl).ClearRowCount();
            myDataList.DataSource = detailsDataTable.Select();
            myDataList.DataBind();
            (myDataList.Items[Convert.ToInt32(values[2]) + 1].FindControl(MyMTMemberInfo.MemberName + (Convert.ToInt32(values[2]) + 1).ToString() + DROP_DOWN_NAME + "0") as DropDownList).Focus();
        }
        else if (values[1] == BTN_DEL_NAME)
        {
            //Detaydan çıkarıldığında:
            //1-)MTE detaysı siliniyor eklenen detayların olduğu TemplateMemberInfo objesinden

            MyMTMemberInfo.MemberItems.RemoveAt(Convert.ToInt32(values[2]));
            // The table is rebuilt after the removal, so the remaining rows keep their order and
            // are renumbered from 0 by the rebind.
            DataTable detailsDataTable = GetMemberInfoDataTable(MyMTMemberInfo);
            if (Dorlevel.Core.RCCoreLib.Assigned(OnTemplateChanged))
                OnTemplateChanged(fTemplateDefinitionDAL);

            DataList myDataList = fDataLists[MyMTMemberInfo.MemberName] as DataList;
            (myDataList.ItemTemplate as TemplateDesignerControl).ClearRowCount();
            myDataList.DataSource = detailsDataTable.Select();
            myDataList.DataBind();
        }
    }

    /// <summary>
    /// Builds one column per column name of the first item and one row per item, with values in
    /// column order. The member must have at least one item, or MemberItems[0] throws.
    /// </summary>
    private DataTable GetMemberInfoDataTable(TemplateMemberInfo MemberInfo)
    {
        DataTable detailsDataTable = new DataTable();
        List<object> lstTemp = new List<object>();

        for (int i = 0; i < MemberInfo.MemberItems[0].MemberColumns.Count; i++)
        {
            detailsDataTable.Columns.Add(MemberInfo.MemberItems[0].MemberColumns[i].Name);
        }

        lstTemp = new List<object>();

        foreach (var memberItem in MemberInfo.MemberItems)
        {
            lstTemp.Clear();
            for (int j = 0; j < memberItem.MemberColumns.Count; j++)
                lstTemp.Add(memberItem.MemberColumns[j].Value);
            detailsDataTable.Rows.Add(lstTemp.ToArray());
        }
        return detailsDataTable;

    }

    /// <summary>
    /// Runs only while ColumnCaptions is empty, and that table persists in ViewState, so the work
    /// is done once per designer. It creates the UI class by reflection and registers every member
    /// caption, plus each column's language resource, under the "Captions" group. After loading
    /// resources, it stores the resolved group and column captions.
    /// </summary>
    public void PrepareCaptions(TemplateDesignerInfoDAL TemplateDesignerInfo)
    {

        if (ColumnCaptions.Count == 0)
        {
            // Type.GetType is called with throwOnError set to true, so a wrong type or assembly
            // name throws instead of returning null.
            Type UIClass = Type.GetType(TemplateDesignerInfo.UIClassTypeName + ", " + TemplateDesignerInfo.UIClassAssemblyName, true);
            object obj = Activator.CreateInstance(UIClass);
            BaseNECOUI BNUI = obj as BaseNECOUI;
            //Resource okuma bölümü. LanguageResource->.POPName

            var Captions = LanguageBag.AddGroup("Captions");
            TemplateMemberPropertiesDAL TMP = null;
            // Caches each column POP name's language resource, so a POP shared by several members
            // is registered once and can be looked up again in the second pass.
            var h = new System.Collections.Hashtable();
            for (int i = 0; i < TemplateDesignerInfo.MemberPropertiesInfo.Length; i++)
            {
                TMP = TemplateDesignerInfo.MemberPropertiesInfo[i];
                Captions.AddCodeRes(TMP.MemberName, TMP.Caption);

                for (int j = 0; j < TMP.ColumnPOPNames.Length; j++)
                {
                    if (!h.ContainsKey(TMP.ColumnPOPNames[j]))
                    {
                        h.Add(TMP.ColumnPOPNames[j], BNUI.BaseTypeNECOPops[TMP.ColumnPOPNames[j]].LanguageResource);
                        Captions.AddCodeRes(TMP.ColumnPOPNames[j], BNUI.BaseTypeNECOPops[TMP.ColumnPOPNames[j]].LanguageResource);
                    }
                }
            }
            // Resources are loaded only after every code has been added, so the GetCaption calls
            // below can resolve them.
            LanguageBag.LoadLanguageResource();
            //Resource bölümü bitti
            List<string> strColCaptions = null;
            for (int i = 0; i < TemplateDesignerInfo.MemberPropertiesInfo.Length; i++)
            {
                TMP = TemplateDesignerInfo.MemberPropertiesInfo[i];

                GroupCaptions.Add(TMP.MemberName, Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(TMP.Caption));
                strColCaptions = new List<string>();
                for (int j = 0; j < TMP.ColumnPOPNames.Length; j++)
                    strColCaptions.Add(Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(h[TMP.ColumnPOPNames[j]] as Dorlevel.Core.LanguageResource));

                // For example, a member with POPs A and B stores a two-element array of their
                // captions, which dlMain_ItemDataBound then writes to header labels mc0 and mc1.
                ColumnCaptions.Add(TMP.MemberName, strColCaptions.ToArray());
            }

        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        //in order to support CLIENT EVENTS
        EventTargetNames.Add("mdplist", "mdplist");
        // Hashtable.Add throws on a key that already exists in this persisted table.
        EventTargetNames.Add("btnadd", "btnadd");
        EventTargetNames.Add("btndel", "btndel");
    }

    /// <summary>
    /// Builds a table with one column per column POP name and binds it to the list. It uses one
    /// all-zero row when the definition is missing or its main member has no item or no columns.
    /// Otherwise it uses one row per item of the given member info.
    /// </summary>
    private void BindMasterData(DataList dlMain, TemplateMemberPropertiesDAL TemplateMember, TemplateMemberInfo TemplateMemberDetailInfo)
    {
        DataTable dt = new DataTable();
        for (int i = 0; i < TemplateMember.ColumnPOPNames.Length; i++)
            dt.Columns.Add(new System.Data.DataColumn(TemplateMember.ColumnPOPNames[i]));

        List<object> lstTemp = null;
        // This test looks at the main member even when a detail member is being bound.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(fTemplateDefinitionDAL) || fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberItems.Count < 1 || fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberItems[0].MemberColumns.Count < 1)
        {
            lstTemp = new List<object>();
            for (int i = 0; i < TemplateMember.ColumnPOPNames.Length; i++)
                lstTemp.Add(0);
            dt.Rows.Add(lstTemp.ToArray());
        }
        else
        {
            lstTemp = new List<object>();
            foreach (var item in TemplateMemberDetailInfo.MemberItems)
            {
                lstTemp.Clear();
                for (int j = 0; j < item.MemberColumns.Count; j++)
                    lstTemp.Add(item.MemberColumns[j].Value);
                dt.Rows.Add(lstTemp.ToArray());
            }
        }
        (dlMain.ItemTemplate as TemplateDesignerControl).ClearRowCount();
        // The counter is cleared first so the dropdown and button IDs of the items start at row 0.
        dlMain.DataSource = dt.Select();
        dlMain.DataBind();
    }

    /// <summary>
    /// Returns the main member if the name matches it. Otherwise it returns the first detail with
    /// that name found across all main items. It returns null when there is no definition or no
    /// match.
    /// </summary>
    private TemplateMemberInfo GetTemplateMemberInfo(string MemberName)
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(fTemplateDefinitionDAL))
            return null;
        if (fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberName == MemberName)
            return fTemplateDefinitionDAL.TemplateMainMemberInfo;

        foreach (var MainItem in fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberItems)
        {
            foreach (var item in MainItem.Details)
            {
                if (item.MemberName == MemberName)
                    return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Stores both descriptions, clears the list lookup, and adds one group per member to tbMain in
    /// array order. The first member is built without add/delete buttons and the rest are built
    /// with them.
    /// </summary>
    public void BindData(TemplateDesignerInfoDAL TemplateDesignDAL, TemplateDefinitionDAL TemplateDefinitionDAL)
    {
        fTemplateDesignDAL = TemplateDesignDAL;
        fTemplateDefinitionDAL = TemplateDefinitionDAL;
        fDataLists.Clear();
        DataList acilacak = null;
        for (int i = 0; i < TemplateDesignDAL.MemberPropertiesInfo.Length; i++)
        {
            //member başlık tablo renderi
            acilacak = PrepareMainTable(TemplateDesignDAL.MemberPropertiesInfo[i], i == 0 ? false : true);

            //member kolon doldurması
            BindMasterData(acilacak, TemplateDesignDAL.MemberPropertiesInfo[i], GetTemplateMemberInfo(TemplateDesignDAL.MemberPropertiesInfo[i].MemberName));
        }


    }

    /// <summary>
    /// The list always starts with "..." carrying value "0", followed by one entry per template key
    /// whose text and value are both the key name.
    /// </summary>
    private void FillDropDownList(DropDownList dp, string ValuetoSelect)
    {
        dp.Items.Clear();
        dp.Items.Add(new ListItem("...", "0"));
        if (Dorlevel.Core.RCCoreLib.Assigned(fTemplateDefinitionDAL))
        {
            foreach (TemplateKey item in fTemplateDefinitionDAL.TemplateKeys)
                dp.Items.Add(new ListItem(item.Name, item.Name));
        }
        // Setting SelectedValue to a value missing from a non-empty list throws, so the stored
        // value must be "0" or an existing key name.
        dp.SelectedValue = ValuetoSelect;
    }
    /// <summary>
    /// Writes the chosen value into the first column with a matching name. For the main member,
    /// that is in MemberItems[RowIndex]. For any other member, it is in the item at RowIndex of
    /// each same-named detail under the first main item only.
    /// </summary>
    private void ColumnValueSelected(string MemberColName, string MemberName, int RowIndex, string SelectedValue)
    {
        TemplateMemberItem mainDetailsIteminMTDTDAL;
        TemplateColumnInfo mtfColumn;

        if (fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberName == MemberName)
        {
            mainDetailsIteminMTDTDAL = fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberItems[RowIndex];
            foreach (var item in mainDetailsIteminMTDTDAL.MemberColumns)
            {
                mtfColumn = item;
                if (mtfColumn.Name == MemberColName)
                {
                    mtfColumn.Value = SelectedValue;
                    break;
                }
            }
        }
        else
        {
            mainDetailsIteminMTDTDAL = fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberItems[0];
            foreach (TemplateMemberInfo MTInfoDet in mainDetailsIteminMTDTDAL.Details)
            {
                if (MTInfoDet.MemberName == MemberName)
                {
                    foreach (var item in MTInfoDet.MemberItems[RowIndex].MemberColumns)
                    {
                        mtfColumn = item;
                        if (mtfColumn.Name == MemberColName)
                        {
                            mtfColumn.Value = SelectedValue;
                            break;
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// Returns the edited definition, including every dropdown change and add or delete made so
    /// far.
    /// </summary>
    public TemplateDefinitionDAL GetTemplateDefinitionDAL()
    {
        return fTemplateDefinitionDAL;
    }
    /// <summary>
    /// Looks up the member of the sending list by its MAIN_MEMBER attribute. First throws if no
    /// member matches. The header labels are filled from ColumnCaptions. Each item row's dropdowns
    /// are filled and preset from the bound DataRow.
    /// </summary>
    private void dlMain_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        TemplateMemberPropertiesDAL myPropDAL = fTemplateDesignDAL.MemberPropertiesInfo
            .Where(x => x.MemberName == (sender as DataList).Attributes[MAIN_MEMBER].ToString())
            .First();

        string[] strCaptions = ColumnCaptions[myPropDAL.MemberName] as string[];

        switch (e.Item.ItemType)
        {
            case ListItemType.Header:
                for (int i = 0; i < strCaptions.Length; i++)
                    (e.Item.FindControl("mc" + i.ToString()) as Dorlevel.WEB.UI.RCLabel).Text = strCaptions[i];
                break;
            case ListItemType.Item:
            case ListItemType.AlternatingItem:
                // The ID is rebuilt from Items.Count, which relies on that count matching the row
                // number the template used when it created the dropdowns. Column i of the DataRow
                // supplies the preset value.
                for (int i = 0; i < myPropDAL.ColumnPOPNames.Length; i++)
                    FillDropDownList(e.Item.FindControl(myPropDAL.MemberName + (sender as DataList).Items.Count.ToString() + DROP_DOWN_NAME + i.ToString()) as DropDownList, ((e.Item.DataItem as DataRow))[i].ToString());
                break;
        }
    }
}

/// <summary>
/// Item template used by the designer's lists. The header draws caption labels. Each item draws
/// dropdowns, optionally with add and delete buttons on both sides. Each instance numbers its items
/// from 0 until ClearRowCount is called.
/// </summary>
public class TemplateDesignerControl : ITemplate
{
    const string DROP_DOWN_NAME = "mdplist";
    const string BTN_ADD_NAME = "btnadd";
    const string BTN_DEL_NAME = "btndel";

    private ListItemType _itemType;
    TemplateMemberPropertiesDAL fPropDAL = null;
    /// <summary>
    /// Only the key for this template's own member is used. Its missing state marks row 0, and each
    /// later item increments it.
    /// </summary>
    Hashtable FMemberRowCounts = null;
    DataList fCurrentList = null;
    /// <summary>
    /// False for the first member, whose rows have no add or delete buttons and whose header has no
    /// button columns.
    /// </summary>
    bool fCanHaveMultipleRows = false;

    public TemplateDesignerControl(ListItemType Type, TemplateMemberPropertiesDAL TPropDAL, bool CanHaveMultipleRows, DataList CurrentList)
    {
        _itemType = Type;
        fPropDAL = TPropDAL;
        fCanHaveMultipleRows = CanHaveMultipleRows;
        FMemberRowCounts = new System.Collections.Hashtable();
        fCurrentList = CurrentList;
    }

    /// <summary>
    /// Must be called before each DataBind, or the row numbers, and so the control IDs and command
    /// arguments, continue from the previous binding.
    /// </summary>
    public void ClearRowCount()
    {
        FMemberRowCounts.Clear();
    }

    /// <summary>
    /// The width is 20 for each button cell and 140 for each column. With three columns and
    /// buttons, that gives 4×20 + 3×140 = 500, and without buttons it gives 420.
    /// </summary>
    private void DrawTableCaptions(Control container)
    {
        Table tblHeader = new Table() { CellPadding = 0, CellSpacing = 0 };
        TableRow tr = new TableRow();
        tr.Attributes["class"] = "DataList";
        TableHeaderCell tcHeaderCell = null;
        Dorlevel.WEB.UI.RCLabel rcl = null;

        int dlWidth = 0;
        if (fCanHaveMultipleRows)
        {
            for (int btncount = 0; btncount < 2; btncount++)
            {
                dlWidth += 20;
                tcHeaderCell = new TableHeaderCell();
                tcHeaderCell.Width = 20;
                rcl = new Dorlevel.WEB.UI.RCLabel() { ID = btncount == 0 ? BTN_ADD_NAME + btncount.ToString() : BTN_DEL_NAME + btncount.ToString() };
                tcHeaderCell.Controls.Add(rcl);
                tr.Cells.Add(tcHeaderCell);
            }

        }

        // Each label gets the column's POP key and the ID "mc" plus its index, which
        // dlMain_ItemDataBound uses to set its text.
        for (int i = 0; i < fPropDAL.ColumnPOPNames.Length; i++)
        {
            dlWidth += 140;
            tcHeaderCell = new TableHeaderCell();
            tcHeaderCell.Width = 140;
            rcl = new Dorlevel.WEB.UI.RCLabel();
            rcl.UIPOPKey = fPropDAL.ColumnPOPNames[i];
            rcl.ID = "mc" + i.ToString();
            tcHeaderCell.Controls.Add(rcl);
            tr.Cells.Add(tcHeaderCell);
        }
        if (fCanHaveMultipleRows)
        {
            for (int btncount = 0; btncount < 2; btncount++)
            {
                dlWidth += 20;
                tcHeaderCell = new TableHeaderCell();
                tcHeaderCell.Width = 20;
                // The "right" suffix keeps these IDs distinct from the left-hand button labels.
                rcl = new Dorlevel.WEB.UI.RCLabel() { ID = (btncount == 0 ? BTN_ADD_NAME + btncount.ToString() : BTN_DEL_NAME + btncount.ToString()) + "right" };
                tcHeaderCell.Controls.Add(rcl);
                tr.Cells.Add(tcHeaderCell);
            }

        }
        tblHeader.Rows.Add(tr);
        tblHeader.Width = dlWidth;
        container.Controls.Add(tblHeader);
    }

    /// <summary>
    /// Only Header and Item are handled. The DataList also uses the item template for alternating
    /// rows, so those rows go through the Item branch too.
    /// </summary>
    public void InstantiateIn(Control container)
    {
        switch (_itemType)
        {
            case ListItemType.Header:
                DrawTableCaptions(container);
                break;
            case ListItemType.Item:
                HtmlTable tblTable = new HtmlTable() { CellPadding = 0, CellSpacing = 0 };
                HtmlTableRow tRow = null;
                HtmlTableCell tCell = null;
                // The first item takes row 0 and each later item takes the next number. This
                // number is embedded in every ID and command argument of the row.
                if (FMemberRowCounts.ContainsKey(fPropDAL.MemberName))
                    FMemberRowCounts[fPropDAL.MemberName] = Convert.ToInt32(FMemberRowCounts[fPropDAL.MemberName]) + 1;
                else
                    FMemberRowCounts[fPropDAL.MemberName] = 0;

                tRow = new HtmlTableRow();
                tRow.Attributes["class"] = "DataListItem";

                DropDownList dp = null;
                ImageButton btn = null;

                double ColumnWidth = 0;

                if (fCanHaveMultipleRows)
                {
                    for (int btncount = 0; btncount < 2; btncount++)
                    {
                        ColumnWidth += 20;
                        tCell = new HtmlTableCell() { Align = "center", Width = "20px" };

                        // When no data source is set, both buttons are drawn. Otherwise the add
                        // button appears only on the last row and delete only when there is more
                        // than one row. For example, with three rows, rows 0 and 1 show delete
                        // only, row 2 shows both, and a single row shows add only.
                        if (Dorlevel.Core.RCCoreLib.NotAssigned(fCurrentList.DataSource) ||
                            (btncount == 0 && ((DataRow[])(fCurrentList.DataSource)).Length - 1 == Convert.ToInt32(FMemberRowCounts[fPropDAL.MemberName])) ||
                            (btncount == 1 && ((DataRow[])(fCurrentList.DataSource)).Length != 1))
                        {
                            btn = new ImageButton() { ID = fPropDAL.MemberName + (FMemberRowCounts[fPropDAL.MemberName]).ToString() + (btncount == 0 ? BTN_ADD_NAME : BTN_DEL_NAME) + btncount.ToString() };
                            btn.ImageUrl = btncount == 0 ? "~/NImages/NButtons/add.gif" : "~/NImages/NButtons/minus_16x16.gif";
                            // The format is "member;btnadd|btndel;row", and dlMain_ItemCommand
                            // splits it on ';'.
                            btn.CommandArgument = fPropDAL.MemberName + ";" + (btncount == 0 ? BTN_ADD_NAME : BTN_DEL_NAME) + ";" + FMemberRowCounts[fPropDAL.MemberName];
                            // The button is disabled on click and then posts back under its own
                            // name.
                            btn.OnClientClick = "this.disabled=true;__doPostBack(this.name,'');";
                            tCell.Controls.Add(btn);
                        }

                        tRow.Cells.Add(tCell);
                    }
                }
                for (int i = 0; i < fPropDAL.ColumnPOPNames.Length; i++)
                {
                    tCell = new HtmlTableCell();
                    tCell.Width = "140px";

                    ColumnWidth += 140;
                    dp = new DropDownList();
                    dp.Width = Unit.Percentage(99);
                    // The ID has the form member, row, "mdplist", column. For example,
                    // "Lines2mdplist0" is the first column of row 2, and the designer builds the
                    // same form to find and focus it.
                    dp.ID = fPropDAL.MemberName + (FMemberRowCounts[fPropDAL.MemberName]).ToString() + DROP_DOWN_NAME + i.ToString();
                    dp.Attributes["MemberCol"] = fPropDAL.ColumnPOPNames[i].ToString();
                    dp.Attributes["MemberName"] = fPropDAL.MemberName;
                    // The row number is stored as an attribute so the selection handler can tell
                    // which item to update without parsing the ID.
                    dp.Attributes["RowCount"] = FMemberRowCounts[fPropDAL.MemberName].ToString();
                    dp.SelectedIndexChanged += new EventHandler(dp_SelectedIndexChanged);
                    // Each change posts back at once, so the selection is written into the
                    // definition right away.
                    dp.AutoPostBack = true;

                    tCell.Controls.Add(dp);
                    tRow.Cells.Add(tCell);
                }
                if (fCanHaveMultipleRows)
                {
                    for (int btncount = 0; btncount < 2; btncount++)
                    {
                        ColumnWidth += 20;
                        tCell = new HtmlTableCell() { Align = "center", Width = "20px" };

                        if (Dorlevel.Core.RCCoreLib.NotAssigned(fCurrentList.DataSource) ||
                            (btncount == 0 && ((DataRow[])(fCurrentList.DataSource)).Length - 1 == Convert.ToInt32(FMemberRowCounts[fPropDAL.MemberName])) ||
                            (btncount == 1 && ((DataRow[])(fCurrentList.DataSource)).Length != 1))
                        {
                            // Same rules as the left-hand buttons, but with a "right" suffix so
                            // the two sets have distinct IDs.
                            btn = new ImageButton() { ID = fPropDAL.MemberName + (FMemberRowCounts[fPropDAL.MemberName]).ToString() + (btncount == 0 ? BTN_ADD_NAME : BTN_DEL_NAME) + btncount.ToString() + "right" };
                            btn.ImageUrl = btncount == 0 ? "~/NImages/NButtons/add.gif" : "~/NImages/NButtons/minus_16x16.gif";
                            btn.CommandArgument = fPropDAL.MemberName + ";" + (btncount == 0 ? BTN_ADD_NAME : BTN_DEL_NAME) + ";" + FMemberRowCounts[fPropDAL.MemberName];
                            btn.OnClientClick = "this.disabled=true;__doPostBack(this.name,'');";
                            tCell.Controls.Add(btn);
                        }

                        tRow.Cells.Add(tCell);
                    }
                }

                tblTable.Rows.Add(tRow);
                // The total width is computed the same way as the header's, so header and item
                // rows line up.
                tblTable.Width = ColumnWidth.ToString() + "px";
                container.Controls.Add(tblTable);
                break;
        }
    }

    /// <summary>
    /// Passes the column POP name, member name, row number and selected value from the dropdown's
    /// attributes to the subscriber, then keeps focus on the dropdown.
    /// </summary>
    void dp_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList dp = sender as DropDownList;
        if (OnColumnSelected != null)
            OnColumnSelected(dp.Attributes["MemberCol"].ToString(), dp.Attributes["MemberName"].ToString(), Convert.ToInt32(dp.Attributes["RowCount"]), dp.SelectedValue.ToString());

        dp.Focus();
    }

    /// <summary>
    /// The designer subscribes its ColumnValueSelected method here, for item templates only.
    /// </summary>
    public ColumnSelected OnColumnSelected { get; set; }
}


/// <summary>
/// Signature used when a column dropdown's value changes. RowIndex is the item's position within
/// its member's list.
/// </summary>
public delegate void ColumnSelected(string MemberColName, string MemberName, int RowIndex, string SelectedValue);
