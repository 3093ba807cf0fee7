/*
 * Declares a Web Forms page that supplies the customer-code-2 UI, POPS and DAL types to a generic
 * reporting base page and sets its master page, title and event validation in the constructor.
 */
using Dorlevel.WEB.WebForms.Core.Common;


[global::Dorlevel.WEB.UI.BWFModuleAttribute(5)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(5)]
public partial class NPTemelSet_Cari_CariKod2 : TSReportingGroupWPage<global::Dorlevel.UIService.Core.Customer.CustomerCode2UI, global::Dorlevel.POPS.Customer.CustomerCode2POPS, global::Dorlevel.DAL.Core.Customer.CustomerCode2DAL>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{

    public NPTemelSet_Cari_CariKod2()
    {
        // The master page is set in the constructor because ASP.NET only accepts a MasterPageFile
        // change up to the PreInit stage.
        this.MasterPageFile = "~/NMasterPages/SimpleWPage.master";
        this.Title = "Untitled Page";
        this.EnableEventValidation = false;
    }
}
