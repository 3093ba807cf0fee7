/*
 * Registers four plain entries on FATTESCARIREHBERDAL: a customer code and name, and a related
 * customer code and name. Each is labelled with a group 4 language resource, and none carries a
 * lookup or CodeID.
 */
namespace Dorlevel.POPS.Core.Customer
{
    public class FatTesCariRehberPOPS : Dorlevel.Core.UI.NECOPOPS
    {
        public FatTesCariRehberPOPS() : base(typeof(Dorlevel.DAL.Core.Customer.FATTESCARIREHBERDAL))
        {

        }

        protected override void DoInit()
        {
            Add("CustomerCode", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 1121) });
            Add("CustomerName", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 1122) });
            Add("RelCurCustomerCode", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 3236) });
            Add("RelCurCustomerName", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 3294) });
        }

    }
}
