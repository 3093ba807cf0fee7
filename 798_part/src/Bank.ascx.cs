using System.Web.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.UIService.Core.Cash;

[BWFModule(6)]
[BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Bank : CashReceiptTypeBaseControl<KasaBankaEkrUI, KasaBankaEkrPOPS>
{

    #region Others

    /// <summary>
    /// Marks every receipt on this control as a bank receipt.
    /// </summary>
    protected override CashReceiptType DoGetCashReceiptType()
    {
        return CashReceiptType.Bank;
    }

    /// <summary>
    /// The shared receipt logic takes its customer ledger level from here; this control always
    /// answers Banka.
    /// </summary>
    protected override CariMuh DoGetCustomerLegderCode()
    {
        return CariMuh.Banka;
    }

    #endregion

}
