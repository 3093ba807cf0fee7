/*
 * Builds the fixed control tree of the account transaction list user control when the framework
 * initializes it. FrameworkInitialize runs the base setup and then __BuildControlTree, which adds
 * a language bag extender, a hidden account-code field, a client window opener and an update
 * panel, in that order, with whitespace literals between them. The update panel's content comes
 * from a template method that builds a two-row table. The first row holds a nested
 * remaining-amount user control and the second a full-width panel named AccountTransactions. Each
 * named control is stored in an inherited member before it is returned, so code in the base class
 * can reach it. A small factory class elsewhere in the file creates instances through the default
 * constructor.
 */
namespace ASP {
  using System.Web;
  using System.Web.Security;
  using System.Web.SessionState;
  using System.Web.UI;
  using System.Web.UI.HtmlControls;
  using System.Web.UI.WebControls;
  using System.Web.Caching;
  using System.Web.Profile;
  using Infragistics.Web.UI.EditorControls;
  using Infragistics.WebUI.WebDataInput;
  using Dorlevel;
  using Dorlevel.WEB;
  using Dorlevel.WEB.ClientWindow;
  using Dorlevel.WEB.UI;
  using Microsoft.CSharp;
  using System.ComponentModel.Design;
  using System.Web.UI.WebControls.WebParts;
  
  
  /// <summary>
  /// Inherits all behaviour from the code-behind base class and only adds construction of the
  /// markup's control hierarchy.
  /// </summary>
  [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
  public class nusercontrols_nptemelset_customer_acctransactionlist_ascx : global::NUserControls_NPTemelSet_Customer_AccTransactionList {
    
    /// <summary>
    /// Static, so one flag is shared by every instance; only the first constructor call flips it,
    /// and later calls skip the branch.
    /// </summary>
    private static bool @__initialized;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public nusercontrols_nptemelset_customer_acctransactionlist_ascx() {
      // Ties the instance to its markup path, so app-relative URLs ("~/...") inside the control
      // resolve against this location.
      this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccTransactionList.ascx";
      if ((global::ASP.nusercontrols_nptemelset_customer_acctransactionlist_ascx.@__initialized == false)) {
        global::ASP.nusercontrols_nptemelset_customer_acctransactionlist_ascx.@__initialized = true;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
      global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
      @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
      // The inherited member is assigned before the ID is set, so it refers to the same object
      // that is then added to the tree.
      this.LangBag = @__ctrl;
      @__ctrl.ID = "LangBag";
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfAccountCode() {
      global::System.Web.UI.WebControls.HiddenField @__ctrl;
      @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
      this.hfAccountCode = @__ctrl;
      @__ctrl.ID = "hfAccountCode";
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control2(global::Dorlevel.WEB.ClientWindow.ClientWindowOptions @__ctrl) {
      // Sets a property on the options object the opener already owns rather than replacing it.
      @__ctrl.FullScreen = false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlCWOpener() {
      global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
      @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
      this.CWOpener = @__ctrl;
      @__ctrl.ID = "CWOpener";
      // With OpenInNewWindow true, the account info page given below is opened in a separate
      // browser window instead of replacing the current one.
      @__ctrl.OpenInNewWindow = true;
      @__ctrl.PageURL = "~/NPTemelSet/Customer/CustomerInfo/AccountInfo.aspx";
      // Passes the opener's existing WindowOptions instance, so the settings land on the object
      // the opener will actually use.
      this.@__BuildControl__control2(@__ctrl.WindowOptions);
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx @__BuildControlaccRemainingAmount() {
      global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx @__ctrl;
      @__ctrl = new global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx();
      this.accRemainingAmount = @__ctrl;
      // Created with new rather than loaded from markup, the nested user control needs
      // InitializeAsUserControl with the hosting page so it builds its own child controls.
      @__ctrl.InitializeAsUserControl(this.Page);
      @__ctrl.ID = "accRemainingAmount";
      @__ctrl.DisableConsume = true;
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
      global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
      // The "td" tag name makes this cell render as a standard table data cell.
      @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
      global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
      // Whitespace literals around the nested control keep the rendered HTML laid out like the
      // markup; they carry no behaviour.
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
      global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx @__ctrl1;
      @__ctrl1 = this.@__BuildControlaccRemainingAmount();
      __parser.AddParsedSubObject(@__ctrl1);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
      global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
      @__ctrl1 = this.@__BuildControl__control7();
      @__ctrl.Add(@__ctrl1);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
      global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
      @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
      this.@__BuildControl__control6(@__ctrl.Cells);
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Panel @__BuildControlAccountTransactions() {
      global::System.Web.UI.WebControls.Panel @__ctrl;
      @__ctrl = new global::System.Web.UI.WebControls.Panel();
      this.AccountTransactions = @__ctrl;
      // The stylesheet skin is applied before the explicit properties below, so Width and any
      // other set values override the skin's values.
      @__ctrl.ApplyStyleSheetSkin(this.Page);
      @__ctrl.ID = "AccountTransactions";
      @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
      global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
      // At build time the panel holds only whitespace; the transaction content is not created
      // here.
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
      global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
      @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
      ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 99%");
      global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
      global::System.Web.UI.WebControls.Panel @__ctrl1;
      @__ctrl1 = this.@__BuildControlAccountTransactions();
      __parser.AddParsedSubObject(@__ctrl1);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
      global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
      @__ctrl1 = this.@__BuildControl__control10();
      @__ctrl.Add(@__ctrl1);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
      global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
      @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
      this.@__BuildControl__control9(@__ctrl.Cells);
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
      global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
      @__ctrl1 = this.@__BuildControl__control5();
      @__ctrl.Add(@__ctrl1);
      global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
      @__ctrl2 = this.@__BuildControl__control8();
      @__ctrl.Add(@__ctrl2);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblTransactions() {
      global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
      @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
      this.tblTransactions = @__ctrl;
      // Setting TemplateControl lets the table resolve paths relative to this user control, since
      // it was not added through normal parsing.
      @__ctrl.TemplateControl = this;
      @__ctrl.CellPadding = 0;
      @__ctrl.CellSpacing = 0;
      @__ctrl.Width = "100%";
      @__ctrl.ID = "tblTransactions";
      this.@__BuildControl__control4(@__ctrl.Rows);
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
      global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
      global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
      @__ctrl1 = this.@__BuildControltblTransactions();
      __parser.AddParsedSubObject(@__ctrl1);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.UpdatePanel @__BuildControlupAccountTransactions() {
      global::System.Web.UI.UpdatePanel @__ctrl;
      @__ctrl = new global::System.Web.UI.UpdatePanel();
      this.upAccountTransactions = @__ctrl;
      // The template is stored as a builder rather than built now, so the table and its children
      // are only created when the update panel instantiates its content.
      @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
      @__ctrl.ID = "upAccountTransactions";
      // With Always, this panel's content is re-rendered on every asynchronous postback from the
      // page, not only on postbacks from its own triggers.
      @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
      return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_acctransactionlist_ascx @__ctrl) {
      global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
      @__ctrl1 = this.@__BuildControlLangBag();
      global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
      __parser.AddParsedSubObject(@__ctrl1);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
      global::System.Web.UI.WebControls.HiddenField @__ctrl2;
      @__ctrl2 = this.@__BuildControlhfAccountCode();
      __parser.AddParsedSubObject(@__ctrl2);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
      global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl3;
      @__ctrl3 = this.@__BuildControlCWOpener();
      __parser.AddParsedSubObject(@__ctrl3);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
      global::System.Web.UI.UpdatePanel @__ctrl4;
      @__ctrl4 = this.@__BuildControlupAccountTransactions();
      __parser.AddParsedSubObject(@__ctrl4);
      __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
      // The base setup runs first, and the tree is built here so every child control exists before
      // the Init and Load events.
      base.FrameworkInitialize();
      this.@__BuildControlTree(this);
    }
  }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_acctransactionlist_ascx_543f49f9 class returns instances of the dynamic class that is created 
    ///	for fast instantiation of page objects.
    ///</summary>
    internal class FastObjectFactory_app_web_acctransactionlist_ascx_543f49f9 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated, leaving only its static
        /// creation method.
        /// </summary>
        private FastObjectFactory_app_web_acctransactionlist_ascx_543f49f9() {
        }
        
        /// <summary>
        /// Creates an instance of the System.Web.UI.TemplateControl-derived class
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_customer_acctransactionlist_ascx() {
            // Each call returns a fresh instance, and its constructor sets the virtual path before
            // the framework initializes it.
            return new ASP.nusercontrols_nptemelset_customer_acctransactionlist_ascx();
        }
    }
}
