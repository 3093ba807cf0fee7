using System;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.Diagnostics;

[global::Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[global::Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
public class NUserControls_NPTemelSet_Budget_BudgetInfo : global::Dorlevel.WEB.UI.RCBusinessUserControl {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCBudgetCodelbl;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCBudgetCodeTxt;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCBudgetNamelbl;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCBudgetNameTxt;
    
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    private int FBudgetId {
        get {
            return RCCoreLib.Assigned(this.ViewState["FBid"]) ? Convert.ToInt32(this.ViewState["FBid"]) : -1;
        }
        set {
            this.ViewState["FBid"] = value;
        }
    }

    private BudgetStatus BudgetStatus {
        get {
            return (BudgetStatus)Convert.ToByte(this.ViewState["BudgetStatus"]);
        }
        set {
            this.ViewState["BudgetStatus"] = Convert.ToByte(value);
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        RCLangBagExt.AddControlPropRes(RCBudgetCodelbl, new LanguageResource(42, 1826), "Text");
        RCLangBagExt.AddControlPropRes(RCBudgetNamelbl, new LanguageResource(42, 1827), "Text");
    }

    public void SetBudgetInfo(string BudgetCode, string BudgetName, BudgetStatus BStatus) {
        RCBudgetCodeTxt.Text = BudgetCode;
        RCBudgetNameTxt.Text = BudgetName;
        BudgetStatus = BStatus;
    }

    public void SetBudgetInfo(int BudgetId, string BudgetCode, string BudgetName, BudgetStatus BStatus) {
        FBudgetId = BudgetId;
        RCBudgetCodeTxt.Text = BudgetCode;
        RCBudgetNameTxt.Text = BudgetName;
        BudgetStatus = BStatus;
    }

    public string BudgetCode {
        get {
            return RCBudgetCodeTxt.Text;
        }
    }

    public string BudgetName {
        get {
            return RCBudgetNameTxt.Text;
        }
    }

    public int BudgetId {
        get {
            return FBudgetId;
        }
    }
}

namespace ASP {
    using System;
    using Dorlevel.DAL.Core.Budget;
    using Dorlevel.Core;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetinfo_ascx : global::NUserControls_NPTemelSet_Budget_BudgetInfo {
        
        private static bool __initialized;

        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_budget_budgetinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_budgetinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_budgetinfo_ascx.@__initialized = true;
            }
        }

        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCBudgetCodelbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            base.RCBudgetCodelbl = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "RCBudgetCodelbl";
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCBudgetCodeTxt() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            base.RCBudgetCodeTxt = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "RCBudgetCodeTxt";
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCBudgetNamelbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            base.RCBudgetNamelbl = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "RCBudgetNamelbl";
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCBudgetNameTxt() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            base.RCBudgetNameTxt = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "RCBudgetNameTxt";
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetinfo_ascx __ctrl) {
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)
                    (__ctrl));
            
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.__BuildControlRCLangBagExt();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td colspan=\"2\" style=\"height: 5px\">\r\n        </" +
                        "td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 110px\">\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.__BuildControlRCBudgetCodelbl();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <" +
                        "/td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3 = this.__BuildControlRCBudgetCodeTxt();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <" +
                        "/td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 110px\">\r\n            "));
            
            Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.__BuildControlRCBudgetNamelbl();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <" +
                        "/td>\r\n        <td>\r\n            "));
            
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl5 = this.__BuildControlRCBudgetNameTxt();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <" +
                        "/td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRCLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            base.RCLangBagExt = @__ctrl;
            
            @__ctrl.ID = "RCLangBagExt";
            
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
