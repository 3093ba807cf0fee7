/*
 * Reads a module 1 reference key. The character at index 2 becomes an InvoiceUseType through
 * DBInvoiceUseType, and indexes 3–17 become InvoiceNumber; characters past index 17 are ignored.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using Dorlevel.DAL.Core.Invoice;

    internal class InvoiceIntegrationParser : EntegRefKeyParser
    {
        protected override IntegrationData InternalParse(string refKey)
        {
            InvoiceData data = new InvoiceData();
            try
            {
                // If the DBInvoiceUseType conversion throws, the catch below turns that into null,
                // the same as for a key shorter than 18 characters.
                data.InvoiceUseType = new DBInvoiceUseType(refKey[2]).EnumValue;
                data.InvoiceNumber = refKey.Substring(3, 15);
            }
            catch
            {
                data = null;
            }
            return data;
        }
    }
}
