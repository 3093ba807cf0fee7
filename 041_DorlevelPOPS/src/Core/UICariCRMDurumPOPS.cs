/*
 * Reuses the customer entries from CaSabitBasePOPS for UICariCRMDurumDAL, replaces the language
 * resources of three of them, and adds a button entry and two status entries.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Interface;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core
{
    namespace CRM
    {
        public class UICariCRMDurumPOPS : Dorlevel.POPS.Core.Customer.CaSabitBasePOPS
        {
            public UICariCRMDurumPOPS() : base(typeof(UICariCRMDurumDAL)) { }

            protected override void DoInit()
            {
                // Has to run first, because the three lookups by key below need the entries the
                // base adds.
                base.DoInit();
                // Replaces only the language resource; any OrderIndex or MaxLength the base set on
                // these entries stays.
                this["CustomerCode"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 973); //Cari Kodu
                this["CustomerName"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 728); //Cari Unvanı           
                this["CustomerPhone"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1844);//Cep Telefonu


                // DataColumnName repeats the key string.
                this.Add("SelectCustomer", new NECOPOPImgButtonAction()
                {
                    LanguageResource = new LanguageResource(3881),
                    DataColumnName = "SelectCustomer"
                });
                this.Add("LastStatus", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2230)
                });
                // Uses the same language resource arguments as LastStatus.
                this.Add("LastStatusAsString", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2230)
                });
            }
        }
    }
}
