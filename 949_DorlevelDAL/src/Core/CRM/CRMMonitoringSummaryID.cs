namespace Dorlevel.DAL.Core.CRM
{
    using Dorlevel.Database.DAL;

    /// <summary>
    /// Input data of the CRM monitoring summary screen: the summary figures and the invoice whose
    /// customer the summary is about. Both members are created here and cannot be replaced, only
    /// filled in (as in IDOfCRMMonitoringActivity).
    /// </summary>
    public class CRMMonitoringSummaryID : NECOInputData
    {
        private IDOfSummaryInfo fSummaryInfo;
        private UICRMFatuIrsDAL fCRMInvoiceDAL;

        public CRMMonitoringSummaryID()
            : base()
        {
            this.fSummaryInfo = new IDOfSummaryInfo();
            this.fCRMInvoiceDAL = new UICRMFatuIrsDAL();
        }

        public IDOfSummaryInfo SummaryInfo
        {
            get { return this.fSummaryInfo; }
        }

        public UICRMFatuIrsDAL CRMInvoiceDAL
        {
            get { return this.fCRMInvoiceDAL; }
        }
    }
}
