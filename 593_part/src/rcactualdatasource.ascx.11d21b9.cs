/*
 * Builds a grid for one budget in which each row is a component and each column is a provider data
 * type. Each cell shows a summary of that component's data source, with delete and edit links.
 * SetData stores the budget id, provider type, data-type list and component ids in ViewState, and
 * the language hooks fill a caption table and the message strings. DoActivationDataBind then loads
 * the summary data and draws the header row and the component rows. A delete link leads to a
 * server callback that clears the provider info for one component and data type and returns a
 * script string to the client. SetData must run before binding, because building the table walks
 * over PDTypes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Receives its inputs through SetData and reports its flow list through GetDPartFlowList.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(10)]
[Dorlevel.WEB.UI.BWFModuleAttribute(47)]
public class NUserControls_NPTemelSet_Budget_RCActualDataSource : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.ComponentAPFRegistrationUI, Dorlevel.Core.UI.NoNECOPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow {
   
   
   
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable ActualTable;
    
    protected global::System.Web.UI.WebControls.Button btnHidden;
    
    protected global::AjaxControlToolkit.ModalPopupExtender popupCTSId;
    
    protected global::Dorlevel.WEB.RCCallBackHelper RcHelper;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCTRTblCpLbl;
    
    protected global::System.Web.UI.WebControls.Image Image1;
    
    protected ASP.nusercontrols_nptemelset_budget_ctsprovider_ascx ComponentProvider;
    
    protected global::System.Web.UI.UpdatePanel UpdCTS;
    
    /// <summary>
    /// Typed views of the current context's profile and application instance, hiding the inherited
    /// members of the same name.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Caption table keyed by the byte value of a ProviderDataType. It is created on first read and
    /// kept in ViewState, so the header captions persist across postbacks.
    /// </summary>
    private global::System.Collections.Hashtable DataStrs {
        get {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(this.ViewState["DataStrs"])) {
                this.ViewState["DataStrs"] = new global::System.Collections.Hashtable();
            }
            return this.ViewState["DataStrs"] as global::System.Collections.Hashtable;
        }
        set {
            this.ViewState["DataStrs"] = value;
        }
    }
    
    /// <summary>
    /// Budget to summarise, or -1 when SetData has not stored one.
    /// </summary>
    private int BudgetId {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["BudgetId"]) ? System.Convert.ToInt32(this.ViewState["BudgetId"]) : -1;
        }
        set {
            this.ViewState["BudgetId"] = value;
        }
    }
    
    /// <summary>
    /// Stored as a byte in ViewState and cast back to the enum on read. Actual is the fallback when
    /// nothing is stored.
    /// </summary>
    private Dorlevel.DAL.Core.Budget.ProviderType PType {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["PType"]) ? ((Dorlevel.DAL.Core.Budget.ProviderType)(System.Convert.ToByte(this.ViewState["PType"]))) : Dorlevel.DAL.Core.Budget.ProviderType.Actual;
        }
        set {
            this.ViewState["PType"] = System.Convert.ToByte(value);
        }
    }
    
    /// <summary>
    /// This and the next three strings are localized messages kept in ViewState so that later
    /// requests, such as the delete callback, can read them. Each one returns an empty string when
    /// unset.
    /// </summary>
    private string NoProviderInfo {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["NPI"]) ? this.ViewState["NPI"].ToString() : string.Empty;
        }
        set {
            this.ViewState["NPI"] = value;
        }
    }
    
    private string GroupWarning {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["GW"]) ? this.ViewState["GW"].ToString() : string.Empty;
        }
        set {
            this.ViewState["GW"] = value;
        }
    }
    
    private string DeleteError {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["DeleteError"]) ? this.ViewState["DeleteError"].ToString() : string.Empty;
        }
        set {
            this.ViewState["DeleteError"] = value;
        }
    }
    
    private string DeleteQuestion {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["DeleteQuestion"]) ? this.ViewState["DeleteQuestion"].ToString() : string.Empty;
        }
        set {
            this.ViewState["DeleteQuestion"] = value;
        }
    }

    /// <summary>
    /// Columns of the grid in display order, or null until SetData runs.
    /// </summary>
    private Dorlevel.DAL.Core.Budget.ProviderDataType[] PDTypes {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["PDTypes"]) ? ((Dorlevel.DAL.Core.Budget.ProviderDataType[])(this.ViewState["PDTypes"])) : null;
        }
        set {
            this.ViewState["PDTypes"] = value;
        }
    }
    
    /// <summary>
    /// Optional component filter passed to the summary query. A missing value stays null.
    /// </summary>
    private int[] ComponentIds {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["ComponentIds"]) ? ((int[])(this.ViewState["ComponentIds"])) : null;
        }
        set {
            this.ViewState["ComponentIds"] = value;
        }
    }
    
    /// <summary>
    /// Writes the single header row: a blank cell spanning the number and name columns, then one
    /// caption cell per data type in PDTypes order.
    /// </summary>
    private void PrepareTableHeader() {
        global::System.Web.UI.HtmlControls.HtmlTableRow row = new System.Web.UI.HtmlControls.HtmlTableRow();
        global::System.Web.UI.HtmlControls.HtmlTableCell c;
        // tablodaki ilk hücre
        global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
        // 2 ye yay hücreyi
        cell.ColSpan = 2;
        c = cell;
        c.Attributes["class"] = "stEmpty";
        row.Cells.Add(c);
        foreach (Dorlevel.DAL.Core.Budget.ProviderDataType pdtype in PDTypes) {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell1 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // DataStrs keys are bytes, so the enum value is converted to match. A data type with
            // no caption added in DoAfterLanguageBagReady has no entry to read here.
            cell1.InnerText = DataStrs[System.Convert.ToByte(pdtype)].ToString();
            c = cell1;
            c.Attributes["class"] = "dspdtype";
            row.Cells.Add(c);
        }
        ActualTable.Rows.Add(row);
    }
    
    /// <summary>
    /// Indents a component name by depth, using DepthCount - 1 groups of eight non-breaking spaces.
    /// Depth 1 gives an empty string and depth 3 gives sixteen spaces.
    /// </summary>
    private string GetEmptyString(int DepthCount) {
        string s = string.Empty;
        for (int i = 0; i < (DepthCount - 1); i++)
            s += "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;";
        return s; 
    }
    
    /// <summary>
    /// Adds one row per component in ComponentDSInfo order. Each row holds a running number, an
    /// indented and possibly shortened name, and one cell per data type in the same order as the
    /// header.
    /// </summary>
    private void PrepareTableContent() {
        int colSeq = 1;
        System.Web.UI.HtmlControls.HtmlTableCell cCell = null;
        System.Web.UI.HtmlControls.HtmlTableRow cRow = null;
        Hashtable ht = null;
        Dorlevel.DAL.Core.Budget.DataSourceSummaryInfo dsInfo = null;
        Dorlevel.WEB.UI.Common.RCDBLabel 
            l = null;
        System.Web.UI.HtmlControls.HtmlTable t = null;

        foreach (Dorlevel.DAL.Core.Budget.ComponentAPFRegistrationDAL _compCaprDAL in this.ComponentDSInfo.ComponentAPFDALList) { 
            cRow = new System.Web.UI.HtmlControls.HtmlTableRow();
            // sıra numarası
            System.Web.UI.HtmlControls.HtmlTableCell tableCell = new System.Web.UI.HtmlControls.HtmlTableCell();
            // Numbering starts at 1 and follows list order, not component ids.
            tableCell.InnerText = colSeq.ToString();
            cCell = tableCell;
            cCell.Attributes["class"] = "tnumber";;
            cRow.Cells.Add(cCell);
            // component name
            tableCell = new System.Web.UI.HtmlControls.HtmlTableCell();
            tableCell.Width = "250px";
            cCell = tableCell;
            cCell.Attributes["class"] = "compname";
            cCell.Style.Add(System.Web.UI.HtmlTextWriterStyle.TextAlign, "left");
            // Only the visible name text is HTML-encoded. The indent is raw entity markup, so it
            // must stay outside the encoding.
            string compStr = GetEmptyString(_compCaprDAL.Depth) + System.Web.HttpUtility.HtmlEncode(" " + _compCaprDAL.ComponentName + "(" + _compCaprDAL.ComponentCode + ")");
            // The name may use 38 characters, counting five per depth level beyond the first. At
            // depth 2, a 40-character " Name(Code)" gives 40 + 5 = 45 > 38, so its first 33
            // characters are kept and "..." is appended. The tooltip always carries the full text.
            if (((" " + _compCaprDAL.ComponentName + "(" + _compCaprDAL.ComponentCode + ")").Length) + ((_compCaprDAL.Depth-1) * 5) > 38)
                compStr = GetEmptyString(_compCaprDAL.Depth) + System.Web.HttpUtility.HtmlEncode((" " + _compCaprDAL.ComponentName + "(" + _compCaprDAL.ComponentCode + ")").Substring(0, 38-((_compCaprDAL.Depth-1) * 5))) + "...";
            cCell.Controls.Add(new Dorlevel.WEB.UI.Common.RCDBLabel() { Text = compStr, 
                                                                      Width = Unit.Pixel(250), 
                                                                      ToolTip = _compCaprDAL.ComponentName + "("  + _compCaprDAL.ComponentCode + ")" });
            cRow.Cells.Add(cCell);
            // Only items of type Subsidiary seen by an Admin, Contributor or Owner user get
            // source cells with delete and edit links. Every other row shows the group warning in
            // each data type column.
            if (_compCaprDAL.ComponentGSType == Dorlevel.DAL.Core.Budget.ComponentType.Subsidiary && (_compCaprDAL.UserRole == Dorlevel.DAL.Core.Budget.BudgetUserRole.Admin || 
                _compCaprDAL.UserRole == Dorlevel.DAL.Core.Budget.BudgetUserRole.Contributor || _compCaprDAL.UserRole == Dorlevel.DAL.Core.Budget.BudgetUserRole.Owner)) {
                // Per-component summary table. Its entries are looked up by the ProviderDataType
                // value itself, unlike DataStrs, which is keyed by the byte.
                ht = this.ComponentDSInfo.SummaryInfos[_compCaprDAL.ComponentId] as Hashtable;
                foreach (Dorlevel.DAL.Core.Budget.ProviderDataType pdtype in PDTypes) {
                    tableCell = new System.Web.UI.HtmlControls.HtmlTableCell();
                    tableCell.Width = "260px";
                    tableCell.Align = "left";
                    cCell = tableCell;
                    t = new HtmlTable();
                    t.Attributes["class"] = "tbcompname";
                    t.Rows.Add(new HtmlTableRow());
                    t.Rows[0].Cells.Add(new HtmlTableCell() { Width = "200px", Align = "left" });
                    // The label, anchor and image ids all combine the component id and the
                    // data-type byte, e.g. LblXX12XX3. This keeps them distinct per cell as long
                    // as each component appears once.
                    l = new Dorlevel.WEB.UI.Common.RCDBLabel() { ID = "LblXX" + _compCaprDAL.ComponentId.ToString() + "XX" + System.Convert.ToByte(pdtype) 
                        , Width = Unit.Pixel(170)
                        };
                    l.Font.Italic = true;
                    // Every listed data type needs an entry for this component, because
                    // DescriptionText and ToolTipText are read straight from the result.
                    dsInfo = ht[pdtype] as Dorlevel.DAL.Core.Budget.DataSourceSummaryInfo;
                    l.Text = dsInfo.DescriptionText;
                    l.ToolTip = dsInfo.ToolTipText;
                    t.Rows[0].Cells[0].Controls.Add(l);
                    t.Rows[0].Cells.Add(new HtmlTableCell() { Width = "30px" });
                    // With no provider info the delete link does nothing and shows the disabled
                    // icon with a default cursor. Otherwise it calls DeleteProvider with the
                    // component id and the data-type byte.
                    string deletejs = "\"" + "javascript:void(0);" + "\"";
                    if (dsInfo.PInfoType != Dorlevel.DAL.Core.Budget.ProviderInfoType.None) {
                        deletejs = "\"" + "javascript:DeleteProvider(" + _compCaprDAL.ComponentId.ToString() + "," + System.Convert.ToByte(pdtype) + ");" + "\"";
                    }
                    t.Rows[0].Cells[1].InnerHtml = "<a " +
                                                "id="
                                                + "\"" + "aXX" + _compCaprDAL.ComponentId.ToString() + "XX" + System.Convert.ToByte(pdtype) + "\"" +
                                                " href="
                                                + deletejs +
                                                ">"
                                                + "<img id="
                                                + "\"" + "iXX" + _compCaprDAL.ComponentId.ToString() + "XX" + System.Convert.ToByte(pdtype) + "\"" + 
                                                " src="
                                                + "\"" + (dsInfo.PInfoType == Dorlevel.DAL.Core.Budget.ProviderInfoType.None ? "../../NImages/NButtons/btnDeleteDis.png" : "../../NImages/NButtons/btnDelete.png") + "\""
                                                + "Style="
                                                + "\"" + (dsInfo.PInfoType == Dorlevel.DAL.Core.Budget.ProviderInfoType.None ? "cursor: default" : "cursor: pointer") + "\""
                                                + " /></a>";
                    t.Rows[0].Cells.Add(new HtmlTableCell() { Width = "30px" });
                    // The component name ends up as a single-quoted JavaScript argument inside an
                    // href attribute. It is therefore JavaScript-escaped first, then
                    // percent-encoded, then attribute-encoded. A null name becomes empty.
                    t.Rows[0].Cells[2].InnerHtml = "<a href="
                                                + "\"" + "javascript:showCTSProvider(" + _compCaprDAL.ComponentId.ToString() + "," + System.Convert.ToByte(pdtype) + ",'" + System.Web.HttpUtility.HtmlAttributeEncode(System.Uri.EscapeDataString(System.Web.HttpUtility.JavaScriptStringEncode(_compCaprDAL.ComponentName ?? string.Empty))) + "');" + "\"" + ">"
                                                + "<img src="
                                                + "\"" + "../../NImages/NButtons/edit_16x16.png" + "\""
                                                + "Style="
                                                + "\"" + "cursor: pointer" + "\""
                                                + " /></a>";
                    cCell.Controls.Add(t);
                    cRow.Cells.Add(cCell);
                }
            }
            else 
            {
                // Rows without edit rights get the group warning in every data-type column, so
                // their column count still matches the header.
                foreach (Dorlevel.DAL.Core.Budget.ProviderDataType pdtype in PDTypes) { 
                    tableCell = new System.Web.UI.HtmlControls.HtmlTableCell();
                    tableCell.Width = "260px";
                    tableCell.Align = "left";
                    cCell = tableCell;
                    l = new Dorlevel.WEB.UI.Common.RCDBLabel() { Width = Unit.Pixel(260) };
                    l.Font.Italic = true;
                    l.Text = this.GroupWarning;
                    l.ToolTip = this.GroupWarning;
                    cCell.Controls.Add(l);
                    cRow.Cells.Add(cCell);
                }
            }
            cRow.Cells.Add(cCell);
            ActualTable.Rows.Add(cRow);
            colSeq += 1;
        }
    }
    
    /// <summary>
    /// Localized resources for the seven data-type captions and four messages. They are registered
    /// in DoAddManualLanguageResource and turned into strings in DoAfterLanguageBagReady.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource QUANTITY = new Dorlevel.Core.LanguageResource(623);
    private readonly Dorlevel.Core.LanguageResource PRICE = new Dorlevel.Core.LanguageResource(1713);
    private readonly Dorlevel.Core.LanguageResource AMOUNT = new Dorlevel.Core.LanguageResource(1690);
    private readonly Dorlevel.Core.LanguageResource FIRM_AMOUNT = new Dorlevel.Core.LanguageResource(1692);
    private readonly Dorlevel.Core.LanguageResource FIRM_PRICE = new Dorlevel.Core.LanguageResource(45, 693);
    private readonly Dorlevel.Core.LanguageResource FX_AMOUNT = new Dorlevel.Core.LanguageResource(1691);
    private readonly Dorlevel.Core.LanguageResource FX_PRICE = new Dorlevel.Core.LanguageResource(1714);
    private readonly Dorlevel.Core.LanguageResource NPINFO = new Dorlevel.Core.LanguageResource(45, 700);
    private readonly Dorlevel.Core.LanguageResource DELERR = new Dorlevel.Core.LanguageResource(45, 720);
    private readonly Dorlevel.Core.LanguageResource DELQ = new Dorlevel.Core.LanguageResource(45, 721);
    private readonly Dorlevel.Core.LanguageResource GROUP_WARNING = new Dorlevel.Core.LanguageResource(45, 731);

    /// <summary>
    /// Hooks the delete callback, sets the client function name on the callback helper, and
    /// publishes the localized delete question as a global deleteQuestion variable.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        RcHelper.OnServerCallBack += new EventHandler(RcHelper_OnServerCallBack);
        RcHelper.ClientFunction = "doDeleteProvider";
        // The key check keeps the script block from being emitted twice. The question is
        // JavaScript-encoded because it sits inside a single-quoted literal. It is empty if
        // DeleteQuestion has not been stored yet.
        if(!Page.ClientScript.IsClientScriptBlockRegistered("PrLangs"))
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "PrLangs", "var deleteQuestion = '" + System.Web.HttpUtility.JavaScriptStringEncode(this.DeleteQuestion) + "';", true);
    }

    /// <summary>
    /// Handles a delete request whose client arguments look like "12&amp;3": the component id, then
    /// the data-type byte. The deletion uses the provider type stored by SetData.
    /// </summary>
    private void RcHelper_OnServerCallBack(object sender, EventArgs e) {
        Dorlevel.WEB.CallBackEventArgs serverArgs = (Dorlevel.WEB.CallBackEventArgs)e;
        string ci = serverArgs.ClientArgs;
        // Parsing happens before the try block, so malformed arguments are not caught by the
        // handler below.
        string[] allInfos = ci.Split('&');
        int ComponentId = System.Convert.ToInt32(allInfos[0]);
        Dorlevel.DAL.Core.Budget.ProviderDataType DataType = (Dorlevel.DAL.Core.Budget.ProviderDataType)(System.Convert.ToByte(allInfos[1]));
        // On success both parts are remembered so the reply can name the cleared cell. Any
        // exception clears the id instead, which selects the error reply.
        try {
            UIObject.DeleteAllTermsDataProviderInfo(ComponentId, this.PType, DataType);
            DeletedComponentId = allInfos[0];
            DeletedComponentType = allInfos[1];
        }
        catch {
            DeletedComponentId = string.Empty;
        }
        // The reply is a script string: alert('id&type&no-provider text') on success, or an alert
        // with the delete error message on failure.
        if (DeletedComponentId != string.Empty)
            serverArgs.ReturnArgs = "alert('" + DeletedComponentId + '&' + DeletedComponentType + '&' + NoProviderInfo + "')";
        else
            serverArgs.ReturnArgs = "alert('" + DeleteError + "')";
    }
    
    /// <summary>
    /// Registers the title label caption and, in group CAPS, every resource that
    /// DoAfterLanguageBagReady later reads with GetCaption.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(RCTRTblCpLbl, new Dorlevel.Core.LanguageResource(45, 713), "Text");
        Dorlevel.WEB.UI.LangGrp Caps = this.RcLangBagExt.AddGroup("CAPS");
        Caps.AddCodeRes("Qtty", QUANTITY);
        Caps.AddCodeRes("Price", PRICE);
        Caps.AddCodeRes("Amnt", AMOUNT);
        Caps.AddCodeRes("FAmnt", FIRM_AMOUNT);
        Caps.AddCodeRes("FPrice", FIRM_PRICE);
        Caps.AddCodeRes("FFXAmnt", FX_AMOUNT);
        Caps.AddCodeRes("FFXPrice" , FX_PRICE);
        Caps.AddCodeRes("NPI", NPINFO);
        Caps.AddCodeRes("DELERR", DELERR);
        Caps.AddCodeRes("DELQ", DELQ);
        Caps.AddCodeRes("GW", GROUP_WARNING);
    }
    
    /// <summary>
    /// Turns the resources into strings: data-type captions go into DataStrs, keyed by byte, and
    /// the four messages go into the ViewState properties.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        // Keys are the same byte values the header lookup converts to. The firm and FX data types
        // take the FIRM_ and FX_ captions.
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.Quantity), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(QUANTITY));
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.Amount), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(AMOUNT));
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.Price), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(PRICE));
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.FirmFXAmount), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(FIRM_AMOUNT));
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.FirmFXPrice), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(FIRM_PRICE));
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.FXAmount), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(FX_AMOUNT));
        this.DataStrs.Add(System.Convert.ToByte(Dorlevel.DAL.Core.Budget.ProviderDataType.FXPrice), Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(FX_PRICE));
        this.NoProviderInfo = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(NPINFO);
        this.DeleteError = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(DELERR);
        // ComponentProvider is then given this same Hashtable instance, so both controls read one
        // caption table.
        this.DeleteQuestion = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(DELQ);
        (this.ComponentProvider as NUserControls_NPTemelSet_Budget_CTSProvider).DataStrs = this.DataStrs;
        this.GroupWarning = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(GROUP_WARNING);
    }
    
    /// <summary>
    /// Loads the summary data for the stored budget, provider type, data types and optional
    /// component ids, then draws the table. The header is added before the rows so that it stays
    /// the first row.
    /// </summary>
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        // bileşen veri kaynakları için verileri hazırla
        ComponentDSInfo = this.UIObject.GetComponentSummaryInfoDALs(this.BudgetId, ComponentIds, this.PType, this.PDTypes);
        PrepareTableHeader();
        PrepareTableContent();
    }
    
    /// <summary>
    /// Holds the summary data for the current request only. It is null until DoActivationDataBind
    /// assigns it and is not kept in ViewState.
    /// </summary>
    private Dorlevel.DAL.Core.Budget.ComponentsDataSourceSummaryInfo ComponentDSInfo = null;
    
    /// <summary>
    /// Expects partData in this order: budget id, ProviderType, ProviderDataType array, and an
    /// optional int array of component ids.
    /// </summary>
    public void SetData(params object[] partData) {
        Dorlevel.Core.RCCoreLib.Assert(Dorlevel.Core.RCCoreLib.NotAssigned(partData), Dorlevel.Resource.Common.TextResource.CantBeNull("Part data"));
        this.BudgetId = System.Convert.ToInt32(partData[0]);
        // Cast directly rather than converted, unlike the budget id. The provider type is also
        // forwarded to ComponentProvider.
        this.PType = (Dorlevel.DAL.Core.Budget.ProviderType)partData[1];
        ComponentProvider.PType = this.PType;
        this.PDTypes = (Dorlevel.DAL.Core.Budget.ProviderDataType[])partData[2];
        // An unassigned fourth element leaves ComponentIds null, so no component filter is passed
        // to the summary query.
        this.ComponentIds = Dorlevel.Core.RCCoreLib.Assigned(partData[3]) ? ((int[])(partData[3])) : null;
    }

    /// <summary>
    /// Records the last successful delete of this request, used only to build the callback reply.
    /// </summary>
    private string DeletedComponentId = string.Empty;
    private string DeletedComponentType = string.Empty;
    
    // Tanım Özet Part'larının veri akış listelerini sunan metot.
    public List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
        // Returns a list with one root flow node holding two child nodes, each named by a language
        // resource.
        List<Dorlevel.WEB.UI.Common.PFVData> dataFlowTree = new List<Dorlevel.WEB.UI.Common.PFVData>();
        Dorlevel.WEB.UI.Common.PFVData rasPFVData = new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(45, 695), true);
        rasPFVData.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(45, 846)));
        rasPFVData.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(45, 847)));
        dataFlowTree.Add(rasPFVData);
        return dataFlowTree;
    }
}
