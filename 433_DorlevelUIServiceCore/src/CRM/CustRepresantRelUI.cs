/*
 * Maintenance UI for customer representative relations, bound to the UI-level relation type.
 * Inserts, representative lists and customer lookups go to the CRM_CUSTREPRESANTREL business type.
 * Deletes and customer-name lookups go to the UI-level type that BusinessObjectTypeName returns.
 * Every method is one InvokeBll call, and the typed results are cast with `as`, so an unexpected
 * result type gives null.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// CustRepresantRel UI.
    /// </summary>
    public class CustRepresantRelUI : TSNECOUI<CustRepresantRelPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return CRM_UICUSTREPRESANTREL;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1110);
            }
        }

        public void InsertCRRecord(string code, byte codeType, short custRep, string custRel)
        {
            // The arguments are forwarded in the order code, codeType, custRep, custRel.
            InvokeBll(CRM_CUSTREPRESANTREL, "InsertCRRecord", new object[] { code, codeType, custRep, custRel });
        }

        public void DeleteCRRecord(byte codeType, string code)
        {
            // The arguments go in the order codeType, code, which is the reverse of the order
            // InsertCRRecord uses.
            InvokeBll(BusinessObjectTypeName, "DeleteCRRecord", new object[] { codeType, code });
        }

        public CRMSKYTEMSILCIDAL GetCustRepresantive() => InvokeBll(CRM_CUSTREPRESANTREL, "GetCustRepresantive") as CRMSKYTEMSILCIDAL;

        public CaSabitDAL GetCustomerByFilter(string codeType, string code) => base.InvokeBll(CRM_CUSTREPRESANTREL, "GetCustomerByFilter", new object[] { codeType, code }) as CaSabitDAL;

        /// <summary>
        /// A result that is not a string comes back as null because of the `as` cast.
        /// </summary>
        public string GetCustName(int custNo) => base.InvokeBll(BusinessObjectTypeName, "GetCustName", new object[] { custNo }) as string;
    }
}
