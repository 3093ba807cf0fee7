using Dorlevel;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using System.Web;

public partial class NPTemelSet_CRM_CustRepresantRel : CRMBusinessPage {
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangExt;
    protected global::Dorlevel.WEB.UI.ActionsBand PageAction;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPartGrid;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPartInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager RCDPartManagerCust;
    protected global::System.Web.UI.UpdatePanel u;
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
}
