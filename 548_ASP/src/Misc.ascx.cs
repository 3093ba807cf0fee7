/*
 * Edits cash receipts of the Misc receipt type by overriding hooks of a shared generic base
 * control. It reports the receipt type and ledger kind to the base, links the FX panel to the
 * amount editors on load, and shows the Code field only while account integration is active. It
 * also lists the fields locked in edit mode, copies the quantity into the custom info on save, and
 * emits browser functions that reject zero amounts.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.UIService.Core;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.POPS.Core;
using Dorlevel.WEB.UI.Editors;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.Core.UI;

//Muhtelif tipinden kasa işlemleri
[BWFProgram(2)]
[BWFModule(6)]

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Misc : CashReceiptTypeBaseControl<KasaMuhtelifEkrUI, KasaMuhtelifEkrPOPS>
{      
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddControlPropRes(pnlFis, new LanguageResource(6, 1175), "GroupingText"); 
        LangBag.AddControlPropRes(pnlDiger, new LanguageResource(1725), "GroupingText"); 
    }

    protected override CashReceiptType DoGetCashReceiptType()
    {
        return CashReceiptType.Misc;
    }

    protected override CariMuh DoGetCustomerLegderCode()
    {
        return CariMuh.Muh;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The panel is given the client IDs of rcneTutar as its result field and rcneDovTut as its
        // FX total field, so it can address those editors in the page.
        fxPnl.ResultComponentClientID = JavaScriptHelper.GetControlClientID(this.rcneTutar);
        fxPnl.FXTotalComponentClientID = JavaScriptHelper.GetControlClientID(this.rcneDovTut);
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl (args);
        // Fields the base call already hid stay hidden; only fields still visible are reconsidered
        // here.
        if (!args.Visible) return;
        
        switch (args.POPObject.POPKey)
        {
            case "Code":
                // Every other key keeps the visibility the base decided.
                args.Visible = base.UIObject.IsAccounIntegrationActive();
                break;
        }
    }

    public override IEnumerable<NECOPOP> EditModeDisabledPOPs
    {
        get
        {
            // Each field is looked up by key in NECOPOPS only when the sequence is enumerated, not
            // when the property is read.
            yield return this.UIObject.NECOPOPS["Code"];
            yield return this.UIObject.NECOPOPS["VoucherNo"];
            yield return this.UIObject.NECOPOPS["FXValue"];
            yield return this.UIObject.NECOPOPS["Amount"];
            yield return this.UIObject.NECOPOPS["Quantity"];
            yield return this.UIObject.NECOPOPS["ProjectCode"];
            yield return this.UIObject.NECOPOPS["ReferenceCode"];
            yield return this.UIObject.NECOPOPS["CheckBForm"];
        }
    }

    protected override void DoGetValuesFromEditor(System.Collections.Hashtable rowValues)
    {
        base.DoGetValuesFromEditor(rowValues);
        // This relies on the base call having stored a KasaMuhtelifCustomInfoDAL under the
        // custom-info key; any other type makes the cast throw.
        KasaMuhtelifCustomInfoDAL theCustomDal = (KasaMuhtelifCustomInfoDAL)rowValues[CashDataFields.DATAFIELD_CUSTOMINFO];
        theCustomDal.Quantity = RCControlHelper.GetRCNEDoubleValue(this.rcneMiktar);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The {2} and {3} placeholders become literal braces, because string.Format would
        // otherwise read the function-body braces as format items.
        string jClientScript = "function DoValidateAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({0}.value) != 0); {3}";
        jClientScript += "function DoValidateFXAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({1}.value) != 0); {3}";

        // The {0} and {1} items become the DOM lookups for rcneTutar and rcneDovTut, so an editor
        // holding 0 makes IsValid false.
        jClientScript = string.Format(jClientScript,
            JavaScriptHelper.JsToGetDOMObject(this.rcneTutar),
            JavaScriptHelper.JsToGetDOMObject(this.rcneDovTut), "{", "}");

        // ASP.NET ignores a second script registered in the same request under the same type and
        // "js" key.
        ScriptManager.RegisterClientScriptBlock(this, base.GetType(), "js", jClientScript, true);
    }
}
