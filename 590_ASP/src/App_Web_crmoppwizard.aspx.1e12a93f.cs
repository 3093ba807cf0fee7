/*
 * Sets up a CRM opportunity import wizard page in two layers. The first class plugs into the
 * generic wizard base by naming the record type, the rights check type and the target columns,
 * with the lookup lists each column offers. The ASP class builds the page around it. Its
 * constructor records the page's virtual path and, once per application domain, a shared list of
 * file dependencies. FrameworkInitialize then builds the control tree under the CRM wizard master
 * page, registers those dependencies and turns on request input validation.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using System;
using System.Web.SessionState;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Wizard;
using Dorlevel.WEB.WebForms.Core;

/// <summary>
/// Fills in the three wizard hooks below; the wizard behaviour lives in the generic base, which is
/// closed over the opportunity UI and POPS types.
/// </summary>
[BWFProgram(81)]
[BWFModule(42)]
public class NPTemelSet_CRM_CRMOppWizard : CRMWizardPage<CRMOppWizardUI, CRMWizardPOPS, IDOfCRMWizard, CRMFirsatUI, CRMFirsatUIPOPS>, IReadOnlySessionState, IRequiresSessionState
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // A direct cast, so it throws InvalidCastException if the context's profile is some
            // other type.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            // Same cast pattern as Profile, typed to the application's Global.asax class.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override WizardDataType GetRecordType()
    {
        return WizardDataType.Opportunity;
    }
    protected override CRMRightControlType GetRightControlType()
    {
        return CRMRightControlType.OpportunityRight;
    }
    protected override MatchedColumns GetMatchedColumns()
    {
         // The four lookups are read once, before the list is built, and each supplies a pair of
         // Items and Values arrays to one column.
         ItemValuePair crmUsers = GetCrmUsers();
        ItemValuePair crmActivities = GetMarketingActivities();
        ItemValuePair saleLevels = GetSalesLevels();
        ItemValuePair lossCause = GetLossCauses();
        // Each column gets a name, a type name string, a flag, a label and optional choice arrays.
        // typeof(short).ToString() gives "System.Int16", for example. The flag is false for the
        // first six columns and true for the other nine.
        MatchedColumns matched = new MatchedColumns
        {
            new MatchedColumn("FIRSATKOD",typeof(string).ToString(),false,"Fırsat Kodu"),
            new MatchedColumn("CARI_KOD",typeof(string).ToString(),false,"Müşteri Kodu"),
            new MatchedColumn("CRMKULKOD",typeof(string).ToString(),false,"Fırsat Sahibi", crmUsers.Items, crmUsers.Values),
            new MatchedColumn("PAZAKTKOD", typeof(string).ToString(), false,"Pazarlama Aktivitesi", crmActivities.Items, crmActivities.Values),
            new MatchedColumn("D_YEDEK1",typeof(DateTime).ToString(),false,"Tahmini Kapanış Tarihi" ),
            new MatchedColumn("SATASAMAKOD",typeof(short).ToString(),false,"Satış Aşama Kodu", saleLevels.Items, saleLevels.Values),
            new MatchedColumn("KAYIPNEDENKOD",typeof(string).ToString(),true,"Kayıp Nedeni", lossCause.Items, lossCause.Values),
            new MatchedColumn("KAPANISTARIHI", typeof(DateTime).ToString(),true,"Kapanış Tarihi"),            
            new MatchedColumn("OLASILIK",typeof(double).ToString(),true,"Olasılık",new[] {"10","20","30","40","50","60","70","80","90","100"},new[]{"10","20","30","40","50","60","70","80","90","100"}),
            new MatchedColumn("SATISDEGER",typeof(double).ToString(),true,"Satış Değeri"),
            new MatchedColumn("ACIKLAMA",typeof(string).ToString(),true,"Açıklama"),
            new MatchedColumn("DOVIZTIPI",typeof(byte).ToString(),true,"Döviz Tipi"),
            new MatchedColumn("DOVSATISDEGER",typeof(double).ToString(),true,"Döviz Satış Değeri"),
            new MatchedColumn("GIZLI",typeof(char).ToString(),true,"Gizli",new []{"Evet","Hayır"},new[]{"E","H"}),
            new MatchedColumn("KAYITDEGTIP",typeof(char).ToString(),true,"Kayıt Düzeltme Tipi",new []{"Okuma/Yazma","Okuma"},new[]{"W","R"})
            
        };
        // Returns a new list on each call, holding 15 columns.
        return matched;
    }

}

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmoppwizard_aspx : global::NPTemelSet_CRM_CRMOppWizard, System.Web.IHttpHandler {
        
        private static bool @__initialized;

        private static object @__fileDependencies;
        
        public nptemelset_crm_crmoppwizard_aspx() { 
            this.AppRelativeVirtualPath = @"~/NPTemelSet/CRM/CRMOppWizard.aspx";
            // A static flag means the dependency array is built only by the first instance, and
            // later instances reuse the stored result.
            if ((global::ASP.nptemelset_crm_crmoppwizard_aspx.@__initialized == false)) {

                // The array size must match the 26 assignments below; a larger size would leave
                // null entries.
                string[] dependencies = new string[26];
                dependencies[0] = ((string)("~/NMasterPages/Main.master"));
                dependencies[1] = ((string)("~/NMasterPages/Basic.master"));
                dependencies[2] = ((string)("~/NMasterPages/Header.master"));
                dependencies[3] = ((string)("~/NPTemelSet/CRM/CRMOppWizard.aspx"));
                dependencies[4] = ((string)("~/NMasterPages/Core/CRM/CRMWizard.master"));
                dependencies[5] = ((string)("~/NUserControls/NPCommon/RCColumnMatchingControl.ascx.cs"));
                dependencies[6] = ((string)("~/NUserControls/NPCommon/SearchEditor.ascx.cs"));
                dependencies[7] = ((string)("~/NMasterPages/Core/CRM/CRMWizard.master.cs"));
                dependencies[8] = ((string)("~/NUserControls/footer.ascx.cs"));
                dependencies[9] = ((string)("~/NPTemelSet/CRM/CRMOppWizard.aspx.cs"));
                dependencies[10] = ((string)("~/NUserControls/UserShortCutMenu.ascx"));
                dependencies[11] = ((string)("~/NMasterPages/Main.master.cs"));
                dependencies[12] = ((string)("~/NMasterPages/Header.master.cs"));
                dependencies[13] = ((string)("~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs"));
                dependencies[14] = ((string)("~/NUserControls/footer.ascx"));
                dependencies[15] = ((string)("~/NUserControls/NPCommon/RCColumnMatchingControl.ascx"));
                dependencies[16] = ((string)("~/NUserControls/CollapsibleUserShortCutMenu.ascx"));
                dependencies[17] = ((string)("~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs"));
                dependencies[18] = ((string)("~/NUserControls/NPCommon/NTF/MiniNotifier.ascx"));
                dependencies[19] = ((string)("~/NUserControls/NPCommon/TALNEVIASettings.ascx.cs"));
                dependencies[20] = ((string)("~/NUserControls/ImageHeader.ascx.cs"));
                dependencies[21] = ((string)("~/NMasterPages/Basic.master.cs"));
                dependencies[22] = ((string)("~/NUserControls/NPCommon/TALNEVIASettings.ascx"));
                dependencies[23] = ((string)("~/NUserControls/ImageHeader.ascx"));
                dependencies[24] = ((string)("~/NUserControls/NPCommon/SearchEditor.ascx"));
                dependencies[25] = ((string)("~/NUserControls/UserShortCutMenu.ascx.cs"));
                // The wrapped result is stored in a static field so that FrameworkInitialize can
                // attach it to every instance.
                global::ASP.nptemelset_crm_crmoppwizard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmoppwizard_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 works out to roughly 347 days (30000000 /
            // 86400).
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Fills the cphCustom1 content template with a single line break. The page itself adds no
        /// markup into the master's placeholder.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor @__parserAccessor = 
				((System.Web.UI.IParserAccessor)(__ctrl));
			@__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        private void __BuildControlTree(global::ASP.nptemelset_crm_crmoppwizard_aspx __ctrl) {
            // This is set during FrameworkInitialize, ahead of PreInit. ASP.NET throws
            // InvalidOperationException if MasterPageFile is changed after PreInit.
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/CRM/CRMWizard.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The builder holds a delegate to __BuildControlContent1, so that content is created
            // only when the master instantiates the cphCustom1 placeholder.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(@__ctrl.__BuildControlContent1));
			System.Web.UI.IParserAccessor @__parserAccessor = 
				((System.Web.UI.IParserAccessor)(__ctrl));
			@__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

			  override protected void FrameworkInitialize() {
				base.FrameworkInitialize();
				// The tree has to exist before the dependencies are attached.
				this.__BuildControlTree(this);
				// Uses the list prepared once in the constructor.
				this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmoppwizard_aspx.@__fileDependencies);
                // This only marks the request. Form, query string and cookie values are checked
                // when they are first read, and suspicious content throws
                // HttpRequestValidationException.
                this.Request.ValidateInput();
			  }
		  
        public override int GetTypeHashCode() {
            // A fixed constant, so every instance of this page type reports the same value.
            return -1005266328;
        }

        /// <summary>
        /// Forwards to Page.ProcessRequest, which runs the full page lifecycle for the request.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
