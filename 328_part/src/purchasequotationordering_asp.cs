/*
 * A filter page for ordering from purchase quotations, built on RQFilterWPage with a UI object, a
 * POPS object and a filter-input type. On creation it sets which optional rows show. On load it
 * wires lookup filters for the request and quotation numbers, and a value-change handler on five
 * criteria editors. Each handler rebuilds a SQL condition string from the current editor texts and
 * rebinds the information display with it. Execution returns success and does nothing else; the
 * three tab captions come from the same three messages that are registered as custom resources.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Classes.Core.RQ;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Core.DAO;
using Dorlevel.Core.UpdateSqlServerSecurity;
using Dorlevel.DAL.Core.DAO;
using Dorlevel.PrintManager;
using Dorlevel.Core.DevExtensions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Panels;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Dorlevel.WEB.WebLib.Session;
using NUserControls;
using Dorlevel.WEB.UI.WebDataGrid;
using Dorlevel.DAL.BaseBMS;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Classes.Core.Invoice;
using Dorlevel.Core.Visual;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using RCINVO00101;
using Dorlevel.UIService.Core.RQ;
using RCRQ;

[BWFModuleAttribute(40), BWFProgramAttribute(7)]
public partial class PurchaseQuotationOrdering : RQFilterWPage<RQPurchaseQuotationOrderingUI, RQPurchaseQuotationOrderingPOPS,
                                                       IFDOfRQPurchaseQuotationOrdering>
{
    #region Controls

    protected RCLabel lblReqNo;
    protected RCTextEdit txtReqNo;
    protected RCLabel lblReqDate;
    protected RCDateTimeEdit dtReqDate;
    protected RCLabel lblQuoNo;
    protected RCTextEdit txtQuoNo;
    protected RCLabel lblQuoDate;
    protected RCDateTimeEdit dtQuoDate;
    protected RCLabel lblQuoCurrAccCode;
    protected RCTextEdit txtQuoCurrAccCode;
    protected NUserControls_NPTemelSet_RQ_RQInformationDisplay infoDisp;
    protected RCLabel lblCloOrdQuo;
    protected RCCheckBox cbCloOrdQuo;
    protected RCLabel lblStaOrdNo;
    protected RCTextEdit txtStaOrdNo;
    protected RCLabel lblOrdDate;
    protected RCDateTimeEdit dtOrdDate;
    protected RCLabel lblProjCode;
    protected RCTextEdit dtProjCode;
    protected HtmlTableRow trProj;
    protected RCLabel lblPaymCode;
    protected RCTextEdit txtPaymCode;
    protected HtmlTableRow trPaym;
    protected RCLabel lblCloNotOrdQuo;
    protected RCCheckBox cbCloNotOrdQuo;
    protected RCLabel lblProjGroup;
    protected RCCheckBox txtProjGroup;

    #endregion

    #region Properties

    /// <summary>
    /// Hides the inherited member with a typed view; the cast throws InvalidCastException if the
    /// context profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Same pattern for the application instance; it throws if Context.ApplicationInstance is not
    /// the site's global_asax type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The three custom codes go into the group of this name.
        const string mTSFilter = "tsfilter";

        var _LanguageBag = LanguageBagExtender.PrepareNewBag(this);
        var grp = _LanguageBag.AddGroup(mTSFilter);

        // custom1 to custom3 carry the same three messages that DoAfterLanguageBagReady puts into
        // TabCaptions, in the same order.
        grp.AddCodeRes("custom1", RCRQ.RQGeneralMessages.GetLanguageResource(RQGeneralMessages.AcknowledgementRequest));
        grp.AddCodeRes("custom2", RCRQ.RQGeneralMessages.GetLanguageResource(RQGeneralMessages.AslildigiTeklifler));
        grp.AddCodeRes("custom3", RCRQ.RQGeneralMessages.GetLanguageResource(RQGeneralMessages.PurchaseQuotationTerms));
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();


        // Indexes 0 to 2 match the three custom tabs reported by GetVisibleCustomTabsCount.
        TabCaptions[0] = LanguageBagExtender.GetCaption(
            RQGeneralMessages.GetLanguageResource(RQGeneralMessages.AcknowledgementRequest));
        TabCaptions[1] = LanguageBagExtender.GetCaption(
            RQGeneralMessages.GetLanguageResource(RQGeneralMessages.AslildigiTeklifler));
        TabCaptions[2] = LanguageBagExtender.GetCaption(
            RQGeneralMessages.GetLanguageResource(RQGeneralMessages.PurchaseQuotationTerms));
    }
    
    /// <summary>
    /// Returns success for any input without reading filterInputData.
    /// </summary>
    protected override RCOperationResult DoExecute(IFDOfRQPurchaseQuotationOrdering filterInputData)
    {
        return RCOperationResult.success;
    }

    /// <summary>
    /// Must stay in step with the three TabCaptions entries set after the language bag is ready.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 3;
    }
    protected override Unit GetPanelWidth()
    {
        return Unit.Pixel(1000);
    }

    protected override bool GetIsReport()
    {
        return false;
    }
    
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Prefills the starting order number from the UI object for the logged-on user and the
        // page's DocumentType.
        txtStaOrdNo.Text = UIObject.GetStartDocumentNo(LogonDetail, DocumentType);
    }
    
    /// <summary>
    /// The use type this page reports as its document type.
    /// </summary>
    protected override InvoiceUseType GetDocumentType()
    {
        return InvoiceUseType.ChangeRequestAcknowledgement;
    }
    
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        #region Lookup Settings

        // Each lookup gets its own filter: the request number looks up purchase requests, and the
        // quotation number uses the page's RQTypeFilter.
        txtReqNo.OnLookUpFilter += txtReqNo_OnLookUpFilter;
        txtQuoNo.OnLookUpFilter += txtQuoNo_OnLookUpFilter;


        // Changing any of these five editors refreshes the information display.
        txtReqNo.ValueChange += txtReqNo_ValueChange;
        dtReqDate.ValueChange += dtReqDate_ValueChange;
        txtQuoNo.ValueChange += txtQuoNo_ValueChange;
        dtQuoDate.ValueChange += dtQuoDate_ValueChange;
        txtQuoCurrAccCode.ValueChange += txtQuoCurrAccCode_ValueChange;

        #endregion
    }

    /// <summary>
    /// All five handlers do the same thing, and they rebuild the filter from every editor rather
    /// than only the one that changed. The display therefore always shows the combined criteria.
    /// </summary>
    void txtQuoCurrAccCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
    }

    void dtQuoDate_ValueChange(object sender, ValueChangeEventArgs e)
    {
        infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
    }

    void txtQuoNo_ValueChange(object sender, ValueChangeEventArgs e)
    {
        infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
    }

    void dtReqDate_ValueChange(object sender, ValueChangeEventArgs e)
    {
        infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
    }

    void txtReqNo_ValueChange(object sender, ValueChangeEventArgs e)
    {
        infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
    }

    /// <summary>
    /// Doubles single quotes so a value stays inside its quoted SQL literal, e.g. AB'C becomes
    /// AB''C; null is returned unchanged.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Each assigned editor adds a fragment that starts with AND, so the result is meant to be
    /// appended to an existing WHERE condition; with nothing assigned it returns an empty string.
    /// Text fields match as contains, and dates match exactly. Example: quotation no Q1 and account
    /// C'7 give " AND FATIRS_NO LIKE '%Q1%'  AND CARI_KODU LIKE '%C''7%' ".
    /// </summary>
    private string GenerateInformationDisplayFilter()
    {
        StringBuilder filter = new StringBuilder();

        if (RCCoreLib.Assigned(txtQuoNo.Text))
        {
            filter.Append(" AND FATIRS_NO LIKE '%" + EscapeSqlValue(txtQuoNo.Text) + "%' ");
        }
        if (RCCoreLib.Assigned(dtQuoDate.Text))
        {
            // The date text is read in the current culture, as the editor shows it, and the literal
            // is written as yyyyMMdd, which SQL Server reads the same under any language setting.
            // Text that does not parse throws FormatException.
            filter.Append(" AND TARIH = '" + DateTime.Parse(dtQuoDate.Text).ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo) + "' ");
        }
        if (RCCoreLib.Assigned(txtReqNo.Text))
        {
            filter.Append(" AND TALEP_NO LIKE '%" + EscapeSqlValue(txtReqNo.Text) + "%' ");
        }
        if (RCCoreLib.Assigned(dtReqDate.Text))
        {
            // Same parsing and yyyyMMdd formatting as the quotation date, compared against the
            // request date column.
            filter.Append(" AND TALEPTARIHI = '" + DateTime.Parse(dtReqDate.Text).ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo) + "' ");
        }
        if (RCCoreLib.Assigned(txtQuoCurrAccCode.Text))
        {
            filter.Append(" AND CARI_KODU LIKE '%" + EscapeSqlValue(txtQuoCurrAccCode.Text) + "%' ");
        }

        return filter.ToString();
    }

    private void txtQuoNo_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        // Quotation lookups use the page's general RQ type filter.
        args.Filter = RQTypeFilter;
    }


    private void txtReqNo_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        // Request lookups are narrowed to the PurchaseRQ use type.
        args.Filter = GetCustomRQTypeFilter(InvoiceUseType.PurchaseRQ);
    }


    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The project row shows only when the parameter is assigned and true. Unboxing to bool
        // throws InvalidCastException if the stored value is not a boolean.
        trProj.Visible = RCCoreLib.Assigned(Parameters[ParameterConstants.ProjectParameter])
            ? (bool)Parameters[ParameterConstants.ProjectParameter] : false;

        // The payment code row follows the UI object's setting for purchase orders under the
        // current logon.
        trPaym.Visible = UIObject.IsPaymentCodeActiveForPurchaseOrders(LogonDetail);
    }
}
