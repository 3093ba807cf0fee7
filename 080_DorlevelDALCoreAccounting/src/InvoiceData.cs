/*
 * Carries the pieces of a module 1 reference key, filled in by InvoiceIntegrationParser.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using Dorlevel.DAL.Core.Invoice;

    public class InvoiceData : IntegrationData
    {
        public string InvoiceNumber { get; set; }

        public Dorlevel.DAL.Core.Invoice.InvoiceUseType InvoiceUseType { get; set; }
    }
}
