/*
 * Extends the generic CRMComplaintPOPS filter set for the customer-representative complaint list.
 * It adds four ranges, each registered as a LowerBound and an UpperBound entry: date to be closed,
 * representative name, delegation date and delegation status code. The inherited complaint entries
 * are added first through base.DoInit().
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMCustRepresentComplaintListPOPS : CRMComplaintPOPS<IFDOfCRMCustRepresentComplaintList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            // The local variable names do not match the keys they are registered under; only the
            // string passed to base.Add identifies the entry.
            NECOPOPForDAL customerC1lCodeBoundC1 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1024) };
            base.Add("DateToBeClosedLowerBound", customerC1lCodeBoundC1);

            NECOPOPForDAL customerC1lCodeBoundC2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1024) };
            base.Add("DateToBeClosedUpperBound", customerC1lCodeBoundC2);

            NECOPOPForDAL customerA25CodeBoundC1 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1132) };
            // The representative-name bounds look up KULLANICI_ISIM through the user-code lookup
            // and are capped at 12 characters, compared with 8 for the status code pair.
            customerA25CodeBoundC1.LookUps.Add(new POPForLookUp(LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_ISIM"));
            customerA25CodeBoundC1.MaxLength = 12;
            base.Add("CustRepresentNameLowerBound", customerA25CodeBoundC1);

            NECOPOPForDAL customerA25CodeBoundC2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1132) };
            customerA25CodeBoundC2.LookUps.Add(new POPForLookUp(LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_ISIM"));
            customerA25CodeBoundC2.MaxLength = 12;
            base.Add("CustRepresentNameUpperBound", customerA25CodeBoundC2);

            // The two date ranges have no lookup or length limit; only the label is set.
            NECOPOPForDAL customerDegisimTarihC1 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1080) };
            base.Add("DelegationDateLowerBound", customerDegisimTarihC1);

            NECOPOPForDAL customerDegisimTarihC2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1080) };
            base.Add("DelegationDateUpperBound", customerDegisimTarihC2);

            NECOPOPForDAL customerC2lCodeBoundC1 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1081) };
            // Both status bounds use the same complaint-status lookup column, DURUMKODU.
            customerC2lCodeBoundC1.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_COMPLAINTSTATUS, "DURUMKODU"));
            customerC2lCodeBoundC1.MaxLength = 8;
            base.Add("DelegationStatusCodeLowerBound", customerC2lCodeBoundC1);

            NECOPOPForDAL customerC2lCodeBoundC2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1081) };
            customerC2lCodeBoundC2.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_COMPLAINTSTATUS, "DURUMKODU"));
            customerC2lCodeBoundC2.MaxLength = 8;
            base.Add("DelegationStatusCodeUpperBound", customerC2lCodeBoundC2);
        }
    }
}
