using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.Object.Catalog;
using Dorlevel.WEB.Page.Catalog;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.Object;
using Dorlevel.WEB.Page;
using Dorlevel.WEB.Page.Core;
using Dorlevel.WEB.Object.Static;
using Dorlevel.WEB.UI._Report;
using Dorlevel.WEB.UI.Menu;
using Dorlevel.WEB.Object.Systems;
using Dorlevel.Data;
using Dorlevel.Core.SystemsMaintenance.Localization;
using Dorlevel.WEB.Page.Slip;
using Dorlevel.WEB.Object.Slip;
using Dorlevel.WEB.Object.Static.Slip;
using Dorlevel.WEB.UI.Report;
using Dorlevel.WEB.UI.PostIt;
using Dorlevel.WEB.Page.Report;
using Dorlevel.WEB.Page.Slip.SpecificSlips;
using Dorlevel.WEB.UI.Button;
using Dorlevel.WEB.Object.WebReports;
using Dorlevel.WEB.Page.ContinuousProcess;
using Dorlevel.WEB.UI._ContinuousProcess;
using Dorlevel.WEB.UI.Container;
using Dorlevel.Data.OpenSifir;
using System.Data.SqlTypes;
using Dorlevel.WEB.Page.Systems;
using Dorlevel.Data.CrossPlatformData;
using Dorlevel.WEB.Page.Catalog.CatalogVariantGeneratePage;
using Dorlevel.WEB.Page.Systems.FastingLama;
using Dorlevel.WEB.Object.Wechat;
using Dorlevel.WEB.Page._3rdParty.Alxacore;
using Dorlevel.CalculationsMRP;
using Dorlevel.Catalog.Custom;
using Dorlevel.WEB.Object.ERPStarterPackage.Sector;
using Dorlevel.WEB.Object.ERPStarterPackage.Empyrean;
using Dorlevel.WEB.UI.DynamicData;
using CatalogConst = Dorlevel.Catalog.Catalogs.Code.Core.InventoryItemCosts;
using Dorlevel.WEB.UI.TemplateBuilders;
using Dorlevel.WEB.UI.TemplateBuilders.Steps;
using Dorlevel.Data.Cloud;
using Dorlevel.Data.Systems;
using Dorlevel.Data.Story;
using Dorlevel.WEB.Page.CheckPromissoryNotes;


[BWFProgram(6)]
[BWFModule(9)]
public partial class NPTemelSet_CPN_CustomerCheck_IssuedToGuaranteeSlip : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.TSSlipBusinessPage
{

    /// <summary>
    /// The page caption comes from resource 1350 of the check and promissory notes module.
    /// </summary>
    protected override Dorlevel.Core.LanguageResource ContainerCaption
    {
        get
        {
            return new LanguageResource((int)ModuleType.Checkpromissorynotes, 1350);
        }
    }


    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // The markup gives the part only the placeholder caption "[]"; this binds its Caption to
        // resource 113 of the check and promissory notes module, after the base registrations run.
        LangBag.AddControlPropRes(this.dpCusCheckIssuedGuaranteeSlip, new LanguageResource((int)ModuleType.Checkpromissorynotes, 113), "Caption");
    }

    /// <summary>
    /// PM is the part manager declared in the markup.
    /// </summary>
    protected override RCDPartManager DoGetActiveDPM()
    {
        return PM;
    }

    /// <summary>
    /// This is the manager's only part, the same one its ActiveDPartID "CCRS" names.
    /// </summary>
    protected override RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCusCheckIssuedGuaranteeSlip;
    }

    /// <summary>
    /// Supplies the catalog code key under which slip numbers for customer checks issued as
    /// guarantee are generated.
    /// </summary>
    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE;
    }
}
