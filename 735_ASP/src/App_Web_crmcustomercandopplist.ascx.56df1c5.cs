/*
 * Shows a customer's candidate and opportunity records in a sortable grid, filters them through
 * two radio lists, and turns grid cell-button clicks into activation of other parts. The customer
 * code is kept in a hidden input. SetData sets it, and GiveDataSourceFilters reads it to rebuild
 * the data source filter whenever SetData runs or a radio list changes. Warning texts are
 * registered in DoAddManualLanguageResource, resolved in DoAfterLanguageBagReady and kept in
 * ViewState, so GetWarnMsgForCandOpp can format them on later postbacks. Column widths come from a
 * static table that is filled once and applied per column through the grid's column-size event.
 */
using System;
using Dorlevel.Core.UI;

/// <summary>
/// CrmCustomerCandOpp class.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(((int)(1)))]
[Dorlevel.WEB.UI.BWFModuleAttribute(((int)(42)))]
public class CrmCustomerCandOpp : Dorlevel.WEB.UserControls.Common.RCXGridUserControl<Dorlevel.UIService.Core.CRM.CRMCariAdayFirsatGridUI, Dorlevel.POPS.Core.CRM.CRMCariAdayFirsatPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataFlow {
    
    /// <summary>
    /// rbListItem_0_LR and rbListItem_1_LR label rbListState items 0 and 1. rbListItemAll_LR is
    /// reused in DoAddManualLanguageResource for item 2 of both radio lists.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource rbListItem_0_LR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(184)));
    
