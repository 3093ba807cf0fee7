using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// The custom info record that goes with a cash receipt of the given type.
    /// </summary>
    public static class CustomInfoDALFactory
    {
        /// <summary>
        /// This never returns null. Each call returns a new instance. Any value not listed,
        /// including an undefined enum value, gets KasaMuhtelifCustomInfoDAL.
        /// </summary>
        public static KasaCustomInfoDAL CreateComponent(CashReceiptType receiptType)
        {
            switch (receiptType)
            {
                case CashReceiptType.CurAcc:
                    return new KasaCariCustomInfoDAL();
                case CashReceiptType.Invoice:
                    return new KasaFatCustomInfoDAL();
                // Promissory notes and cheques share one custom info type.
                case CashReceiptType.PromNote:
                case CashReceiptType.ChecNote:
                    return new KasaCekSenCustomInfoDAL();
                case CashReceiptType.Loan:
                    return new KasaKrediCustomInfoDAL();
                case CashReceiptType.Bank:
                    return new KasaBankaCustomInfoDAL();
                case CashReceiptType.Transfer:
                    return new KasaTransferCustomInfoDAL();
                default:
                    return new KasaMuhtelifCustomInfoDAL();
            }
        }
    }
}
