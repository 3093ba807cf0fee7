/*
 * UI service for customer contact records that forwards a contact move and a customer-code
 * existence check to the business layer.
 */
namespace Dorlevel.UIService.Core.CRM {
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Core;
    using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Customer;

    public class CRMCustomerContactInfoUI : NECOUI<CRMCustomerContactInfoPOPS> {

        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMERCONTACTS; } }

        public override LanguageResource Caption {
            get { return new LanguageResource(42, 2374); }
        }

        /// <summary>
        /// The arguments go through in declared order. Nothing is returned, so callers cannot
        /// confirm the move from this method.
        /// </summary>
        public void MoveCustomerContact(int ContactID, string TargetCustomerCode, bool doPassiveCurrentRec) {
            this.InvokeBll(BusinessObjectTypeName, "MoveCustomerContact", ContactID, TargetCustomerCode, doPassiveCurrentRec);

        }

        public bool IsCustomerExist(string CustomerCode) {
            // Unlike the "as" casts elsewhere, this unboxing cast throws if the call returns null
            // or a value that is not a bool.
            return (bool)this.InvokeBll(Catalog.Catalogs.DM.Core.Customer.CUSTOMER_TUMCASABIT, "CodeExist", CustomerCode);

        }

    }


}
