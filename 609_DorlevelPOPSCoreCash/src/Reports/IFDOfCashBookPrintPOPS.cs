/*
 * Builds the filter for cash book printing: the inherited cash master code input becomes required,
 * and a required CashDate input follows it at order 2.
 */
using Dorlevel.POPS.Core.Cash.Reports.Common;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Cash.Reports.Common;

namespace Dorlevel.POPS.Core.Cash.Reports
{
	public class IFDOfCashBookPrintPOPS : CommonCashFilterPOPS<IFDOfCashBookPrint>
	{
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pop = null;

            #region >>CashMasterCode<<
            // The as cast yields null if the entry is not a NECOPOPForInput, and the next line
            // would then throw; base.DoInit adds that type under this key, so it must run first.
            pop = (this["CashMasterCode"] as NECOPOPForInput);
            
            pop.ValidationList.Add(new POPValidationData(
                new POPRequiredValidation()
                ));
            #endregion

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(6, 328);
            pop.OrderIndex = 2;
            pop.DateFormat = DateTimeFormat.Date;
            pop.ValidationList.Add(new POPValidationData(
                new POPRequiredValidation()
                ));
            this.Add("CashDate", pop);
        }
    }
}
