/*
 * Backs the CRM target entry page. On load it fetches two localized warning texts, keeps them in
 * ViewState and then reads the CRM module parameters. If those parameters are absent, the page
 * content is cleared and a modal warning is shown. Otherwise, when product-based targets are
 * enabled, a product target entry user control is added as a part to the page's part manager.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Patterns.DM.Masters;
using Dorlevel.Patterns.DM.Headers;
using Dorlevel.Catalog;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Form;
using Dorlevel.WEB.UI.Wc.Tools;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.Wi.Workspace;

public partial class CRMTargetEntryPage : CRMBusinessPage
{
    private LanguageResource targetEntryCaptionLR = new LanguageResource(42, 721);

    private LanguageResource targetEntryDescLR = new LanguageResource(42, 1478);

    private LanguageResource productBasedTargetEntryCaptionLR = new LanguageResource(42, 1334);

    private LanguageResource productBasedTargetEntryDescLR = new LanguageResource(42, 1479);

    private LanguageResource targetPageCaption = new LanguageResource(42, 721);

    private LanguageResource fNoParameterFound = new LanguageResource(42, 657);

    private LanguageResource fWebmodelWarning = new LanguageResource(187);

    /// <summary>
    /// Kept in ViewState so the text survives postbacks; it falls back to "Warning" when nothing
    /// has been stored yet.
    /// </summary>
    private string WarningWebmodal
    {
        get { return ViewState.GetValue<string>("Info_WebModelWarning", "Warning"); }
        set { ViewState["Info_WebModelWarning"] = value; }
    }

    private string WarningDefineTaxYearParams
    {
        get { return ViewState.GetValue<string>("Info_TaxYearParams", "Warning"); }
        set { ViewState["Info_TaxYearParams"] = value; }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.CRM;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Extends the base parameter key list with the currency key.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Common.Currency");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        List<LanguageResource> resList = new List<LanguageResource>();

        resList.Add(
          fWebmodelWarning
        );

        resList.Add(
           fNoParameterFound
        );

        // The returned strings follow the order of resList, so index 0 is the web modal warning
        // and index 1 is the no-parameter text.
        string[] result = LanguageContext.GetResources(LogonDetail, resList);

        WarningWebmodal = result[0];
        WarningDefineTaxYearParams = result[1];

        // Runs after the warning texts are stored, because the missing-parameter branch displays
        // them.
        checkProductBasedEntry();

    }

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
    }

    private void checkProductBasedEntry()
    {
        // The `as` cast gives null if the channel returns some other type.
        CRMParamDal crmParameters = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

        if (crmParameters.NotAssigned())
        {
            // Removing the existing controls leaves only the warning on the page, and no part is
            // added in this branch.
            this.PanelPageContent.Controls.Clear();
            WebModal.ShowWarning(this.PanelPageContent, WarningWebmodal, WarningDefineTaxYearParams);
        }
        else
        {
            YesNo tc = crmParameters.ProductBaseTarget;

            // Only YesNo.Yes turns product-based entry on; every other value sets it off.
            switch (tc)
            {
                case YesNo.Yes:
                    {
                        isProductBased = true;

                        break;
                    }
                default:
                    {
                        isProductBased = false;

                        break;
                    }
            }
        
            if (isProductBased == true)
            {
                // The part is built with an empty caption and description and loads the CRM
                // product target entry control from the given path.
                dpProductBasedTargetEntry = new RCDPartASCX
                {
                    DPartID = "dpProductBasedTargetEntry",
                    FileName = "~/NUserControls/NPTemelSet/CRM/CRMProductTargetEntry.ascx",
                    Description = "",
                    Caption = ""
                };
                this.targetPartManager.DPartList.Controls.Add(this.dpProductBasedTargetEntry);
            }
           
        }
    }
}
