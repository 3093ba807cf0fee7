/*
 * Declares a report filter field set that adds a cash master code input, at order 1, after the
 * fields of the generic TSFilterPOPS base; the type parameter must derive from
 * CommonCashFilterInputData.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Cash.Reports.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.Cash.Reports.Common
{
    public class CommonCashFilterPOPS<idType> : Dorlevel.POPS.Core.Common.TSFilterPOPS<idType>
        where idType : CommonCashFilterInputData
    {
        #region -->DoInit<--
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pop = null;

            #region >>CashMasterCode<<
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(6, 318);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Cash.CASH_MASTER_CODE, "KSMAS_KOD"));
            pop.MaxLength = 8; //MaximumLength=8       
            pop.OrderIndex = 1;
            pop.CodeID = Code.Core.Cash.CASH_MASTER_CODE;
            // CodeID has to be set first, since POPCodeIDValidation is built from the value read
            // here.
            pop.ValidationList.Add(new POPValidationData(
                new POPCodeIDValidation(pop.CodeID)
                ));

            this.Add("CashMasterCode", pop);
            #endregion
        }
        #endregion
    }
}
