/*
 * An ASP.NET user control for a cash receipt tied to a customer account, built on
 * CashReceiptTypeBaseControl. When the code editor changes, or an existing record is shown, it
 * loads that customer's info into ucCurAccInfo and, if a row is found, fills the receipt and slip
 * description fields. When values are read back, it copies the extra editors into the custom info
 * object stored in the row hashtable. It also registers client-side checks that the amount and FX
 * amount are non-zero, hides some dynamic fields based on settings, and lists the fields locked in
 * edit mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Customer;
using Dorlevel.Core.Customer;
using Dorlevel.POPS.Core.Customer;

[BWFProgram(2)]
[BWFModule(6)]

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAcc : CashReceiptTypeBaseControl<KasaCariEkrUI, KasaCariEkrPOPS>
{
    /// <summary>
    /// Sets the group captions of the four panels and the texts of the first three rccbDegissin
    /// items, so that list must hold at least three items.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddControlPropRes(pnlCariInfo, new LanguageResource(6, 1174), "GroupingText");
        LangBag.AddControlPropRes(pnlFis, new LanguageResource(6, 1175), "GroupingText");
        LangBag.AddControlPropRes(pnlDiger, new LanguageResource(6, 1176), "GroupingText");
        LangBag.AddControlPropRes(pnlAciklama, new LanguageResource(6, 1177), "GroupingText");

        LangBag.AddObjectPropRes(rccbDegissin.Items[0], new LanguageResource(6, 341), "Text");
        LangBag.AddObjectPropRes(rccbDegissin.Items[1], new LanguageResource(6, 342), "Text");
        LangBag.AddObjectPropRes(rccbDegissin.Items[2], new LanguageResource(6, 335), "Text");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Subscribed in OnInit so the handler is in place before the info control raises the event
        // during data binding.
        ucCurAccInfo.OnCashInfoDataChanged += new OnCashInfoDataChangedHandler(ucCurAccInfo_OnCashInfoDataChanged);
    }

    private void ucCurAccInfo_OnCashInfoDataChanged(bool RecFound)
    {
        // The info cell is shown only when the info control reports that a record was found, and
        // hidden otherwise.
        if (RecFound)
            tdCurAccInfo.Attributes["style"] = "display:block";
        else
            tdCurAccInfo.Attributes["style"] = "display:none";
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handlers are not kept across postbacks, so this is attached again on every load.
        rcteCode.ValueChange += new ValueChangeHandler(rcteCode_ValueChange);
        // Gives the FX panel the client IDs of the amount editor (rcneTutar) and the FX total
        // editor (rcneDovTut) so it can reach them on the client.
        fxPnl.ResultComponentClientID = JavaScriptHelper.GetControlClientID(rcneTutar);
        fxPnl.FXTotalComponentClientID = JavaScriptHelper.GetControlClientID(rcneDovTut);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // {2} and {3} are filled with "{" and "}" because literal braces would clash with
        // string.Format placeholders; each function marks its value valid only when the parsed
        // editor value is not 0.
        string s = @"function DoValidateAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({0}.value) != 0); {3}";
        s += @"function DoValidateFXAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({1}.value) != 0); {3}";

        s = string.Format(s, JavaScriptHelper.JsToGetDOMObject(rcneTutar), JavaScriptHelper.JsToGetDOMObject(rcneDovTut), "{", "}");

        // The key "js" together with this control's type lets the block be registered only once
        // per page.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "js", s, true);
    }

    #region Helper
    private void LoadCustomerInfo(string CustomerCode)
    {
        ucCurAccInfo.CustomerCode = CustomerCode;
        ucCurAccInfo.BindData();

        // OnCodeRelatedInfoLoaded runs only when the info control produced a row, so an unknown
        // code leaves the descriptions unchanged.
        if (RCCoreLib.Assigned(ucCurAccInfo.InfoDataRow))
            OnCodeRelatedInfoLoaded(ucCurAccInfo.InfoDataRow);
    }
    #endregion

    #region Events
    private void rcteCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        this.LoadCustomerInfo(rcteCode.Text);
    }
    #endregion

    #region Helpers

    private bool IsFXPanelActive()
    {
        return trFxPnl.Visible;
    }

    #endregion

    # region Properties overrides
    protected override void DoGetValuesFromEditor(Hashtable rowValues)
    {
        base.DoGetValuesFromEditor(rowValues);

        // Expects the base call to have left a KasaCariCustomInfoDAL under the custom-info key;
        // its fields are then overwritten from the editors.
        KasaCariCustomInfoDAL cusInfoDAL = (KasaCariCustomInfoDAL)rowValues[CashDataFields.DATAFIELD_CUSTOMINFO];

        cusInfoDAL.Quantity = RCControlHelper.GetRCNEDoubleValue(rcneMiktar);
        cusInfoDAL.CRepCode = RCControlHelper.GetRCTEStringValue(rcteCRap);
        cusInfoDAL.CRepCode2 = RCControlHelper.GetRCTEStringValue(rcteCRap2);
        cusInfoDAL.IntegExplanation = RCControlHelper.GetRCTEStringValue(rcteYevAcik);
        cusInfoDAL.CurAccExplanation = RCControlHelper.GetRCTEStringValue(rcteCHAcik);
        cusInfoDAL.CurAccEffDate = RCControlHelper.GetRCDCDateValue(rcdcEfektifTar);
    }

    protected override void DoSetValuesToEditor(Hashtable rowValues)
    {
        base.DoSetValuesToEditor(rowValues);

        // A new record gets today's cash date as its effective date and a reset info control; an
        // existing record reloads its customer from the stored code.
        if (NewRecordMode)
        {
            rowValues[CashDataFields.DATAFIELD_CHEFFTARIH] = CashDate.Date;
            ucCurAccInfo.NewRecordMode();
        }
        else
        {
            LoadCustomerInfo((string)rowValues[CashDataFields.DATAFIELD_KOD]);
        }
        
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // Only narrows visibility: a field the base already hid stays hidden.
        if (!args.Visible)
            return;

        switch (args.POPObject.POPKey)
        {
            // Both report code fields follow the same setting.
            case "CRepCode":
                args.Visible = UIObject.IsCustomerReportCodeActive();
                break;

            case "CRepCode2":
                args.Visible = UIObject.IsCustomerReportCodeActive();
                break;

            case "IntegExplanation":
                args.Visible = UIObject.IsAccounIntegrationActive();
                break;
        }
    }

    protected override CashReceiptType DoGetCashReceiptType()
    {
        return default(CashReceiptType);
    }

    protected override CariMuh DoGetCustomerLegderCode()
    {
        return default(CariMuh);
    }

    protected override void DoOnCodeRelatedInfoLoaded(DataRow Dr, Hashtable RowValues)
    {
        base.DoOnCodeRelatedInfoLoaded(Dr, RowValues);

        // The name is cut to at most 36 characters and the code to 8; for example, a 50-character
        // name keeps its first 36 characters, while a 5-character code is kept whole.
        string customerName = RCControlHelper.GetDCStringValue(Dr, CashDataFields.CurAcc.DATAFIELD_ISIM).Substring(0, Math.Min(36, RCControlHelper.GetDCStringValue(Dr, CashDataFields.CurAcc.DATAFIELD_ISIM).Length));
        string customerCode = RCControlHelper.GetDCStringValue(Dr, CashDataFields.CurAcc.DATAFIELD_KOD).Substring(0, Math.Min(8, RCControlHelper.GetDCStringValue(Dr, CashDataFields.CurAcc.DATAFIELD_KOD).Length));

        // The description joins the two parts around the literal label " .KODU: ".
        string Description = string.Format("{0} .KODU: {1}", customerName, customerCode);

        RowValues[CashDataFields.DATAFIELD_ACIKLAMA] = Description;

        var resourceList = new List<LanguageResource>();
        // Picks the slip text resource by direction: 188 for input and 189 for output.
        switch (this.InputOutput)
        {
            case IO.Input:
                resourceList.Add(new LanguageResource(6, 188));
                break;
            case IO.Output:
                resourceList.Add(new LanguageResource(6, 189));
                break;
        }
        string[] resourceListArray = LanguageContext.GetResources(LogonDetail, resourceList);

        string slipExp = resourceListArray[0];
        // With multiple cash registers, the cash code is appended, so "X" with cash code "01"
        // becomes "X(01)".
        if (UIObject.IsMultipleCashSupported())
            slipExp = string.Format("{0}({1})", slipExp, CashCode);

        RowValues[CashDataFields.DATAFIELD_CHACIKLAMA] = slipExp;
    }

    /// <summary>
    /// Produced lazily, so each NECOPOPS lookup by key runs only as the caller enumerates.
    /// </summary>
    public override IEnumerable<NECOPOP> EditModeDisabledPOPs
    {
        get
        {
            yield return UIObject.NECOPOPS["Code"];
            yield return UIObject.NECOPOPS["VoucherNo"];
            yield return UIObject.NECOPOPS["ConfirmUpdate"];
            yield return UIObject.NECOPOPS["FXValue"];
            yield return UIObject.NECOPOPS["Amount"];
            yield return UIObject.NECOPOPS["Quantity"];
            yield return UIObject.NECOPOPS["CurAccEffDate"];
            yield return UIObject.NECOPOPS["ProjectCode"];
            yield return UIObject.NECOPOPS["CRepCode"];
            yield return UIObject.NECOPOPS["CRepCode2"];
            yield return UIObject.NECOPOPS["IntegExplanation"];
            yield return UIObject.NECOPOPS["CurAccExplanation"];
        }
    }
    # endregion
}
