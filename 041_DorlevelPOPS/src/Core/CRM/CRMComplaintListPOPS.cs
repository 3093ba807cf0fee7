/*
 * Declares the filter entries for the complaint list on top of those CRMComplaintPOPS registers
 * for every complaint filter. Its DoInit first runs the inherited setup chain. It then adds lower
 * and upper bounds for complaint code, customer code and need-to-close date, an overdue-only
 * option, five print options and a grouping option. Each entry is keyed by a string and labelled
 * from the CRM resource set.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Closes the generic CRMComplaintPOPS over IFDOfCRMComplaintList, which has to satisfy that
    /// base's IFDOfCRMComplaint constraint.
    /// </summary>
    public class CRMComplaintListPOPS : CRMComplaintPOPS<IFDOfCRMComplaintList>
    {
        protected override void DoInit()
        {
            // Runs the TSFilterPOPS and CRMComplaintPOPS setup before the list entries, so the
            // complaint date, status, group, project, closing date and tracing entries exist
            // alongside these.
            base.DoInit();

            // Both complaint code bounds share resource 959 and a MaxLength of 35; keep the pair
            // matched when changing either side.
            this.Add("ComplaintCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 959),
                MaxLength = 35,
            });

            this.Add("ComplaintCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 959),
                MaxLength = 35,
            });

            // The customer code pair searches the CUSTOMER_ALL_CUSTOMER lookup on its "CARI_KOD"
            // column and binds to Customer.CODE with MaxLength 15; the upper bound below repeats
            // every setting.
            this.Add("CustomerCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 973),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE,
                MaxLength = 15,
            });

            this.Add("CustomerCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 973),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE,
                MaxLength = 15,
            });

            // From here to the end of DoInit the entries carry only a label: no lookup, code
            // binding or length limit is set on any of them.
            this.Add("ListOnlyOverdueComplaints", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2549),
            });

            this.Add("NeedToCloseDateLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1024),
            });

            this.Add("NeedToCloseDateUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1024),
            });

            // The five Print entries each take their own resource id, unlike the bound pairs
            // above, which share one label per pair.
            this.Add("PrintComplGroupDetails", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2545),
            });

            this.Add("PrintComplaintActivityDetails", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1109),
            });

            this.Add("PrintProjectCodeDetails", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2547),
            });

            this.Add("PrintStockTracingInfo", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2548),
            });

            this.Add("PrintComplaintDescription", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1020),
            });

            this.Add("ComplaintListGroupBy", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1804),
            });
        }
    }
}
