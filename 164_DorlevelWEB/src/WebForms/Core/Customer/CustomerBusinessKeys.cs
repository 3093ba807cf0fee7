namespace Dorlevel.WEB.WebForms.Core.Customer
{
    /// <summary>
    /// Keys for data read from the active part of the customer card.
    /// </summary>
    public class CustomerBusinessKeys
    {
        /// <summary>
        /// Hesap kod verisi cachle?emek icin kullanilir.
        /// </summary>
        public const string AccountCode = "ACCOUNT_CODE";
    }
}
