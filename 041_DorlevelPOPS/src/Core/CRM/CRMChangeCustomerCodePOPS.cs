/*
 * Describes the fields used to move a customer from one code to another. It first adds two
 * input-type entries for the source and target codes. It then copies fifteen ready-made entries by
 * key from a local CaSabitPOPS instance into this set. A few of those entries are adjusted
 * afterward through this set's indexer.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMChangeCustomerCodePOPS : NECOPOPS
    {
        public CRMChangeCustomerCodePOPS() : base(typeof(CRMChangeCustomerCodeID)) { }

        //CaSabitPOPS class indaki özellikleri kullanmak istiyyoruz.
        protected override void DoInit()
        {
            #region Add Properties From CaSabitPOPS

            // These two are NECOPOPForInput entries, while the entries copied from CaSabitPOPS
            // below keep whatever type they already have.
            NECOPOPForInput pOfSourceCustomerCode = new NECOPOPForInput();
            pOfSourceCustomerCode.LanguageResource = new LanguageResource(42, 1570);
            this.Add("SourceCustomerCode", pOfSourceCustomerCode); ;

            NECOPOPForInput pOfTargetCustomerCode = new NECOPOPForInput();
            pOfTargetCustomerCode.LanguageResource = new LanguageResource(42, 1571);
            this.Add("TargetCustomerCode", pOfTargetCustomerCode); ;

            // This instance exists only inside DoInit as a source of prepared entries, and each
            // key below is read from it by name.
            CaSabitPOPS pOfCaSabitPOPS = new CaSabitPOPS();
            this.Add("CustomerCode", pOfCaSabitPOPS["CustomerCode"]);
            // After CustomerCode is copied, it gets a lookup on the all-customers catalog that
            // returns CARI_KOD and CARI_ISIM, and its language resource is replaced.
            this["CustomerCode"].LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER_SEC, "CARI_KOD", "CARI_ISIM"));
            this["CustomerCode"].LanguageResource = new LanguageResource(42, 973);

            // Only CustomerCode, CustomerName, CustomerPhone and CustomerType get a replacement
            // language resource. The other copied entries keep theirs unchanged.
            this.Add("CustomerName", pOfCaSabitPOPS["CustomerName"]);
            this["CustomerName"].LanguageResource = new LanguageResource(42, 728);

            this.Add("CurrentAddress", pOfCaSabitPOPS["CurrentAddress"]);
            this.Add("CustomerPhone", pOfCaSabitPOPS["CustomerPhone"]);
            // CustomerPhone gets a single-argument resource, while the other replacements here use
            // a two-part one.
            this["CustomerPhone"].LanguageResource = new LanguageResource(1367);

            this.Add("Fax", pOfCaSabitPOPS["Fax"]);
            this.Add("CustomerProvince", pOfCaSabitPOPS["CustomerProvince"]);
            this.Add("CountryCode", pOfCaSabitPOPS["CountryCode"]);
            this.Add("CustomerType", pOfCaSabitPOPS["CustomerType"]);
            this["CustomerType"].LanguageResource = new LanguageResource(42, 515);
            this.Add("GroupCode", pOfCaSabitPOPS["GroupCode"]);
            this.Add("CurrentDistrict", pOfCaSabitPOPS["CurrentDistrict"]);
            this.Add("TaxDept", pOfCaSabitPOPS["TaxDept"]);
            this.Add("TaxNumber", pOfCaSabitPOPS["TaxNumber"]);
            this.Add("ZipCode", pOfCaSabitPOPS["ZipCode"]);
            this.Add("DetailCode", pOfCaSabitPOPS["DetailCode"]);

            #endregion
        }
    }
}
