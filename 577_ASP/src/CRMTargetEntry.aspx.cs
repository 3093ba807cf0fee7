/*
 * Code-behind for the CRM target entry page. On load it reads two warning texts into view state
 * and fetches the CRM module parameter. When that parameter is missing, it replaces the page
 * content with a warning. When product-based targets are enabled, it adds a second part for
 * product target entry to the part manager. Language resources for the part captions, descriptions
 * and page caption are registered separately, and those for the product part only if that part
 * already exists.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

[BWFProgram(2)]
[BWFModule(42)]
public class CRMTargetEntryPage : CRMBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    protected LanguageBagExtender rcLangExt;
    protected RCDPartASCX dpTargetEntry;
    protected RCDPartManager targetPartManager;
    protected Panel PanelPageContent;

    private RCDPartASCX dpProductBasedTargetEntry;

    /// <summary>
    /// Caption and description resource pairs; targetEntryCaptionLR and targetPageCaption use the
    /// same numbers.
    /// </summary>
    private readonly LanguageResource targetEntryCaptionLR = new LanguageResource(42, 721);
    private readonly LanguageResource targetEntryDescLR = new LanguageResource(42, 1478);
    private readonly LanguageResource productBasedTargetEntryCaptionLR = new LanguageResource(42, 1334);
    private readonly LanguageResource productBasedTargetEntryDescLR = new LanguageResource(42, 1479);
    private readonly LanguageResource targetPageCaption = new LanguageResource(42, 721);
    private readonly LanguageResource fNoParameterFound = new LanguageResource(42, 657);
    private readonly LanguageResource fWebmodelWarning = new LanguageResource(187);

    private bool isProductBased = false;

    public CRMTargetEntryPage()
    {
    }

    /// <summary>
    /// Stored in ViewState; reads fall back to the text "Warning" until LoadWarningTexts stores a
    /// value.
    /// </summary>
    private string WarningWebmodal
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "Info_WebModelWarning", "Warning"); }
        set { ViewState["Info_WebModelWarning"] = value; }
    }

    private string WarningDefineTaxYearParams
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "Info_TaxYearParams", "Warning"); }
        set { ViewState["Info_TaxYearParams"] = value; }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Keeps the base keys and adds Common.Currency after them.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Common.Currency");
    }

    /// <summary>
    /// Warning texts are loaded before checkProductBasedEntry because its missing-parameter branch
    /// shows them.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        LoadWarningTexts();
        checkProductBasedEntry();
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        rcLangExt.AddControlPropRes(dpTargetEntry, targetEntryCaptionLR, "Caption");
        rcLangExt.AddControlPropRes(dpTargetEntry, targetEntryDescLR, "Description");
        rcLangExt.AddControlPropRes(Page as RCPage, targetPageCaption, "ContainerCaption");
        // dpProductBasedTargetEntry is set only by checkProductBasedEntry when the parameter
        // enables product-based targets; otherwise this step is skipped.
        if (RCCoreLib.Assigned(dpProductBasedTargetEntry))
        {
            rcLangExt.AddControlPropRes(dpProductBasedTargetEntry, productBasedTargetEntryCaptionLR, "Caption");
            rcLangExt.AddControlPropRes(dpProductBasedTargetEntry, productBasedTargetEntryDescLR, "Description");
        }
        LoadWarningTexts();
    }

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
    }

    /// <summary>
    /// The texts come back in the order the resources were added: index 0 is the web model warning,
    /// and index 1 is the missing-parameter text stored as WarningDefineTaxYearParams.
    /// </summary>
    private void LoadWarningTexts()
    {
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(fWebmodelWarning);
        resources.Add(fNoParameterFound);
        string[] texts = LanguageContext.GetResources(LogonDetail, resources);
        WarningWebmodal = texts[0];
        WarningDefineTaxYearParams = texts[1];
    }

    private void checkProductBasedEntry()
    {
        CRMParamDal crmParam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        // Without the parameter, the panel's children, including the part manager, are removed and
        // only the warning is shown; isProductBased stays false.
        if (RCCoreLib.NotAssigned(crmParam))
        {
            PanelPageContent.Controls.Clear();
            WebModal.ShowWarning(PanelPageContent, WarningWebmodal, WarningDefineTaxYearParams);
            return;
        }

        // When ProductBaseTarget is Yes, a part with DPartID dpProductBasedTargetEntry is added
        // after dpTargetEntry in the part list; any other value adds nothing.
        isProductBased = crmParam.ProductBaseTarget == YesNo.Yes;
        if (isProductBased)
        {
            RCDPartASCX productPart = new RCDPartASCX();
            productPart.DPartID = "dpProductBasedTargetEntry";
            productPart.FileName = "~/NUserControls/NPTemelSet/CRM/CRMProductTargetEntry.ascx";
            productPart.Description = "";
            productPart.Caption = "";
            dpProductBasedTargetEntry = productPart;
            targetPartManager.DPartList.Controls.Add(dpProductBasedTargetEntry);
        }
    }
}
