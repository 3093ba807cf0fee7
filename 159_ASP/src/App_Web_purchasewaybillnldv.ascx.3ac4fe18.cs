/*
 * Shows a grid of records built from the NLDVAIRS grid UI and POPS types, and turns clicks on grid
 * cell buttons into part activations or page redirects. DoFormLoad sets up the active data source
 * and the grid, then hooks three grid events: column sizing, column visibility and cell button
 * clicks. Column visibility depends on the hosting page's IsNetlite flag, which is also read on
 * every button click. The grid is placed inside the table cell d, which GetGridParentControl
 * returns. The ASP subclass builds the child controls, including d, inside FrameworkInitialize, so
 * d exists before anything asks for the grid's parent collection.
 */
using System.Collections;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System.Web.UI.WebControls;
using System;
using System.Web;
using System.Web.Caching;
using System.Collections.Generic;
using Dorlevel.WEB.WebForms;
using System.Web.SessionState;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Grid;
using System.Web.UI;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;


/// <summary>
/// Grid user control that also implements IDataProcess and IDualDataProcess, so it can be handled
/// like the other data parts.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(4)]
[Dorlevel.WEB.UI.BWFModuleAttribute(1)]
public class PurchaseWaybillNLDV : Dorlevel.WEB.UserControls.Common.RCXGridUserControl<Dorlevel.UIService.Core.Invoice.NLDVAIRSGridUI, Dorlevel.POPS.Core.Invoice.NLDVAIRSPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess {
    
    /// <summary>
    /// Set by __BuildControlRcLangBagExt and added as the first child of the control tree.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// Set by __BuildControlinputCode, which also marks it with type "hidden" and the ID
    /// "inputCode".
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlInputHidden inputCode;
    
    /// <summary>
    /// Table cell that hosts the grid. GetGridParentControl hands out its Controls, and
    /// __BuildControld gives it a colspan of 3 and a width of 100%.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTableCell d;
    
