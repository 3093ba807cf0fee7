using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.POPS.Core.Inventory.Reports.Common
{
    /// <summary>
    /// Inventory filter with the project and salesman options of the transaction based reports
    /// (CommonInventoryWithProjOptID).
    /// </summary>
    public class CommInvWithProjectCodePOPS<idType> : CommonInventoryFilterPOPS<idType>
        where idType : CommonInventoryWithProjOptID
    {
        protected override void DoInit()
        {
            // The base runs first, so the item and group code fields are added before the project
            // and salesman fields.
            base.DoInit();

            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1154);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            pop.CodeID = Code.Core.Account.PROJECT_CODE;
            // The validation takes the CodeID set on the line above, so changing that CodeID also
            // changes what is validated.
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));
            this.Add("ProjectCode", pop);

            pop = new NECOPOPForInput();
            // This is the only field here built with the one-argument LanguageResource.
            pop.LanguageResource = new LanguageResource(2143);
            this.Add("GroupingOnProjectCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 610);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            pop.MaxLength = 8;
            // The lower and upper salesman bounds share resource 610, the same lookup and the
            // 8-character limit. Only the key tells them apart.
            this.Add("SalesManCodeLowerBound", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 610);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            pop.MaxLength = 8;
            this.Add("SalesManCodeUpperBound", pop);
        }
    }
}
