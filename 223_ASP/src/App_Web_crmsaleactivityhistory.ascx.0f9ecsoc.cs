/*
 * Builds the control tree of the CRMSaleActivityHistory user control and shows one customer's
 * sales activities in a grid inside an UpdatePanel. FrameworkInitialize creates a hidden field for
 * the customer code, a checkbox for viewing all activities, a status radio list inside a group
 * box, and a table cell that hosts the grid. Other parts pass the customer code in through
 * SetData. Each activation, radio change or checkbox change rebuilds the data source filter from
 * that code and the selected status, then rebinds the grid. The checkbox also decides which data
 * model type and grid UI object the grid uses, and a cell button click activates the dpartSaleAct
 * part with the customer code and the button's command name.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// This subclass only builds controls and assigns them to the protected fields of its base
    /// class, NUserControls_NPTemelSet_CRM_CRMSaleActivityHistory; all the behaviour lives in that
    /// base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmsaleactivityhistory_ascx : global::NUserControls_NPTemelSet_CRM_CRMSaleActivityHistory {
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmsaleactivityhistory_ascx() {
            // Points the control at the markup path from which this control tree is laid out.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMSaleActivityHistory.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExtUcHistory() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtUcHistory = @__ctrl;
            @__ctrl.ID = "RcLangBagExtUcHistory";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlinputCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.inputCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "inputCode";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbViewAllSalesActivities() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbViewAllSalesActivities = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbViewAllSalesActivities";
            // AutoPostBack makes each check or uncheck post back at once and raise
            // cbViewAllSalesActivities_CheckedChanged, which refilters the grid and notifies
            // dpartSaleAct.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbViewAllSalesActivities_CheckedChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Only the group's description cell is styled, and it gets italic text.
            __ctrl.Font.Italic = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "A";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "K";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "O";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // This fourth item has an empty value and starts out selected, so a fresh control is
            // at index 3, where InitDataSourceFilters adds no status condition and only the
            // customer filter applies.
            @__ctrl.Value = "";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlRCActivityRdg() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCActivityRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCActivityRdg";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // AutoPostBack together with the SelectedIndexChanged handler wired below means every
            // new selection runs IndexChanged, which refilters and rebinds the grid.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control7(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.IndexChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlRCActivityRdg();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            // The radio list lives in the container panel's inner template, and
            // __BuildControl__control6 builds it when the panel instantiates that template.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control6);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgrpStatus() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpStatus";
            // This is a fixed English caption; DoAddManualLanguageResource also registers resource
            // 928 for GroupCaption on this same group.
            @__ctrl.GroupCaption = "Choose Status";
            this.__BuildControl__control3(@__ctrl.HeaderRowStyle);
            this.__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridColumn";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlinputCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%; height: auto\">\r\n            <tr>\r\n   " +
                    "             <td>\r\n                    "));
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlcbViewAllSalesActivities();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n    " +
                    "            <td style=\"width: 20%\">\r\n                    "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl3;
            __ctrl3 = this.__BuildControldgrpStatus();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n    " +
                    "            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControlGridColumn();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "u";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmsaleactivityhistory_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlRcLangBagExtUcHistory();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlu();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and then the tree is built, so every protected control
            // field is assigned before later lifecycle handlers such as DoFormLoad read them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

/// <summary>
/// A grid user control typed with CRMSatAktGridUI and UICRMSatAktHistoryPOPS. It also implements
/// the data process and data flow interfaces, so a part manager can push a customer code in and
/// read it back out.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(34)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_CRMSaleActivityHistory : Dorlevel.WEB.UserControls.Common.RCXGridUserControl<Dorlevel.UIService.Core.CRM.CRMSatAktGridUI, Dorlevel.POPS.Core.CRM.UICRMSatAktHistoryPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{
	
	protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtUcHistory;
	
	protected System.Web.UI.WebControls.HiddenField inputCode;
	
	protected System.Web.UI.WebControls.CheckBox cbViewAllSalesActivities;
	
	protected Dorlevel.WEB.UI.Editors.RCRadioButtonList RCActivityRdg;
	
	protected Dorlevel.WEB.UI.Common.DGroup dgrpStatus;
	
	protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
	
	protected System.Web.UI.UpdatePanel u;
	
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}
	
	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
	
	public void SetData(params object[] partData) {
		// When RCCoreLib.ValidArray accepts the array, only its first element is used, cast to
		// string; a non-string first element throws InvalidCastException.
		if (Dorlevel.Core.RCCoreLib.ValidArray(partData)) this.ActiveCustomerCode = ((string)(partData[0]));
	}
	
	public object GetData(string dataKey) {
		// Only the key "CustomerCode" is answered, compared case-insensitively, so "customercode"
		// works too; any other key returns null, and a null key throws NullReferenceException.
		if (dataKey.Equals("CustomerCode", System.StringComparison.InvariantCultureIgnoreCase)) return this.ActiveCustomerCode;
		else return null;
	}
	
	/// <summary>
	/// Declares a single data flow entry whose label comes from a language resource.
	/// </summary>
	public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
		System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> dpFlowList = new System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData>();
		dpFlowList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(1394)));
		return dpFlowList;
	}
	
	/// <summary>
	/// The customer code is kept in the inputCode hidden field rather than in a plain field, so it
	/// survives postbacks; SetData writes it and the filters and the dpartSaleAct activation read
	/// it.
	/// </summary>
	private string ActiveCustomerCode {
		get {
			return this.inputCode.Value;
		}
		set {
			this.inputCode.Value = value;
		}
	}
	
	private bool isExternalUser {
		get {
			// The BLL call runs only when the page cache has no value under the user's
			// UserInformationKey plus "isExternalUser", so repeated reads in one page reuse the
			// result. Convert.ToBoolean maps a null result to false.
			return System.Convert.ToBoolean(Dorlevel.WEB.RCWEBCoreLib.GetPageCacheValue<object>(this.Page, this.LogonDetail.UserInformationKey + "isExternalUser", new Dorlevel.WEB.ResultAction<object>(delegate() {
				return this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "IsCurrCRMUserExternal");
			})));
		}
	}
	
	/// <summary>
	/// Rebuilds the grid's filter from the customer code and the selected status. Example: with
	/// code "C1" and index 1 selected, the filter is CARI_KOD = "C1" AND DURUM = "K"; with index 3,
	/// it is only CARI_KOD = "C1".
	/// </summary>
	private void InitDataSourceFilters() {
		// Cleared first, so an empty customer code leaves the data source with no filter at all
		// instead of a filter from an earlier request.
		this.ActiveDataSource.Filters = null;
		if (!this.ActiveCustomerCode.Equals(string.Empty)) {
			Dorlevel.Database.SQLQuery.SQLAndGroup filter = new Dorlevel.Database.SQLQuery.SQLAndGroup();
			filter.Filters.Add(this.GetCustomerFilter());
			// Indexes 0 and 1 compare DURUM with the item value (A or K), index 2 compares
			// GERCEKLESTI with O, and index 3 or no selection adds nothing.
			if ((this.RCActivityRdg.SelectedIndex == 0) || (this.RCActivityRdg.SelectedIndex == 1)) filter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("DURUM", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.RCActivityRdg.SelectedValue));
			else if (this.RCActivityRdg.SelectedIndex == 2) filter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("GERCEKLESTI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.RCActivityRdg.SelectedValue));
			this.ActiveDataSource.Filters = filter;
		}
	}
	
	private Dorlevel.Database.SQLQuery.SQLCondition GetCustomerFilter() {
		return new Dorlevel.Database.SQLQuery.SQLCondition("CARI_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.ActiveCustomerCode);
	}
	
	private Dorlevel.DAL.Core.CRM.CRMParamDal crmParameters = null;
	
	public Dorlevel.DAL.Core.CRM.CRMParamDal CRMParameters {
		get {
			// Loaded on first use through the WCF channel and cached in crmParameters for the life
			// of this instance; because of the as-cast, a result of another type becomes null.
			return Dorlevel.Core.RCCoreLib.Assigned(this.crmParameters) ? this.crmParameters : (this.crmParameters = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal);
		}
	}
	
	/// <summary>
	/// Handles the radio list postback; the filter is rebuilt before DataBind so the grid queries
	/// with the newly selected status.
	/// </summary>
	protected void IndexChanged(object sender, System.EventArgs e) {
		this.InitDataSourceFilters();
		this.Grid.DataBind();
	}
	
	protected void cbViewAllSalesActivities_CheckedChanged(object sender, System.EventArgs e) {
		this.InitDataSourceFilters();
		this.Grid.DataBind();
		// After refiltering, the new checkbox state is sent as the string "True" or "False" to the
		// part named dpartSaleAct through its ViewAllSalesActivities property.
		this.ActiveDPartManager.FindDPart("dpartSaleAct").SetControlPropertyValues(new[] { new Dorlevel.WEB.UI.Part.PropertyParam("ViewAllSalesActivities", this.cbViewAllSalesActivities.Checked.ToString()) });
	}
	
	protected override void DoActivationDataBind() {
		// The filters are set before the base binds, so activation data uses the current customer
		// code and status selection.
		this.InitDataSourceFilters();
		base.DoActivationDataBind();
	}
	
	protected override string GetIUDMTypeName() {
		// This type name is the one returned here; PrepareDSAndGrid sets the data source's
		// DMTypeName separately, to either CRM_UICRMTUMSATAKT or CRM_CRMSATAKTEXTENDED.
		return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKT;
	}
	
	protected override void DoFormLoad(object sender, System.EventArgs e) {
		base.DoFormLoad(sender, e);
		// Limits the grid to 15 rows per page.
		this.ActiveDataSource.PageSize = 15;
		this.Grid.ClickCellButton += new System.EventHandler<System.Web.UI.WebControls.CommandEventArgs>(this.Grid_ClickCellButton);
		// The visibility must be set before PrepareDSAndGrid, which forces the checkbox off when
		// it is hidden, so external users always get the non-"all" data model.
		this.cbViewAllSalesActivities.Visible = !this.isExternalUser;
		this.PrepareDSAndGrid();
		this.Grid.OnColumnSize += new Dorlevel.WEB.UI.Grid.NGrid.OnColumnSizeEvent(this.Grid_OnColumnSize);
		// Runs after PrepareDSAndGrid because the width table is keyed by column names taken from
		// UIObject.GridColumns.
		this.EnsureGridCustomWidthList();
	}
	
	private void Grid_OnColumnSize(Dorlevel.WEB.UI.Grid.NGrid.ColumnSizeEventArgs args) {
		// Hashtable returns null for a missing key, so only listed columns get a width, given in
		// points. Example: the column for SalesActivityName gets Unit.Point(200), while an
		// unlisted column keeps its default.
		if (Dorlevel.Core.RCCoreLib.Assigned(fCustomWidthList[args.DataFieldName])) args.Width = System.Web.UI.WebControls.Unit.Point(((int)(fCustomWidthList[args.DataFieldName])));
	}
	
	private void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e) {
		// A cell button click activates dpartSaleAct with two values: the current customer code
		// first, then the clicked button's CommandName.
		this.ActiveDPartManager.ActivateDPart("dpartSaleAct", new object[] {
                    this.ActiveCustomerCode,
                    e.CommandName});
	}
	
	/// <summary>
	/// Static, so one width table is shared by every instance of this control and is filled only by
	/// the first call of EnsureGridCustomWidthList.
	/// </summary>
	private static System.Collections.Hashtable fCustomWidthList = null;
	
	private void EnsureGridCustomWidthList() {
		// Filled only while the table is unassigned. The keys are the ColumnName of each column
		// found by key name, and the values are widths in points used by Grid_OnColumnSize.
		if (Dorlevel.Core.RCCoreLib.NotAssigned(fCustomWidthList)) {
			fCustomWidthList = new System.Collections.Hashtable();
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "SalesActivityName").ColumnName] = 200;
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "UpdatedSalesActivityMadeToType").ColumnName] = 65;
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "SalesActTypeDescription").ColumnName] = 90;
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "CRMUserName").ColumnName] = 85;
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "PartialDescription").ColumnName] = 330;
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "UpdatedStatus").ColumnName] = 55;
			fCustomWidthList[Dorlevel.Core.UI.POPExtensions.POPfromKeyName(this.UIObject.GridColumns, "FulFilledExpression").ColumnName] = 70;
		}
	}
	
	protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
		base.DoAddManualLanguageResource(sender, e);
		// Items 0 to 3 must exist in the order built by __BuildControl__control7; each one gets
		// its localized Text from resource 42 with the numbers shown.
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.RCActivityRdg.Items[0], new Dorlevel.Core.LanguageResource(42, 184), "Text");
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.RCActivityRdg.Items[1], new Dorlevel.Core.LanguageResource(42, 185), "Text");
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.RCActivityRdg.Items[2], new Dorlevel.Core.LanguageResource(42, 334), "Text");
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.RCActivityRdg.Items[3], new Dorlevel.Core.LanguageResource(42, 602), "Text");
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.RCActivityRdg, new Dorlevel.Core.LanguageResource(42, 928), "ToolTip");
		// The same resource 928 serves as the radio list's tooltip and as the status group's
		// caption.
		this.RcLangBagExtUcHistory.AddControlPropRes(this.dgrpStatus, new Dorlevel.Core.LanguageResource(42, 928), "GroupCaption");
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.cbViewAllSalesActivities, new Dorlevel.Core.LanguageResource(42, 1952), "Text");
		this.RcLangBagExtUcHistory.AddObjectPropRes(this.cbViewAllSalesActivities, new Dorlevel.Core.LanguageResource(42, 1953), "ToolTip");
	}
	
	protected override System.Web.UI.ControlCollection GetGridParentControl() {
		// Hands over the GridColumn cell's child collection, so the grid ends up in the last row
		// of the layout table.
		return this.GridColumn.Controls;
	}
	
	private void PrepareDSAndGrid() {
		// The column list is copied from this control's UIObject before Grid.UIObject is replaced
		// below, so the columns stay those of the control's own UI object.
		this.Grid.GridColumnsPOPs = new System.Collections.Generic.List<Dorlevel.Core.UI.NECOPOP>(this.UIObject.GridColumns);
		// A hidden checkbox is forced off, so a value posted for it cannot switch a user onto the
		// all-activities model.
		if (!this.cbViewAllSalesActivities.Visible) this.cbViewAllSalesActivities.Checked = false;
		// When checked, the grid reads CRM_UICRMTUMSATAKT through CRMTumSatAktGridUI; otherwise it
		// reads CRM_CRMSATAKTEXTENDED through CRMSatAktGridUI.
		if (this.cbViewAllSalesActivities.Checked) {
			this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UICRMTUMSATAKT;
			this.Grid.UIObject = new Dorlevel.UIService.Core.CRM.CRMTumSatAktGridUI();
		}
		else {
			this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED;
			this.Grid.UIObject = new Dorlevel.UIService.Core.CRM.CRMSatAktGridUI();
		}
	}
}
#pragma warning restore 1591
