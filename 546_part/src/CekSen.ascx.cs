/*
 * Drives a cash-receipt editor control for one check or promissory note (cek/senet), whose kind is
 * held in Type. Entering a code in rcteCode loads that document through ucCekSenInfo, and
 * DoOnCodeRelatedInfoLoaded fills the receipt's amount, FX difference, project, salesman and
 * description from the loaded row. Client-side cells and registered JavaScript validators show
 * whether the document is valid or a reverse record. Type also picks the POP key, the receipt type
 * and the ledger code. A later FX-rate change recomputes the amount from the row kept in
 * InfoDataRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.WebForms.Core.Cash.KasaCekSen;
using System.Data;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.Editors;

[BWFModule(6)]
[BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CekSen : CashReceiptTypeBaseControl<KasaCekSenEkrUI, KasaCekSenEkrPOPS>
{
    #region Properties

    /// <summary>
    /// Kept in ViewState so the kind survives postbacks; when nothing is stored yet, CustomerCheck
    /// is used.
    /// </summary>
    public CPNTypes Type
    {
        get { return this.ViewState.GetValue<CPNTypes>("Type", CPNTypes.CustomerCheck); }
        set
        {
            // The setter also pushes the value to ucCekSenInfo, so the lookup control always
            // searches the same kind as this control.
            this.ViewState["Type"] = value;
            this.ucCekSenInfo.Type = value;
        }
    }

    #endregion

    #region Manual Language Resource & Before / On Page Load Processing

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        this.LangBag.AddControlPropRes(imgValidSC, new LanguageResource(6, 1170), "ToolTip");
        this.LangBag.AddControlPropRes(lbDuzeltme, new LanguageResource(6, 1171), "Text");
        this.LangBag.AddControlPropRes(pnlCekSen, new LanguageResource(6, 1172), "GroupingText");
        this.LangBag.AddControlPropRes(pnlFis, new LanguageResource(6, 1173), "GroupingText");
    }

    protected override void DoBeforeCollectPOPInformation()
    {
        base.DoBeforeCollectPOPInformation();
        // Both the code label and the code editor get the same POP key for each kind; any other
        // value leaves the keys unchanged.
        switch (Type)
        {
            case CPNTypes.VendorCheck:
                this.rclbCode.UIPOPKey = "SCNO_BCek";
                this.rcteCode.UIPOPKey = this.rclbCode.UIPOPKey;
                break;
            case CPNTypes.VendorNote:
                this.rclbCode.UIPOPKey = "SCNO_BSen";
                this.rcteCode.UIPOPKey = this.rclbCode.UIPOPKey;
                break;
            case CPNTypes.CustomerCheck:
                this.rclbCode.UIPOPKey = "SCNO_MCek";
                this.rcteCode.UIPOPKey = this.rclbCode.UIPOPKey;
                break;
            case CPNTypes.CustomerNote:
                this.rclbCode.UIPOPKey = "SCNO_MSen";
                this.rcteCode.UIPOPKey = this.rclbCode.UIPOPKey;
                break;
            default:
                break;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Code changes and info-lookup results are wired on each form load, so a later postback
        // raises these handlers again.
        this.rcteCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rcteCode_ValueChange);
        this.ucCekSenInfo.OnCashInfoDataChanged += new OnCashInfoDataChangedHandler(this.ucCekSenInfo_OnCashInfoDataChanged);
        this.fxPnl.ResultComponentClientID = string.Empty;
        this.fxPnl.FXTotalComponentClientID = string.Empty;
        this.fxPnl.OnFXRateValueChanged += new OnFXRateValueChangedHandler(fxPnl_OnFXRateValueChanged);
    }

    void fxPnl_OnFXRateValueChanged(double Value)
    {
        // Runs only when a document row is loaded and carries both an FX type and an FX amount
        // above zero; otherwise the rate change leaves the editor as it is.
        if (RCCoreLib.Assigned(this.InfoDataRow) && RCControlHelper.GetDCIntValue(this.InfoDataRow, CashDataFields.CPN.DATAFIELD_DOVTIP) > 0 && RCControlHelper.GetDCDoubleValue(this.InfoDataRow, CashDataFields.CPN.DATAFIELD_DOVTUT) > 0)
        {
            DataRow dr = this.InfoDataRow;
            //M/B odeme ise form acilirken odenecek tutar dovuta set edilir daha sonra
            //da tl karsiligina set alanlari da set edilir.
            Hashtable rowValues = new Hashtable();
            // For example, an FX amount of 100 at a rate of 30 gives 3000 as the local amount.
            double tutar = RCControlHelper.GetDCDoubleValue(dr, CashDataFields.CPN.DATAFIELD_DOVTUT) * Value;
            rowValues[CashDataFields.DATAFIELD_TUTAR] = tutar;
            // The exchange difference is the new amount minus the stored amount plus the stored
            // difference: 3000 - (2800 + 50) = 150.
            if (this.UIObject.IsFxRatioProcessing())
                rowValues[CashDataFields.DATAFIELD_KURFARKI] = tutar - (RCControlHelper.GetDCDoubleValue(dr, CashDataFields.CPN.DATAFIELD_TUTAR) + RCControlHelper.GetDCDoubleValue(dr, CashDataFields.CPN.DATAFIELD_KURFARKI));
            // The recomputed values go straight into the editor controls, with no new lookup.
            EditorFiller.SetValuesToActiveEditorControl(rowValues, this);
        }
    }

    #endregion

    #region Abstract Method & Event Handler Routines

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        //Bilgisi gelmeyen ceksenin tutar ile validation islemi.
        string cekScript = @"function DoValidateAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({0}.value) != 0); {3}";
        cekScript += @"function DoValidateFXAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({1}.value) != 0); {3}";
        //Bilgisi gelmeyen ceksenin kodu ile kontrol edilmesi!
        cekScript += @"function DoValidateSCNo(objsource, objArgs) {2} objArgs.IsValid = {4}.style.display == 'none'; {3}";
        // {0} and {1} become DOM lookups for the amount and FX amount editors, and {4} becomes the
        // lookup for the invalid-document warning cell.
        cekScript = string.Format(cekScript, this.rcneTutar.JsToGetDOMObject(), this.rcneDovtut.JsToGetDOMObject(), "{", "}",
            this.tdValidSC.JsToGetDOMObject());

        // Registered with the same key "js" on every render, so the validator functions are
        // defined once for the page.
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "js", cekScript, true);
    }

    private void ucCekSenInfo_OnCashInfoDataChanged(bool RecFound)
    {
        //kayit var ise clilientside de eski bilgileri de gostermek uzere gorunurluk atryaciyoruz!
        if (RecFound)
            this.tdCekSenInfo.Attributes["style"] = "display:block";
        else
            this.tdCekSenInfo.Attributes["style"] = "display:none";

        //bilgisi gelmeyen cekseni ustune tiklatip baska cek/sen bilgisine gitmek
        //ihtimaline karsilik eski bilgiyi temizliyoruz!
        this.tdValidSC.Attributes["style"] = !RecFound ? "display:block" : "display:none";
        // With no record, the reverse-record cell is hidden as well, so stale reverse state from
        // an earlier document is not left showing.
        if (!RecFound)
            this.tdInverse.Attributes["style"] = "display:none";
    }

    private void rcteCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        // Whatever text the user entered is looked up at once, so an unknown code ends in the
        // not-found branch of the info handler.
        LoadCekSenInfo(this.rcteCode.Text);
    }

    private void LoadCekSenInfo(string SCNo)
    {
        // SCNo and Type must both be set before BindData, because the lookup uses both.
        this.ucCekSenInfo.SCNo = SCNo;
        this.ucCekSenInfo.Type = this.Type;
        this.ucCekSenInfo.BindData();
        // The base control is told only when a row was found; with no row, the receipt fields keep
        // their earlier values.
        if (RCCoreLib.Assigned(this.ucCekSenInfo.InfoDataRow))
            OnCodeRelatedInfoLoaded(this.ucCekSenInfo.InfoDataRow);
    }

    #endregion

    private bool IsCPNValid(DataRow Dr, System.Collections.Hashtable RowValues)
    {
        // A document is valid when its place matches the direction (output needs CollectingPlace,
        // input needs PortfolioAndPayment) and its last state is B, P or I. A missing field reads
        // as a blank and fails both tests.
        return ((this.InputOutput == IO.Output &&
             RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_YERI, ' ') == new DBPlaceType(Dorlevel.DAL.Core.B2B.Reports.PlaceType.CollectingPlace).ObjectValue) ||
             (this.InputOutput == IO.Input &&
             RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_YERI, ' ') == new DBPlaceType(Dorlevel.DAL.Core.B2B.Reports.PlaceType.PortfolioAndPayment).ObjectValue)
             )
             && RCCoreLib.isInList(RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_SONDUR, ' '), 'B', 'P', 'I');
    }

    //Ters kayit kontrolu..
    private bool IsCPNReverseRecord(DataRow Dr, System.Collections.Hashtable RowValues)
    {
        // A cashed document counts as reverse under the same place-and-direction rule that
        // validity uses.
        if (RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_SONDUR, ' ') == new DBCheckState(CheckState.Cashed).ObjectValue)
            return (this.InputOutput == IO.Output &&
                 RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_YERI, ' ') == new DBPlaceType(Dorlevel.DAL.Core.B2B.Reports.PlaceType.CollectingPlace).ObjectValue) ||
                 (this.InputOutput == IO.Input &&
                 RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_YERI, ' ') == new DBPlaceType(Dorlevel.DAL.Core.B2B.Reports.PlaceType.PortfolioAndPayment).ObjectValue);
        // A document that left as a security counts as reverse only on input and only when YEDEK5
        // equals the Yes value; a missing YEDEK5 reads as 'H'.
        if (RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_SONDUR, ' ') == new DBCheckState(CheckState.SecurityExit).ObjectValue)
            return this.InputOutput == IO.Input &&
                 RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_YEDEK5, 'H') == new DBYesNo(YesNo.Yes).ObjectValue;
        // Any other last state is never a reverse record.
        return false;
    }

    protected override void DoOnCodeRelatedInfoLoaded(DataRow Dr, System.Collections.Hashtable RowValues)
    {
        base.DoOnCodeRelatedInfoLoaded(Dr, RowValues);

        //Kayitta ise boolean degere atiyoruz!
        bool cekCek = IsCPNReverseRecord(Dr, RowValues);

        // The FX amount is copied as is, and the exchange difference starts at zero; only the FX
        // branch below can change it.
        RowValues[CashDataFields.DATAFIELD_DOVTUTAR] = RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_DOVTUT);
        RowValues[CashDataFields.DATAFIELD_KURFARKI] = 0d;
        // The amount is converted only when the document has an FX type and amount, the cash
        // account supports FX, and an active rate above zero exists.
        if (RCControlHelper.GetDCIntValue(Dr, CashDataFields.CPN.DATAFIELD_DOVTIP) > 0 && RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_DOVTUT) > 0 &&
            this.IsCashSupportsFX() && this.GetActiveFXRate() > 0)
        {
            //M/B odeme ise form acilirken odenecek tutar dovuta set edilir daha sonra
            //da tl karsiligina set alanlari da set edilir.
            double tutar = RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_DOVTUT) * this.GetActiveFXRate();
            RowValues[CashDataFields.DATAFIELD_TUTAR] = tutar;
            if (this.UIObject.IsFxRatioProcessing())
                RowValues[CashDataFields.DATAFIELD_KURFARKI] = tutar - (RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_TUTAR) + RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_KURFARKI));
        }
        else
        {
            // Without conversion the stored amount is used, but when YEDEK5 is 'E' the amount
            // comes from YEDEK3 instead.
            RowValues[CashDataFields.DATAFIELD_TUTAR] = RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_TUTAR);
            if (RCControlHelper.GetDCCharValue(Dr, CashDataFields.CPN.DATAFIELD_YEDEK5, 'H') == 'E')
                RowValues[CashDataFields.DATAFIELD_TUTAR] = RCControlHelper.GetDCDoubleValue(Dr, CashDataFields.CPN.DATAFIELD_YEDEK3);
        }

        // Project and salesman codes are copied only while those features are active, so otherwise
        // the row values keep what they had.
        if (this.UIObject.IsProjectCodeActive())
            RowValues[CashDataFields.DATAFIELD_PROJE] = RCControlHelper.GetDCStringValue(Dr, CashDataFields.CPN.DATAFIELD_PROJE);
        if (this.UIObject.IsSalesmanCodeActive())
            RowValues[CashDataFields.DATAFIELD_PLASIYER] = RCControlHelper.GetDCStringValue(Dr, CashDataFields.CPN.DATAFIELD_PLASIYER);

        this.tdInverse.Attributes["style"] = cekCek ? "display:block" : "display:none";

        // Resources are added in a fixed order: 193, then one per direction, then one per receipt
        // type, then reverse (195) or normal (194). Their positions in resources follow that
        // order.
        List<LanguageResource> languageResources = new List<LanguageResource>();
        languageResources.Add(new LanguageResource(6, 193));
        switch (this.InputOutput)
        {
            case IO.Input:
                languageResources.Add(new LanguageResource(6, 196));
                break;
            case IO.Output:
                languageResources.Add(new LanguageResource(6, 197));
                break;
        }
        switch (this.GetCashReceiptType())
        {
            case CashReceiptType.InputPackageCheckNote:
                languageResources.Add(new LanguageResource(6, 198));
                break;
            case CashReceiptType.OutputPackageCheckNote:
                languageResources.Add(new LanguageResource(6, 298));
                break;
        }
        if (cekCek)
            languageResources.Add(new LanguageResource(6, 195));
        else
            languageResources.Add(new LanguageResource(6, 194));
        // The resource texts come back as an array indexed in the order they were requested.
        string[] resources = LanguageContext.GetResources(this.LogonDetail, languageResources);

        // An input-package receipt formats four resource texts after the document number; every
        // other receipt type formats three.
        if (this.GetCashReceiptType() == CashReceiptType.InputPackageCheckNote)
            RowValues[CashDataFields.DATAFIELD_ACIKLAMA] = string.Format("{0}{1} {2} {3} {4}", RCControlHelper.GetDCStringValue(Dr, CashDataFields.CPN.DATAFIELD_SCNO),
                resources[0], resources[1], resources[2], resources[3]);
        else
            RowValues[CashDataFields.DATAFIELD_ACIKLAMA] = string.Format("{0}{1} {2} {3}", RCControlHelper.GetDCStringValue(Dr, CashDataFields.CPN.DATAFIELD_SCNO),
                resources[0], resources[1], resources[2]);

        // The invalid-document warning stays hidden for a valid or a reverse record. It is shown
        // otherwise, which makes DoValidateSCNo fail on the client.
        this.tdValidSC.Attributes["style"] = IsCPNValid(Dr, RowValues) || cekCek ? "display:none" : "display:block";
    }

    protected override void DoSetValuesToEditor(System.Collections.Hashtable rowValues)
    {
        base.DoSetValuesToEditor(rowValues);
        // A new record clears the info control. An existing one reloads its document by the stored
        // number, which fills the receipt fields again through LoadCekSenInfo.
        if (this.NewRecordMode)
        {
            this.ucCekSenInfo.NewRecordMode();
        }
        else
        {
            LoadCekSenInfo((string)rowValues[CashDataFields.DATAFIELD_CEKSENNO]);
        }
    }

    protected override void DoGetValuesFromEditor(System.Collections.Hashtable rowValues)
    {
        base.DoGetValuesFromEditor(rowValues);
        // The custom info object is expected in the row values. Only the FX ratio difference from
        // the exchange-difference editor is written into it here.
        KasaCekSenCustomInfoDAL cekSenCI = (KasaCekSenCustomInfoDAL)rowValues[CashDataFields.DATAFIELD_CUSTOMINFO];
        cekSenCI.FxRatioDiff = RCControlHelper.GetRCNEDoubleValue(this.rcneKurFarki);
    }

    #region CashReceiptTypeBaseControl abstract method implementations

    protected override CashReceiptType DoGetCashReceiptType()
    {
        // Checks map to the output package type and notes to the input package type; any other
        // kind falls back to output.
        switch (this.Type)
        {
            case CPNTypes.CustomerCheck:
            case CPNTypes.VendorCheck:
                return CashReceiptType.OutputPackageCheckNote;
            case CPNTypes.CustomerNote:
            case CPNTypes.VendorNote:
                return CashReceiptType.InputPackageCheckNote;
            default:
                return CashReceiptType.OutputPackageCheckNote;
        }
    }

    protected override CariMuh DoGetCustomerLegderCode()
    {
        switch (this.Type)
        {
            // Checks always post as cash output. For notes the direction decides: input posts as
            // cash input, output reads the code stored on the document.
            case CPNTypes.CustomerCheck:
            case CPNTypes.VendorCheck:
                return CariMuh.CashOutput;
            case CPNTypes.CustomerNote:
            case CPNTypes.VendorNote:
                switch (this.InputOutput)
                {
                    case IO.Input:
                        return CariMuh.CashInput;
                    case IO.Output:
                        // When the document has no CM value, the character for CashOutput is used,
                        // so the result falls back to CashOutput.
                        return new DBCariMuh(RCControlHelper.GetDCCharValue(this.InfoDataRow, CashDataFields.CPN.DATAFIELD_CM, new DBCariMuh(CariMuh.CashOutput).ObjectValue)).EnumValue;
                }
                return CariMuh.CashOutput;
            default:
                return CariMuh.CashOutput;
        }
    }

    #endregion
    public override IEnumerable<NECOPOP> EditModeDisabledPOPs
    {
        get
        {
            // The POPs are yielded lazily by name, one at a time as the caller enumerates them.
            yield return this.UIObject.NECOPOPS["CreditCardNo"];
            yield return this.UIObject.NECOPOPS["VoucherNo"];
            yield return this.UIObject.NECOPOPS["Amount"];
            yield return this.UIObject.NECOPOPS["FXValue"];
            yield return this.UIObject.NECOPOPS["SalesmanCode"];
            yield return this.UIObject.NECOPOPS["ProjectCode"];
            yield return this.UIObject.NECOPOPS["FxRatioDiff"];
        }
    }

    protected override void DoArrangeEditableComponents()
    {
        base.DoArrangeEditableComponents();
        // The exchange-difference row is hidden after the base arranges the editable components,
        // so the base cannot show it again.
        this.rchtrKurFarki.Attributes.Add("style", "display:none");
    }
}
