/*
 * Shows web search results for the current customer inside a captioned group panel.
 * FrameworkInitialize builds the markup tree: a DGroup whose inner panel template holds
 * tblGoogleInfo, and that table's single cell holds an empty div with id divGoogleInfo. When the
 * base data-source control calls DrawData, the code fetches the customer's name through InvokeBll
 * using CustomerCode. It then registers a startup script that passes the div id and the
 * JavaScript-encoded name to the client function onGoogleClick. Language resources are registered
 * in DoAddManualLanguageResource and read back in DoAfterLanguageBagReady, so those two overrides
 * depend on that order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using Dorlevel.Core;
using System.Web.Services;
using ASP;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.DM.Core;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()][System.Diagnostics.DebuggerStepThroughAttribute()][System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx : MyCustomer_GoogleInfo {
        
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx() {
            // The app-relative path lets "~/" URLs inside this control, such as the group's
            // ImageURL, resolve against the control's own location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/GoogleInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Sets the width of the group's description cell to a fixed 150 pixels, while the
            // group itself spans 100 percent.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:4px");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The client script finds this div by the id divGoogleInfo. If the id changes here,
            // the id passed in AutoLoadGoogleControl must change with it, or the results have
            // nowhere to render.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div id=\"divGoogleInfo\"/>\r\n        " +
                            "            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblGoogleInfo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Stores the table in the protected field so later code can reach it. The field stays
            // null until this builder runs.
            this.tblGoogleInfo = @__ctrl;
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            @__ctrl.ID = "tblGoogleInfo";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 5;
            this.__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltblGoogleInfo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            // The table is built through a template. Only when the ContainerPanel instantiates
            // InnerTemplate does __BuildControl__control4 run and tblGoogleInfo get assigned.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgGoogleInfo() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgGoogleInfo = @__ctrl;
            // The skin is applied before the explicit properties below, so those assignments win
            // over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgGoogleInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // The caption and description here are only initial text. DoAddManualLanguageResource
            // binds GroupCaption and Description to lrDGCaption and lrDGDesc.
            @__ctrl.GroupCaption = "Arama Motoru Sonuçları";
            @__ctrl.Description = "Bu alanda, web arama motorundan dönen sonuçlar gösterilmektedir.";
            @__ctrl.ImageURL = "~/NImages/CRM/google.png";
            this.__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx __ctrl) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.__BuildControldgGoogleInfo();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

/// <summary>
/// Holds the behaviour behind the markup: the control fields, the language resource wiring, and the
/// client-side search trigger that runs when data is drawn.
/// </summary>
public class MyCustomer_GoogleInfo : Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerInfoDataSourceControl
{
    
    protected System.Web.UI.HtmlControls.HtmlTable tblGoogleInfo;
    
    protected Dorlevel.WEB.UI.Common.DGroup dgGoogleInfo;
    
    /// <summary>
    /// Narrows the inherited Profile to DefaultProfile with a direct cast, so a context profile of
    /// another type throws InvalidCastException.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Each resource is identified by a numeric pair. The first two cover the group caption and
    /// description; the third covers the search caption.
    /// </summary>
    private readonly LanguageResource lrDGCaption = new LanguageResource(42, 1991);
    private readonly LanguageResource lrDGDesc = new LanguageResource(42, 1992);
    
    private readonly LanguageResource lrMusterimAra = new LanguageResource(42, 2002);
    
    /// <summary>
    /// Kept in ViewState so the resolved caption survives postbacks. Before any assignment, it
    /// returns an empty string rather than null.
    /// </summary>
    private string capMusterimAra
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capMusterimAra"]) ? ViewState["capMusterimAra"].ToString() : string.Empty);
        }
        set
        {
            ViewState["capMusterimAra"] = value;
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base registration runs first, then this control adds its own property and code
        // resources to the same bag.
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtender.AddObjectPropRes(dgGoogleInfo, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgGoogleInfo, lrDGDesc, "Description");

        // Registers the search caption under the code key MusterimAra in group lGrp. This is what
        // makes it available when the bag is ready.
        LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("MusterimAra", lrMusterimAra);
    }
    
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Reads the caption only after the bag is ready. Reading it earlier would depend on the
        // registration above not yet being resolved.
        capMusterimAra = LanguageBagExtender.GetCaption(lrMusterimAra);
    }

    void CreateHTMLButton()
    {
        HtmlTableRow tr = new HtmlTableRow();
        HtmlTableCell td = new HtmlTableCell();
        HtmlButton btn = new HtmlButton();

        tblGoogleInfo.Rows.Insert(0, tr);                       //0.Sıraya insert edilir.
        tr.Cells.Add(td);
        td.Controls.Add(btn);

        string customerName = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", new object[] { CustomerCode }).ToString();

        btn.InnerText = capMusterimAra;
        btn.Attributes.Add("class", "AspButton");
        btn.Attributes.Add("onclick", "onGoogleClick('divGoogleInfo', '" + HttpUtility.JavaScriptStringEncode(customerName) + "');");
    }

    void AutoLoadGoogleControl()
    {
        // If InvokeBll returns null, the ToString call throws NullReferenceException and no script
        // is registered.
        string customerName = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", new object[] { CustomerCode }).ToString();
        
        // JavaScriptStringEncode escapes quotes and backslashes, so a name like O'Brien becomes
        // O\'Brien and stays inside the single-quoted argument. The key "loadGoogleControl" with
        // the page type means a second registration in the same request adds nothing. The final
        // true wraps the call in script tags.
        ScriptManager.RegisterStartupScript(Page, Page.GetType(), "loadGoogleControl","onGoogleClick('divGoogleInfo', '" + HttpUtility.JavaScriptStringEncode(customerName) + "');", true );
    }

    
    public override void DrawData()
    {
        // The base drawing runs first; the search script is registered afterwards for every
        // DrawData call, including postbacks that redraw.
        base.DrawData();

        AutoLoadGoogleControl();        
    }
}