    /// <summary>
    /// Casts the context profile directly, so an InvalidCastException is thrown if the profile is
    /// not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Direct cast as well, so it throws if the running application instance is not
    /// ASP.global_asax.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    private void DataBindToGrid() {
    }
    
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        // The base load runs first, and every setting below is applied after it.
        base.DoFormLoad(sender, e);
        this.ActiveDataSource.PageSize = 0;
        // After an insert or an update, the data source refreshes the current record.
        this.ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
        this.ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
        this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.NLDVAIRSGRID_DM;
        // Builds a new list from UIObject.GridColumns, so adding or removing columns on the grid
        // does not change the UI object's list. The column objects themselves are still shared.
        this.Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(this.UIObject.GridColumns);
        this.Grid.AllowFiltering = true;
        this.Grid.AllowSorting = true;
        this.Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        this.Grid.Height = System.Web.UI.WebControls.Unit.Percentage(100);
        // The three subscriptions are made on each DoFormLoad call, so each call adds one more
        // handler per event.
        this.Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        this.Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
        this.Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
    }
    
    /// <summary>
    /// Gives fixed pixel widths to exactly two data fields and leaves every other column at the
    /// width already carried in args. For example, "CARI_ISIM" gets 200 px, "CARIACIK1" gets 100
    /// px, and any other field keeps its width. The == comparison is ordinal and case-sensitive.
    /// </summary>
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args) {
        if ((args.DataFieldName == "CARI_ISIM")) {
            args.Width = System.Web.UI.WebControls.Unit.Pixel(200);
        }
        else if ((args.DataFieldName == "CARIACIK1")) {
            args.Width = System.Web.UI.WebControls.Unit.Pixel(100);
        }
    }
    
    /// <summary>
    /// Only hides columns and never sets Hidden to false. When IsNetlite is not true, no column is
    /// touched.
    /// </summary>
    private void Grid_OnColumnVisible(NBoundField ugc) {
        if (((this.Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceContainerPage).IsNetlite == true)) {
            string dataField = ugc.DataField;
            // The column is hidden when RCCoreLib.isInList returns true for its data field against
            // the listed invoice field constants. These cover delivery, free gift, general
            // discounts 2 and 3, descriptions 1 to 10, rounding, FX, salesman, project, discount
            // descriptions, condition, excise and approval fields.
            if (Dorlevel.Core.RCCoreLib.isInList(dataField, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DELIVERY_DATE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_FREE_GIFT_TOTAL, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT2_TOTAL, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT3_TOTAL, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_SUBINVOICE_COST2, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DELIVERY_CURRENT_ACCOUNT, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION1, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION2, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION3, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION4, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION5, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION6, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION7, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION8, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION9, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DESCRIPTION10, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_FREE_GIFT_VAT, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_ROUNDING, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_SALES_CONDITION, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_FX_TYPE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_FX_TOTAL, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_SALESMAN_CODE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT2_RATE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_GENERAL_DISCOUNT3_RATE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_PROJECT_CODE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_PROJECT_DESCRIPTION, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DISCOUNT1_DESCRIPTION, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DISCOUNT2_DESCRIPTION, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_DISCOUNT3_DESCRIPTION, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_CONDITION_CODE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_CONDITION_DESCRIPTION, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_EXCISE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_APPROVAL_TYPE, Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceConsts.InvoiceFields.DATAFIELD_APPROVAL_NUMBER)) {
                ugc.Hidden = true;
            }
            
        }
        
    }
    
    private void Grid_ClickCellButton(object sender, CommandEventArgs e) {
        // Handles every cell button click by passing the sender and arguments straight on.
        this.GridClickCellButton(sender, e);
    }
    
    private void GridClickCellButton(object sender, CommandEventArgs cmdArgs) {
        // CommandName carries comma-separated values. For example, "A,B" gives ["A","B"]. Every
        // case except DOCUSTOMERTRANS reads both elements, so those cases need at least one comma,
        // or indexing [1] throws.
        string[] commandParams = cmdArgs.CommandName.Split(new char[] { ',' });
        string activateObject;
        // Only SELECTRECORD uses this key: "lm" when the host page reports IsNetlite, otherwise
        // "m".
        if ((this.Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.InvoiceContainerPage).IsNetlite == true) {
            activateObject = "lm";
        }
        else {
            activateObject = "m";
        }
        
        // The argument is upper-cased before the match, so "doPrint" selects the DOPRINT case. Any
        // argument not listed falls through and does nothing.
        switch (cmdArgs.CommandArgument.ToString().ToUpper()) {
            case "SELECTRECORD":
                this.ActiveDPartManager.ActivateDPart(activateObject, commandParams[0], commandParams[1]);
                break;
            case "DOCUSTOMERTRANS":
                // Both entries get the same first command value, one under the customer code key
                // and one under the open-transaction action key.
                System.Collections.Hashtable customerHashtable = new System.Collections.Hashtable(2);
                customerHashtable[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE] = commandParams[0];
                customerHashtable[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.Action.OpenTransaction] = commandParams[0];
                // The one-argument Response.Redirect ends the current response, so nothing after
                // this call runs for the request.
                this.Response.Redirect(this.ResolveUrl(Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE, this.LogonDetail, customerHashtable)));
                break;
            case "DOCHANGEDOCUMENTNUMBER":
                // This case and the next three activate a part under a fixed key ("d", "c", "y" or
                // "i"), passing both command values unchanged.
                this.ActiveDPartManager.ActivateDPart("d", commandParams[0], commandParams[1]);
                break;
            case "DOCHANGECUSTOMERCODE":
                this.ActiveDPartManager.ActivateDPart("c", commandParams[0], commandParams[1]);
                break;
            case "DOCOPY":
                this.ActiveDPartManager.ActivateDPart("y", commandParams[0], commandParams[1]);
                break;
            case "DOWAYBILLINVOICING":
                this.ActiveDPartManager.ActivateDPart("i", commandParams[0], commandParams[1]);
                break;
            case "DOPRINT":
                System.Collections.Hashtable urlParameters;
                // Integer-keyed filter values in a fixed order: 0 is the package segment value as
                // a string, 1 is the purchase waybill use type, and 2 and 3 are the two command
                // values.
                System.Collections.Hashtable filterParemeters = new System.Collections.Hashtable(4);
                filterParemeters[0] = this.LogonDetail.PackageSegmentValue.ToString();
                filterParemeters[1] = Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutPurchaseWayBill;
                filterParemeters[2] = commandParams[0];
                filterParemeters[3] = commandParams[1];
                urlParameters = new System.Collections.Hashtable(1);
                // The filter table is nested under the purchase waybill print code key. That same
                // code also selects the target URL below.
                urlParameters[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_WAYBILL_PRINT_CODE] = filterParemeters;
                this.Response.Redirect(this.ResolveUrl(Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_WAYBILL_PRINT_CODE, this.LogonDetail, urlParameters)));
                break;
        }
    }
    
    protected override System.Web.UI.ControlCollection GetGridParentControl() {
        // Makes the grid a child of cell d instead of this control's root collection. d must
        // already be built by the time this runs.
        return this.d.Controls;
    }
    
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
    }
    
    public void SetData(params object[] partData) {
    }
    
    public object GetData(string dataKey) {
        return null;
    }
}


#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Binds PurchaseWaybillNLDV to its .ascx markup path and builds the markup's controls in code.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_nldv_purchasewaybillnldv_ascx : global::PurchaseWaybillNLDV {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_nldv_purchasewaybillnldv_ascx() {
            // Ties the instance to its markup location. The path is set on every construction,
            // before the initialization flag is checked.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/NLDV/PurchaseWaybillNLDV.ascx";
            if ((global::ASP.nusercontrols_nptemelset_invoice_nldv_purchasewaybillnldv_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_invoice_nldv_purchasewaybillnldv_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Each __BuildControl method creates one control, stores it in the matching protected
        /// field of the base class and sets its ID. The base class code reads these fields
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlinputCode() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.inputCode = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "inputCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControld() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Creates the cell with the "td" tag, so it renders as a table data cell inside the
            // literal row markup.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.d = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "d";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:100%");
            @__ctrl.ColSpan = 3;
            // The cell's only child at build time is a whitespace literal. Controls added later
            // through GetGridParentControl render after it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in render order: the language bag extender, a newline, the hidden
        /// input, the opening table and row markup, cell d, then the closing row and table markup.
        /// Reordering these calls changes the emitted HTML, and d must stay between the row
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_invoice_nldv_purchasewaybillnldv_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2 = this.@__BuildControlinputCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">  \r\n    <tr>\r\n        "));
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControld();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the tree is built, so the parsed children are
            // added to an already initialized control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
