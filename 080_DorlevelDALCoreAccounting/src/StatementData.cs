/*
 * Carries the pieces of a module 11 reference key, filled in by StatementIntegrationParser.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    public class StatementData : IntegrationData
    {
        public string BranchCode { get; set; }

        public string SequenceNo { get; set; }

        public string SerialNumber { get; set; }

        public string StatementNo { get; set; }
    }
}
