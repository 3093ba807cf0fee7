/*
 * Purchase waybill page built on the invoice container page. After the base load, it hooks the
 * action band and the document combo. The action band collects local actions from
 * DoBindLocalActions, each named after a public method of this class. Which actions appear depends
 * on the detail part p reports as active. Consume takes a hashtable carrying a waybill number and
 * opens it in "lm" or "m", chosen by IsNetlite. One caption resource is stored in ViewState once
 * languages load and is also bound to the page and two parts.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System;
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.DAL.Common;


[BWFModuleAttribute(1)]
[BWFProgramAttribute(4)]


public class PurchaseWaybill : InvoiceContainerPage, IConsume, ICodeDefinition
{
    protected LanguageBagExtender RcLangBagExt;
    protected ActionsBand actBand;
    protected RCComboBox cmbDocs;
    protected RCDPartASCX n;
    protected RCDPartASCX lm;
    protected RCDPartASCX m;
    protected RCDPartShowMessage ErrorMsg;
    protected RCDPartASCX d;
    protected RCDPartASCX c;
    protected RCDPartASCX y;
    protected RCDPartASCX i;
    protected RCDPartManager p;
    protected UpdatePanel u;
    protected System.Web.UI.WebControls.Panel l;

    /// <summary>
    /// Shared by DoAfterLanguageBagReady and DoAddManualLanguageResource, so the page caption, the
    /// PAGE_CAP code resource and the lm and m captions all show the same text.
    /// </summary>
    private readonly LanguageResource pageCaption = new LanguageResource(1, 1749);

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Event subscriptions on a page do not survive a postback, so both handlers are attached
        // again on every load.
        base.DoFormLoad(sender, e);
        actBand.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(actBand_OnGetActions);
        cmbDocs.SelectedIndexChanged += new EventHandler(cmbDocs_SelectedIndexChanged);
    }

    void cmbDocs_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The selected value is taken as a page name. For example, a value of "SalesWaybill"
        // redirects to "SalesWaybill.aspx" resolved against this page.
        Response.Redirect(ResolveUrl(cmbDocs.SelectedValue + ".aspx"));
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    private void actBand_OnGetActions(List<UIAction> actions)
    {
        // Appends to the list it is given, so actions added before this handler stay in place.
        actions.AddRange(BindLocalActions());
    }

    private void AddActionData(List<UIAction> ActionList, string FunctionName, bool CausesValidation, string DescLR)
    {

        UIActionData fAction = new UIActionData(FunctionName)
        {
            Description = new StringCaptionResource(DescLR),
            CausesValidation = CausesValidation
        };
        ActionList.Add(new UILocalAction(fAction));
    }

    private void AddActionData(List<UIAction> ActionList, string FunctionName, bool CausesValidation, LanguageResource DescLR)
    {
        UIActionData fAction = new UIActionData(FunctionName)
        {
            Description = DescLR,
            CausesValidation = CausesValidation
        };
        ActionList.Add(new UILocalAction(fAction));
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Starts from the base actions. While part "n" is active it offers NewInvoice; otherwise
        // it offers NLDVInvoice, which switches to "n". ClearCurrentInvoice is always added, and
        // RelatedDocuments only when not IsNetlite.
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());

        if (p.ActiveDPartID == "n")
            AddActionData(actionList, "NewInvoice", false, new LanguageResource(1, 1095));
        else
            AddActionData(actionList, "NLDVInvoice", false, new LanguageResource(1, 2151));// Numarası veile fatura

        AddActionData(actionList, "ClearCurrentInvoice", false, new LanguageResource(1, 1674));

        if (!IsNetlite)
            AddActionData(actionList, "RelatedDocuments", false, new LanguageResource(1, 2544));
        return actionList;
    }

    public void NewInvoice()
    {
        Response.Redirect(ResolveUrl(CodeLinkPageFactory.GetNavigateURLForNewRecord(Invoice.PURCHASE_WAYBILL_CODE)));
    }

    public void NLDVInvoice()
    {
        p.ActivateDPart("n");
    }

    public void ClearCurrentInvoice()
    {
        // With "n" active, this reloads the same path; AbsolutePath leaves out the query string.
        // Otherwise it goes to the new-record URL, just as NewInvoice does.
        if (p.ActiveDPartID == "n")
        {
            Response.Redirect(Request.Url.AbsolutePath);
        }
        else
        {
            Response.Redirect(ResolveUrl(CodeLinkPageFactory.GetNavigateURLForNewRecord(Invoice.PURCHASE_WAYBILL_CODE)));
        }
    }

    public void RelatedDocuments()
    {
    }

    protected override InvoiceUseType GetDocumentType()
    {
        // Fixes the invoice use type this container works with to purchase waybill.
        return InvoiceUseType.iutPurchaseWayBill;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
    }


    private string PageCaption
    {
        // Yields an empty string instead of the stored value when Assigned() reports the ViewState
        // entry as unset.
        get { return this.ViewState["fPageCaption"].Assigned() ? this.ViewState["fPageCaption"].ToString() : string.Empty; }
        set { this.ViewState["fPageCaption"] = value; }
    }

    #region LanguageBagExtender

    /// <summary>
    /// Dil haritasi hazir oldugunda gerceklesecek
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        //diller burda yuklu artik
        PageCaption = LanguageBagExtender.GetCaption(pageCaption);
    }

    /// <summary>
    /// Form icerisindeki detay asc x sayfalarının manuel olarak cagrilmasi
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Registers PAGE_CAP under a group named "Langs", using the shared caption resource.
        LangGrp rcLangGrp = RcLangBagExt.AddGroup("Langs");

        rcLangGrp.AddCodeRes("PAGE_CAP", pageCaption);


        // The page's ContainerCaption and the Caption of lm and m are bound to the same resource.
        RcLangBagExt.AddControlPropRes(Page as RCPage, pageCaption, "ContainerCaption");
        RcLangBagExt.AddControlPropRes(lm, pageCaption, "Caption");
        RcLangBagExt.AddControlPropRes(m, pageCaption, "Caption");
    }


    #endregion LanguageBagExtender

    public override void SetInterfaces()
    {

    }

    /// <summary>
    /// Only the purchase waybill code is reported, so this page answers for that single code.
    /// </summary>
    /// <summary>
    /// A find-record link carries only the waybill number, under the purchase waybill code; it opens that waybill.
    /// </summary>
    public void Consume(System.Collections.Hashtable ht)
    {
        // Does nothing unless both the table and its entry under the purchase waybill code are
        // assigned. The entry's text is used as the waybill number, and no customer code is
        // passed.
        if (RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[Invoice.PURCHASE_WAYBILL_CODE]))
            ActivateNewInvoiceDPart(ht[Invoice.PURCHASE_WAYBILL_CODE].ToString(), null);
    }

    /// <summary>
    /// Holds exactly one key, the same code Consume reads from the hashtable.
    /// </summary>
    public string[] Keys { get { return new string[] { Invoice.PURCHASE_WAYBILL_CODE }; } }

    void ActivateNewInvoiceDPart(string docNumber, string custCode)
    {
        // Netlite mode opens "lm" and other modes open "m". Both receive the document number and
        // the customer code through ActivateDPart.
        string currentPart = IsNetlite ? "lm" : "m";
        p.ActivateDPart(currentPart, docNumber, custCode);
    }
}