    private readonly Dorlevel.Core.LanguageResource rbListItem_1_LR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(185)));
    
    private readonly Dorlevel.Core.LanguageResource rbListItemAll_LR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(602)));
    
    /// <summary>
    /// candLR and oppLR label rbListType items 0 and 1. This order must match
    /// GiveDataSourceFilters, which uses the selected index itself as the TIP value.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource candLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(106)));
    
    private readonly Dorlevel.Core.LanguageResource oppLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(107)));
    
    private readonly Dorlevel.Core.LanguageResource typeLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(601)));
    
    private readonly Dorlevel.Core.LanguageResource stateLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(151)));
    
    /// <summary>
    /// The five warning resources are registered as code resources in one language group and
    /// resolved to text in DoAfterLanguageBagReady. Each resolved text is then used as a composite
    /// format string with the record code as its only argument.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource qualifiedWarningLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1871)));
    
    private readonly Dorlevel.Core.LanguageResource lostCandWarningLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1872)));
    
    private readonly Dorlevel.Core.LanguageResource lostOppWarningLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1875)));
    
    private readonly Dorlevel.Core.LanguageResource soldCandWarningLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1873)));
    
    private readonly Dorlevel.Core.LanguageResource soldOppWarningLR = new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1874)));
    
    /// <summary>
    /// RcLangBagExt control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// inputCode control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden inputCode;
    
    /// <summary>
    /// rbListType control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbListType;
    
    /// <summary>
    /// dgrpType control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpType;
    
    /// <summary>
    /// rbListState control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbListState;
    
    /// <summary>
    /// dgrpStatus control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpStatus;
    
    /// <summary>
    /// tdGrid control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdGrid;
    
    /// <summary>
    /// u control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel u;
    
    /// <summary>
    /// Static, so the table is shared by every instance of this control in the application domain.
    /// It is built from the column names of whichever instance first runs
    /// EnsureGridCustomWidthList.
    /// </summary>
    private static System.Collections.Hashtable fCustomWidthList = null;
    
    /// <summary>
    /// This and the four warning properties below store their text in ViewState, so the values set
    /// in DoAfterLanguageBagReady survive postbacks. A missing entry reads back as an empty string
    /// rather than null.
    /// </summary>
    private string QualifiedWarning {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["QualifiedWarning"])) ? this.ViewState["QualifiedWarning"].ToString() : string.Empty;
        }
        set {
            this.ViewState["QualifiedWarning"] = value;
        }
    }
    
    private string LostCandWarning {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["LostCandWarning"])) ? this.ViewState["LostCandWarning"].ToString() : string.Empty;
        }
        set {
            this.ViewState["LostCandWarning"] = value;
        }
    }
    
    private string LostOppWarning {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["LostOppWarning"])) ? this.ViewState["LostOppWarning"].ToString() : string.Empty;
        }
        set {
            this.ViewState["LostOppWarning"] = value;
        }
    }
    
    private string SoldCandWarning {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["SoldCandWarning"])) ? this.ViewState["SoldCandWarning"].ToString() : string.Empty;
        }
        set {
            this.ViewState["SoldCandWarning"] = value;
        }
    }
    
    private string SoldOppWarning {
        get {
            return (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["SoldOppWarning"])) ? this.ViewState["SoldOppWarning"].ToString() : string.Empty;
        }
        set {
            this.ViewState["SoldOppWarning"] = value;
        }
    }
    
    /// <summary>
    /// Picks the warning text by status, and for Lost and Sold also by record type, then formats it
    /// with the record code. Any other status leaves msg empty, so string.Format returns an empty
    /// string.
    /// </summary>
    private string GetWarnMsgForCandOpp(string candOppCode, Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus status, Dorlevel.DAL.Core.CRM.CandOppRecordType type) {
        string msg = "";
        switch (status) {
            case Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus.Qualified:
                msg = this.QualifiedWarning;
                break;
            case Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus.Lost:
                msg = ((type == Dorlevel.DAL.Core.CRM.CandOppRecordType.rtCandidate)  
                            ? this.LostCandWarning : this.LostOppWarning);
                break;
            case Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus.Sold:
                msg = ((type == Dorlevel.DAL.Core.CRM.CandOppRecordType.rtCandidate)  
                            ? this.SoldCandWarning : this.SoldOppWarning);
                break;
        }
        // For example, a text of "Record {0} is lost" with code "A12" gives "Record A12 is lost".
        // A text without a placeholder comes back unchanged.
        return string.Format(msg, candOppCode);
    }
    
    /// <summary>
    /// Configures the data source and grid on each load. It wires the cell-button and column-size
    /// handlers and makes sure the width table exists before the grid asks for sizes.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        ((Dorlevel.WEB.UI.BaseRCDataSource)(this.ActiveDataSource)).PageSize = 0;
        ((Dorlevel.WEB.UI.BaseRCDataSource)(this.ActiveDataSource)).AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
        ((Dorlevel.WEB.UI.BaseRCDataSource)(this.ActiveDataSource)).AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
        // Sets the data model type name and copies the UI object's column list into the grid.
        // EnsureGridCustomWidthList depends on that same GridColumns list to resolve column names.
        this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMERCANDOPPUI;
        base.Grid.GridColumnsPOPs = new System.Collections.Generic.List<Dorlevel.Core.UI.NECOPOP>(this.UIObject.GridColumns);
        base.Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        // Handlers are attached on every load. Event subscriptions are not kept across postbacks,
        // so a postback without this line would not raise GridClickCellButton.
        this.Grid.ClickCellButton += new System.EventHandler<System.Web.UI.WebControls.CommandEventArgs>(this.GridClickCellButton);
        ((Dorlevel.WEB.UI.Grid.NGrid)(this.Grid)).AllowSorting = true;
        ((Dorlevel.WEB.UI.Grid.NGrid)(this.Grid)).OnColumnSize += new Dorlevel.WEB.UI.Grid.NGrid.OnColumnSizeEvent(this.Grid_OnColumnSize);
        // Runs after Grid_OnColumnSize is attached, because the handler indexes fCustomWidthList
        // directly and would fail on a null table.
        this.EnsureGridCustomWidthList();
    }
    
    /// <summary>
    /// Overrides a column's width only when the table has an entry for its data field. For example,
    /// the column for key LeadOppDesc gets Unit.Point(180), and columns without an entry keep their
    /// default width.
    /// </summary>
    private void Grid_OnColumnSize(Dorlevel.WEB.UI.Grid.NGrid.ColumnSizeEventArgs args) {
        if (Dorlevel.Core.RCCoreLib.Assigned(fCustomWidthList[args.DataFieldName]))
            args.Width = System.Web.UI.WebControls.Unit.Point(((int)(fCustomWidthList[args.DataFieldName])));
    }
    
    /// <summary>
    /// Fills the table only when it is not yet assigned, so later loads reuse the first set of
    /// widths. Keys are actual column names looked up by key name, and values are widths in points.
    /// </summary>
    private void EnsureGridCustomWidthList() {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(fCustomWidthList)) {
            fCustomWidthList = new System.Collections.Hashtable();
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("LeadOppDesc").ColumnName] = 180;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("SALESLEVELCODEDESC").ColumnName] = 100;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("STATUSASSTRING").ColumnName] = 130;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("CrmUserCode").ColumnName] = 100;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("CrmUserName").ColumnName] = 100;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("MarketingActivityCode").ColumnName] = 95;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("MarketingActivityName").ColumnName] = 150;
            fCustomWidthList[this.UIObject.GridColumns.POPfromKeyName("CAUSEOFLOSSCODEDESC").ColumnName] = 150;
        }
    }
    
    /// <summary>
    /// Tells the base grid control to place the grid inside the tdGrid table cell instead of its
    /// default parent.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl() {
        return this.tdGrid.Controls;
    }
    
    /// <summary>
    /// Reads a comma-separated CommandName whose fields are used as follows: [0] is the record type
    /// as a byte, [1] is the record code, [2] is an extra value passed on to other parts, and [3]
    /// is a status character read only by CHANGERECORD. CommandArgument selects the action.
    /// </summary>
    private void GridClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs cmdArgs) {
        char[] separator = new char[] {
                ','};
        string[] splitCmdArg = cmdArgs.CommandName.Split(separator);
        // Convert.ToByte throws if field 0 is not a number from 0 to 255. A CommandName with fewer
        // fields than a branch reads throws IndexOutOfRangeException.
        Dorlevel.DAL.Core.CRM.DBCandOppRecordType candOppType = new Dorlevel.DAL.Core.CRM.DBCandOppRecordType(Convert.ToByte(splitCmdArg[0]));
        // Uses culture-sensitive ToUpper, so the matching of the case labels below depends on the
        // current culture.
        string subCommand = cmdArgs.CommandArgument.ToString().ToUpper();
        switch (subCommand) {
            case "SELECTRECORD":
                // Opens the candidate or opportunity main part with the customer code and record
                // code. When the matching part is not registered with the manager, nothing
                // happens.
                if ((candOppType.EnumValue == Dorlevel.DAL.Core.CRM.CandOppRecordType.rtCandidate) && Dorlevel.Core.RCCoreLib.Assigned(this.ActiveDPartManager.FindDPart("dpCandMain")))
                    this.ActiveDPartManager.ActivateDPart("dpCandMain", new object[] {
                                this.ActiveCustomerCode,
                                splitCmdArg[1]});
                else if ((candOppType.EnumValue == Dorlevel.DAL.Core.CRM.CandOppRecordType.rtOpportunity) && Dorlevel.Core.RCCoreLib.Assigned(this.ActiveDPartManager.FindDPart("dpOppMain")))
                    this.ActiveDPartManager.ActivateDPart("dpOppMain", new object[] {
                                this.ActiveCustomerCode,
                                splitCmdArg[1]});
                break;
            case "CHANGERECORD":
                // Convert.ToChar(string) throws unless field 3 is exactly one character long.
                Dorlevel.DAL.Core.CRM.DBCRMAdayFirsatStatus status = new Dorlevel.DAL.Core.CRM.DBCRMAdayFirsatStatus(Convert.ToChar(splitCmdArg[3]));
                // Only records whose status maps to Open are passed to an orientation part. Every
                // other status shows a Warn message chosen by GetWarnMsgForCandOpp.
                if (status.EnumValue == Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus.Open) {
                    if ((candOppType.EnumValue == Dorlevel.DAL.Core.CRM.CandOppRecordType.rtCandidate) && Dorlevel.Core.RCCoreLib.Assigned(this.ActiveDPartManager.FindDPart("dpartCandOrient")))
                        this.ActiveDPartManager.ActivateDPart("dpartCandOrient", new object[] {
                                    this.ActiveCustomerCode,
                                    splitCmdArg[1],
                                    splitCmdArg[2]});
                    else if ((candOppType.EnumValue == Dorlevel.DAL.Core.CRM.CandOppRecordType.rtOpportunity) && Dorlevel.Core.RCCoreLib.Assigned(this.ActiveDPartManager.FindDPart("dpartOppOrient")))
                        this.ActiveDPartManager.ActivateDPart("dpartOppOrient", new object[] {
                                    this.ActiveCustomerCode,
                                    splitCmdArg[1],
                                    splitCmdArg[2]});
                }
                else
                    base.WriteMessage(Dorlevel.WEB.UI.WebMessageType.Warn, this.GetWarnMsgForCandOpp(splitCmdArg[1], status.EnumValue, candOppType.EnumValue));
                break;
            // The label spells ACTİVİTY with the dotted capital İ. Culture-sensitive ToUpper
            // produces that letter from "i" under a Turkish culture; under other cultures "i"
            // becomes "I" and this case is not reached.
            case "DOSALEACTİVİTY":
                // Passes fields 2, 1 and 0 in reverse order, unlike the other branches, and
                // without the customer code.
                if (Dorlevel.Core.RCCoreLib.Assigned(this.ActiveDPartManager.FindDPart("dpartSaleAct")))
                    this.ActiveDPartManager.ActivateDPart("dpartSaleAct", new object[] {
                                splitCmdArg[2],
                                splitCmdArg[1],
                                splitCmdArg[0]});
                break;
        }
    }

    /// <summary>
    /// Binds localized texts to radio items by index, so each list must have at least three items
    /// in this order. The group entries let the language bag resolve the warning resources before
    /// DoAfterLanguageBagReady reads them.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        this.RcLangBagExt.AddObjectPropRes(this.rbListState.Items[0], this.rbListItem_0_LR, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rbListState.Items[1], this.rbListItem_1_LR, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rbListState.Items[2], this.rbListItemAll_LR, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rbListType.Items[0], this.candLR, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rbListType.Items[1], this.oppLR, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rbListType.Items[2], this.rbListItemAll_LR, "Text");
        // Group captions and tooltips use resources created inline, because they are not needed
        // anywhere else.
        this.RcLangBagExt.AddControlPropRes(this.dgrpType, new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(732))), "GroupCaption");
        this.RcLangBagExt.AddControlPropRes(this.dgrpStatus, new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(928))), "GroupCaption");
        this.RcLangBagExt.AddControlPropRes(this.rbListType, new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1783))), "ToolTip");
        this.RcLangBagExt.AddControlPropRes(this.rbListState, new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1784))), "ToolTip");
        Dorlevel.WEB.UI.LangGrp lgGroup = this.RcLangBagExt.AddGroup("group");
        lgGroup.AddCodeRes("qualifiedWarning", this.qualifiedWarningLR);
        lgGroup.AddCodeRes("lostCandWarning", this.lostCandWarningLR);
        lgGroup.AddCodeRes("lostOppWarning", this.lostOppWarningLR);
        lgGroup.AddCodeRes("soldCandWarning", this.soldCandWarningLR);
        lgGroup.AddCodeRes("soldOppWarning", this.soldOppWarningLR);
    }
    
    /// <summary>
    /// Resolves each warning resource to its caption once the language bag is ready and copies it
    /// into ViewState for GetWarnMsgForCandOpp.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        this.QualifiedWarning = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.qualifiedWarningLR);
        this.LostCandWarning = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.lostCandWarningLR);
        this.LostOppWarning = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.lostOppWarningLR);
        this.SoldCandWarning = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.soldCandWarningLR);
        this.SoldOppWarning = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.soldOppWarningLR);
    }
    
    /// <summary>
    /// Both radio lists rebuild the filter from the current selections and rebind, so changing
    /// either list keeps the other list's choice.
    /// </summary>
    protected void rbListType_SelectedIndexChanged(object sender, System.EventArgs e) {
        this.GiveDataSourceFilters();
        this.Grid.DataBind();
    }
    
    protected void rbListFilterOptions_SelectedIndexChanged(object sender, System.EventArgs e) {
        this.GiveDataSourceFilters();
        this.Grid.DataBind();
    }
    
    /// <summary>
    /// Always filters on CARI_KOD with ActiveCustomerCode. rbListType index 2 adds no TIP
    /// condition; otherwise index 0 or 1 is compared to TIP. rbListState index 0 adds DURUM = "O",
    /// index 1 adds DURUM &lt;&gt; "O", and index 2 or no selection (-1) adds none. Results are
    /// sorted by TIP, then KOD.
    /// </summary>
    private void GiveDataSourceFilters() {
        Dorlevel.Database.SQLQuery.SQLAndGroup dataSourceFilters = new Dorlevel.Database.SQLQuery.SQLAndGroup();
        dataSourceFilters.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("CARI_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.ActiveCustomerCode));
        // When rbListType has no selection, the index is -1 and is still used as the TIP value.
        if ((this.rbListType.SelectedIndex != 2))
            dataSourceFilters.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("TIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rbListType.SelectedIndex));
        if ((this.rbListState.SelectedIndex == 0))
            dataSourceFilters.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("DURUM", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "O"));
        else if ((this.rbListState.SelectedIndex == 1))
            dataSourceFilters.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("DURUM", Dorlevel.Database.SQLQuery.SQLOperator.NotEqual, "O"));
        ((Dorlevel.WEB.UI.BaseRCDataSource)(this.ActiveDataSource)).Filters = dataSourceFilters;
        ((Dorlevel.WEB.UI.BaseRCDataSource)(this.ActiveDataSource)).Orders = new Dorlevel.Database.SQLQuery.SQLColumnSort[] {
                new Dorlevel.Database.SQLQuery.SQLColumnSort("TIP"),
                new Dorlevel.Database.SQLQuery.SQLColumnSort("KOD")};
    }

    /// <summary>
    /// Stored in a hidden input, so the customer code is posted back with the form and is available
    /// to filters and part activation on later requests.
    /// </summary>
    public string ActiveCustomerCode {
        get {
            return this.inputCode.Value;
        }
        set {
            this.inputCode.Value = value;
        }
    }
    
    /// <summary>
    /// partData[0] is the customer code. The optional partData[1] selects the type list: "C"
    /// selects index 0, and any other non-null value selects index 1. Filters are rebuilt here but
    /// the grid is not rebound.
    /// </summary>
    public void SetData(params object[] partData) {
        if (Dorlevel.Core.RCCoreLib.ValidArray(partData)) {
            // A non-string first element makes this cast throw InvalidCastException.
            this.ActiveCustomerCode = ((string)(partData[0]));
            if ((partData.Length >= 2) && Dorlevel.Core.RCCoreLib.Assigned(partData[1]))
                this.rbListType.SelectedIndex = ((partData[1].ToString() == "C") ? 0 : 1);
            this.GiveDataSourceFilters();
        }
    }
    
    /// <summary>
    /// Only the "CustomerCode" key is answered, compared case-insensitively. Any other key returns
    /// null.
    /// </summary>
    public object GetData(string dataKey) {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return this.ActiveCustomerCode;
        else
            return null;
    }
    
    /// <summary>
    /// Builds a one-root tree of labels. Resource 1771 holds 1772. Under 1772 are two nodes, 1773
    /// and 1777, each with three leaves, followed by two leaves, 1781 and 1782.
    /// </summary>
    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
        System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> dPartFlowList = new System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData>();
        Dorlevel.WEB.UI.Common.PFVData parentParentSelf = new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1771))));
        Dorlevel.WEB.UI.Common.PFVData parentSelf = new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1772))));
        Dorlevel.WEB.UI.Common.PFVData self = new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1773))));
        self.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1774)))));
        self.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1775)))));
        self.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1776)))));
        parentSelf.Childs.Add(self);
        // self is reused for the second node, which is safe only because the first node was
        // already added to parentSelf.
        self = new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1777))));
        self.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1778)))));
        self.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1779)))));
        self.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1780)))));
        parentSelf.Childs.Add(self);
        parentSelf.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1781)))));
        parentSelf.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(((int)(42)), ((int)(1782)))));
        parentParentSelf.Childs.Add(parentSelf);
        dPartFlowList.Add(parentParentSelf);
        return dPartFlowList;
    }
}
