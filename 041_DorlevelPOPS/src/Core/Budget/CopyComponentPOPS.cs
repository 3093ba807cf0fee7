/*
 * Sets up two entries for CopyComponentInfo: NewComponentName, capped at 50 characters and
 * carrying a required validation, and TargetParentId, which gets only a label.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Budget
{
    public class CopyComponentPOPS: NECOPOPS
    {
        public CopyComponentPOPS():base(typeof(Dorlevel.DAL.Core.Budget.CopyComponentInfo))
        {
 
        }
        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN,773);//Kopyalama Sonucu Yeni Bileþen Adý
            pop.MaxLength = 50;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("NewComponentName", pop);


            // Assigning a new instance to pop keeps the two keys from sharing one object.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 772);//Hedeflenilen Üst Bilegen
            this.Add("TargetParentId", pop);

        }
    }
}
