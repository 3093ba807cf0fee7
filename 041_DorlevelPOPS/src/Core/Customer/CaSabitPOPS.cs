/*
 * Declares field descriptions for customer master records in several shapes. Three classes only
 * pass a DAL type to CaSabitBasePOPS. UICaSabitPOPS and CustomerPOPS extend the base entries after
 * calling base.DoInit, because they index entries that their own DoInit does not add.
 * CRMCustomerSelectionPOPS is a small standalone input set, and CaSabitForHtmlRenderPOPS reuses a
 * subset of UICaSabitPOPS entries in a fixed order.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using System;
using System.Data.SqlClient;

namespace Dorlevel.POPS.Core.Customer
{
    /// <summary>
    /// This class adds nothing to the base entries; only its bound DAL type, CaSabitDAL, differs
    /// from its siblings below.
    /// </summary>
    public class CaSabitPOPS : CaSabitBasePOPS
    {
        public CaSabitPOPS()
            : base(typeof(CaSabitDAL))
        {
        }
    }

    public class TumCasabitPOPS : CaSabitBasePOPS
    {
        public TumCasabitPOPS()
            : base(typeof(TumCasabitDAL))
        {
        }
    }    

    public class TumCaSabitSecPOPS : CaSabitBasePOPS
    {
        public TumCaSabitSecPOPS()
            : base(typeof(TumCaSabitSecDAL))
        {
        }
    }

    public class UICaSabitPOPS : CaSabitBasePOPS
    {
        public UICaSabitPOPS()
            : base(typeof(UICaSabitDAL))
        {
        }


        protected override void DoInit()
        {
            // This call must run first, because the next line reads the CustomerCode entry through
            // the indexer and this method never adds that entry.
            base.DoInit();

            this["CustomerCode"].CodeID = Catalogs.Code.Core.Customer.CODE;

            NECOPOPImgButtonAction imgButton = new NECOPOPImgButtonAction()
            {
                DataColumnName = "SelectCustomer",
                LanguageResource = new Dorlevel.Core.LanguageResource(3881)
            };
            // The key is taken from DataColumnName, so each button's key and column name cannot
            // drift apart.
            this.Add(imgButton.DataColumnName, imgButton);

            this.Add("AddressInfo", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 308) });

            NECOPOPImgButtonAction selectCandOppList = new NECOPOPImgButtonAction()
            {
                DataColumnName = "SelectCandOppList",
                LanguageResource = new LanguageResource(42, 2015)
            };
            this.Add(selectCandOppList.DataColumnName, selectCandOppList);

            NECOPOPImgButtonAction selectActivityList = new NECOPOPImgButtonAction()
            {
                DataColumnName = "SelectActivityList",
                LanguageResource = new LanguageResource(42, 1034)
            };
            this.Add(selectActivityList.DataColumnName, selectActivityList);
        }
    }

    public class CRMCustomerSelectionPOPS : NECOPOPS
    {
        public CRMCustomerSelectionPOPS()
            : base(typeof(CRMCustomerSelectionDAL))
        {
        }

        protected override void DoInit()
        {
            // The lookup names CARI_KOD and CARI_ISIM. The required validation is bound to
            // CustomerCode, so this field must be filled, while CustomerName carries no
            // validation.
            this.Add("CustomerCode", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 973),
                LookUps = 
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD","CARI_ISIM")
                    },
                ValidationList = 
                    {
                        new POPValidationData(new POPRequiredValidation(), "CustomerCode")
                    }
            });
            this.Add("CustomerName", new NECOPOPForInput() { LanguageResource = new LanguageResource(42, 728) });
        }
    }

    public class CustomerPOPS : CaSabitBasePOPS
    {
        public CustomerPOPS()
            : base(typeof(CaSabitEDAL))
        {

        }

        /// <summary>
        /// Lets a caller bind the same customer entries and lookups to a DAL type other than
        /// CaSabitEDAL.
        /// </summary>
        public CustomerPOPS(Type dalType)
            : base(dalType)
        {

        }

        protected override void DoInit()
        {
            // This call runs before the lookup additions because CurrentDistrict, CustomerProvince
            // and CountryCode are read through the indexer and are not added in this method.
            base.DoInit();

            this["CurrentDistrict"].LookUps.Add(new POPForLookUp(Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEADI"));
            this["CustomerProvince"].LookUps.Add(new POPForLookUp(Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRADI"));

            this["CountryCode"].LookUps.Add(new POPForLookUp(Catalogs.LookUp.Common.COUNTRY_LU, "ULKEKODU", "ULKEADI"));
            // The supplemental fields are nested as a whole CaSabitEkPOPS under the Supplemental
            // key rather than merged into this set.
            CaSabitEkPOPS supplemental = new CaSabitEkPOPS();
            this.Add("Supplemental", supplemental);
        }
    }

    public class CaSabitForHtmlRenderPOPS : NECOPOPS
    {
        public CaSabitForHtmlRenderPOPS()
            : base(typeof(UICaSabitDAL))
        {
        }

        protected override void DoInit()
        {
            // Eight entries are read from this UICaSabitPOPS by key and added here under the same
            // keys.
            var cariSabitPops = new UICaSabitPOPS();

            this.Add("CustomerCode", cariSabitPops["CustomerCode"]);
            this.Add("CustomerName", cariSabitPops["CustomerName"]);
            this.Add("AddressInfo", cariSabitPops["AddressInfo"]);
            this.Add("CountryCode", cariSabitPops["CountryCode"]);
            this.Add("CustomerPhone", cariSabitPops["CustomerPhone"]);
            this.Add("Fax", cariSabitPops["Fax"]);
            this.Add("Email", cariSabitPops["Email"]);
            this.Add("Web", cariSabitPops["Web"]);

            this["CustomerCode"].OrderIndex = 1;
            this["CustomerName"].OrderIndex = 2;

            this["AddressInfo"].OrderIndex = 3;
            this["CountryCode"].OrderIndex = 4;
            this["CustomerPhone"].OrderIndex = 5;
            this["Fax"].OrderIndex = 6;
            this["Email"].OrderIndex = 7;
            this["Web"].OrderIndex = 8;

            // The display fields take OrderIndex 1 to 8, and these six take 100 to 105, which
            // keeps the two groups in separate ranges. These six are not added in this method, so
            // the indexer needs them to exist already.
            this["EntityId"].OrderIndex = 100;
            this["BranchId"].OrderIndex = 101;
            this["InsertDateTime"].OrderIndex = 102;
            this["InsertOwner"].OrderIndex = 103;
            this["UpdateDateTime"].OrderIndex = 104;
            this["UpdateOwner"].OrderIndex = 105;
        }
    }
}
