/*
 * Shows a scrollable, borderless grid whose only column is one checkbox per row, with a header
 * checkbox that ticks or clears every row checkbox at once in the browser. At form creation the
 * control registers a page-wide client function, and after each data bind it wires the header
 * checkbox's onclick to that function, passing the header checkbox's client ID. The derived class
 * at the end builds the control tree when the framework initializes the control: an update panel
 * holding a language extender and a div that wraps the grid. The hosting page must implement
 * IInvoiceContainer for the document type lookup to work.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Routing;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Dorlevel.WEB.WebForms.Core;

[global::Dorlevel.WEB.UI.BWFModuleAttribute(1)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
public class WaybillList : global::Dorlevel.WEB.UI.RCBusinessUserControl {

    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;

    protected global::System.Web.UI.WebControls.GridView gv;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divContainer;

    protected global::System.Web.UI.UpdatePanel upItems;

    /// <summary>
    /// Backing store for CurrentData; it stays null until something assigns CurrentData.
    /// </summary>
    private global::System.Data.DataTable fCurrentData;

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Casts the hosting page with "as", so on a page that does not implement IInvoiceContainer the
    /// cast yields null and reading DocumentType throws a NullReferenceException.
    /// </summary>
    private Dorlevel.DAL.Core.Invoice.InvoiceUseType DocumentType {
        get {
            return (Page as Dorlevel.WEB.WebForms.Core.Invoice.Common.IInvoiceContainer).DocumentType;
        }
    }

    /// <summary>
    /// Returns the stored table only when RCCoreLib.Assigned accepts it. Otherwise each read
    /// returns a brand-new empty DataTable, so rows added to that fallback are lost unless the
    /// table is first assigned back through the setter.
    /// </summary>
    private DataTable CurrentData {
        get { return (Dorlevel.Core.RCCoreLib.Assigned(fCurrentData) ? fCurrentData : new DataTable()); }
        set { fCurrentData = value; }
    }

    /// <summary>
    /// Emits a client function that copies the checked state of the checkbox whose ID is passed in
    /// to every checkbox in the first form whose name ends in 'cb_I'.
    /// </summary>
    private void registerCheckAllScript() {
        // The 'cb_I' suffix matches the row checkbox ID set in __BuildControlcbItem, because a
        // nested control's posted name ends with its own ID. The test is by name only, so row
        // checkboxes from other instances of this control on the same form are toggled too.
        string lsScript = @"<script language=""javascript"" type=""text/javascript"">function CheckAllItems(id)
        {
            var x;
            var chkAll = document.getElementById(id);
            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) 
            {
                if(document.forms[0].elements[x]!= null)
                {
                    if (document.forms[0].elements[x].type == 'checkbox')
                    {
                         if(document.forms[0].elements[x].name.endsWith('cb_I')== true)
                          {                            
                             document.forms[0].elements[x].checked = chkAll.checked;           
                          }
                     }
                }   
             }  
        }</script>";
        // The block is keyed on typeof(Page) plus a fixed name, so several instances of this
        // control on one page emit the script only once.
        if (!(Page.ClientScript.IsClientScriptBlockRegistered("CheckAllItemsJs")))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAllItemsJs", lsScript);
    }

    protected override void OnInit(EventArgs e) {
        base.OnInit(e);
        // Hooked in OnInit so the header wiring runs after every bind. This relies on gv already
        // being set by the control tree built in FrameworkInitialize.
        gv.DataBound += new EventHandler(gv_DataBound);
    }

    void gv_DataBound(object sender, EventArgs e) {
        // When no header row was created, as when binding produced no rows and no empty-data
        // header, there is nothing to wire and the handler returns.
        if (gv.HeaderRow == null)
            return;
        // The cast assumes the header template built the checkbox with ID "cbSelectAll"; renaming
        // either side makes FindControl return null and the next line throw.
        CheckBox cbSelectAll = (CheckBox)gv.HeaderRow.FindControl("cbSelectAll");
        // The header checkbox's own ClientID is embedded so the client function can read its
        // checked state. The attribute is added again on each bind because the header row is
        // recreated by every bind.
        cbSelectAll.Attributes.Add("onclick", "javascript:CheckAllItems('" + cbSelectAll.ClientID + "')");
    }

    protected override void DoFormCreate(object sender, System.EventArgs e) {
        base.DoFormCreate(sender, e);
        // Registering here puts the CheckAllItems function on the page before the onclick
        // attribute set in gv_DataBound can call it.
        registerCheckAllScript();
    }

    /// <summary>
    /// This override and the three below only call their base implementations and add no behaviour
    /// of their own.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
    }

    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
    }

    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
    }
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Dorlevel.DAL.Core;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.WebForms.Core.Invoice.Common;
    using Dorlevel.WEB.WebForms.Core;
    using System.Data;
    using System.Web.Caching;
    using System.Web.Configuration;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_waybilllist_ascx : global::WaybillList {
        
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_waybilllist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/WaybillList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_invoice_waybilllist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_invoice_waybilllist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbItem() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID must keep the 'cb_I' suffix the client script filters on, or select-all
            // stops reaching the row checkboxes.
            @__ctrl.ID = "cb_I";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildItemTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControlcbItem();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbSelectAll() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must match the ID looked up in gv_DataBound.
            @__ctrl.ID = "cbSelectAll";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildHeaderTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControlcbSelectAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildSelectField() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder @__tb;
            // The null second argument means the item template extracts no two-way bound values,
            // so the row checkbox state is read from the control itself, not through bound fields.
            @__tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildItemTemplate), null);
            @__ctrl.ItemTemplate = @__tb;
            System.Web.UI.CompiledTemplateBuilder @__tb1;
            @__tb1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildHeaderTemplate));
            @__ctrl.HeaderTemplate = @__tb1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildGridColumns(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildSelectField();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgv() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gv";
            // With auto-generation off, the select column is the only column shown, whatever
            // columns the bound data source has.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.ShowHeader = true;
            this.__BuildGridColumns(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivContainer() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divContainer";
            // The div scrolls its content, so a wide or tall grid is contained inside the
            // control's area.
            @__ctrl.Attributes["style"] = "overflow:auto;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.GridView @__ctrl1 = this.__BuildControlgv();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildUpdatePanelContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.__BuildControlRcLangBagExtender();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControldivContainer();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupItems() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upItems = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tb;
            @__tb = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildUpdatePanelContent));
            @__ctrl.ContentTemplate = @__tb;
            @__ctrl.ID = "upItems";
            // With UpdateMode Always, the panel re-renders on every asynchronous postback on the
            // page, not only on ones it triggers itself.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_invoice_waybilllist_ascx __ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlupItems();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base runs first, then the tree is added as this control's children: update panel
            // → (language extender, div → grid → select column).
            this.__BuildControlTree(this);
        }
    }
}
