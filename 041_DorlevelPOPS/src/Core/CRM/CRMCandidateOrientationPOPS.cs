using Dorlevel.Core.LanguageDictionary;
using Dorlevel.Core.Resources.Script;
using Dorlevel.Core.Settings;
using Dorlevel.Dal;
using Dorlevel.Dal.Settings;
using Dorlevel.Dal.Settings.TableSettings;
using Dorlevel.POPS.Core.Sys;
using Dorlevel.POPS.Settings;
using Dorlevel.Workflow;
using Dorlevel.Core.UI;
using Dorlevel.Core.Resources.Message;
using Dorlevel.Core.UI.Interface;
using Dorlevel.POPS.Core.SchemaSys;
using Dorlevel.Core.CommonTypes;
using Dorlevel.NEOFilter.Convert;
using Dorlevel.Core;
using Dorlevel.NECOCatalog.Common;
using Dorlevel.NECOCatalog.Catalogs.Settings;
using Dorlevel.POPS.Core.SchemaSys.DataSources;
using Dorlevel.Core.Web.WebServices;
using Dorlevel.Core.Resources.WebService;
using Dorlevel.Core.UI.Designer;
using Dorlevel.Core.LicenseProvider;
using Dorlevel.Core.Encryption.Base;
using TenantSettings = Dorlevel.POPS.Core.ClientSys.Tenant.TenantSettings;
using Dorlevel.POPS.Core.CRM.Funnel;
using Dorlevel.POPS.Core.CRM.CandOpp;
using Dorlevel.POPS.Core.CRM.Opportunity;
using Dorlevel.POPS.Core.CRM.Candidate;


namespace Dorlevel.POPS.Core.CRM
{
    public class CRMCandidateOrientationPOPS : CRMBaseOrientationPOPS
    {
        protected override void DoInit()
        {
            // Shared orientation setup runs first, so this override only adds the new-owner popup
            // on top of it.
            base.DoInit();
            NECOPOPForInput candOppNewOwner = new NECOPOPForInput();
            // The popup's captions come from the CRM module's language resources selected by this
            // pair.
            candOppNewOwner.LanguageResource = new Dorlevel.Core.LanguageResource(42, 1234);
            // Anything that looks up this popup must use this exact name.
            this.Add("CandOppNewOwner", candOppNewOwner);
        }
    }
}
