/*
 * Binds the generic cash receipt base control to the transfer types, passing KasaTransferEkrUI and
 * KasaTransferEkrPOPS as type arguments and reporting the Transfer receipt type through its single
 * override.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Mail;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Security;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.DAL.Core;

[Dorlevel.WEB.UI.BWFModuleAttribute(6)]
[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
public class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Transfer : Dorlevel.WEB.WebForms.Core.Cash.CashReceiptTypeBaseControl<Dorlevel.UIService.Core.Cash.KasaTransferEkrUI, Dorlevel.POPS.Core.Cash.KasaTransferEkrPOPS> {
    
    /// <summary>
    /// Returns a fixed constant, so every instance of this control reports the Transfer receipt
    /// type whatever its state.
    /// </summary>
    protected override Dorlevel.DAL.Core.Cash.CashReceiptType DoGetCashReceiptType() {
        return Dorlevel.DAL.Core.Cash.CashReceiptType.Transfer;
    }
}
