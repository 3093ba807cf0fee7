/*
 * Defines the entries for CRMCustomerRepresantativeDAL: a required representative code picked from
 * the user-code lookup, and a name field. Both are labelled through NewCommonLangRes.
 */
using System;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;
using Dorlevel.DAL.Core.UserManagement;

namespace Dorlevel.POPS.Core.UserManagement
{
    public class CRMCustomerRepresantativPOPS : NECOPOPS
    {
        public CRMCustomerRepresantativPOPS(): base(typeof(CRMCustomerRepresantativeDAL))
        {
        }
        
        protected override void DoInit()
        {
            NECOPOPForInput pop = new NECOPOPForInput();
            pop.LanguageResource = base.NewCommonLangRes(568);
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM"));
            // The required rule is passed together with the name CustomerRepCode, which differs
            // from the entry key CustomerRepresantativeCode.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CustomerRepCode"));
            pop.NDSType = NDSType.None;
            this.Add("CustomerRepresantativeCode", pop);
            // The name entry gets only a label; it has no lookup, no validation and no NDSType
            // setting.
            pop = new NECOPOPForInput();
            pop.LanguageResource = base.NewCommonLangRes(766);
            this.Add("CustomerRepresantativeName", pop);
        }
    }
}
