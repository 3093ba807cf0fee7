/*
 * Registers the filter entries shared by every complaint filter whose data type implements
 * IFDOfCRMComplaint, layered on the TSFilterPOPS base. Subclasses such as CRMComplaintListPOPS
 * call this DoInit before adding their own keys, so every entry here is present in each derived
 * filter. Most entries come in lower/upper pairs, covering complaint date, status, complaint group
 * code, project code, closing date and tracing code. A single tracing type entry stands alone.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// The type parameter lets each derived filter bind its own data interface, while this class
    /// relies only on what IFDOfCRMComplaint guarantees.
    /// </summary>
    public class CRMComplaintPOPS<IFData> : TSFilterPOPS<IFData>
        where IFData : IFDOfCRMComplaint
    {
        protected override void DoInit()
        {
            // Base setup runs first so the TSFilterPOPS entries are registered before the
            // complaint-specific ones.
            base.DoInit();

            this.Add("ComplaintDateLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 960),
            });

            this.Add("ComplaintDateUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 960),
            });

            // Status bounds, like both date pairs, get only a shared label and no lookup or length
            // limit.
            this.Add("StatusLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 151),
            });

            this.Add("StatusUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 151),
            });

            // Complaint group bounds read the CRM_COMPLAINTGROUP lookup on "GRUP_KOD" and bind to
            // COMPLAINT_GROUP_CODE with MaxLength 35, the same limit the complaint list gives
            // complaint codes.
            this.Add("ComplaintGroupCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1019),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.CRM.CRM_COMPLAINTGROUP, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_GROUP_CODE,
                MaxLength = 35,
            });

            this.Add("ComplaintGroupCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1019),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.CRM.CRM_COMPLAINTGROUP, "GRUP_KOD"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_GROUP_CODE,
                MaxLength = 35,
            });

            // Project code bounds come from the accounting catalog's ACC_PROJECT_CODE lookup on
            // "PROJE_KODU", with the Account.PROJECT_CODE binding and MaxLength 15 on both ends.
            this.Add("ProjectCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 384),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE,
                MaxLength = 15,
            });

            this.Add("ProjectCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 384),
                LookUps = 
                {
                    new POPForLookUp(Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"),
                },
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE,
                MaxLength = 15,
            });

            this.Add("ClosingDateLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 266),
            });

            this.Add("ClosingDateUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 266),
            });

            // The tracing type is a single entry rather than a pair, and the two tracing code
            // bounds after it have only a label, with no lookup or length limit.
            this.Add("ComplaintTracingType", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2393),
            });

            this.Add("TracingCodeLowerBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2394),
            });

            this.Add("TracingCodeUpperBound", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 2394),
            });
        }
    }
}
