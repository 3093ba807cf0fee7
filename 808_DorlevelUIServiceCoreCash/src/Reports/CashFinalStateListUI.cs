/*
 * Report filter screen for IFDOfCashFinalStateList input, bound to the CASH_FINAL_STATE_LIST
 * business object type. As a CashFilterUI, it has the common filter and common order options
 * turned off.
 */
using Dorlevel.UIService.Core.Cash.Common;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Cash.Reports;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Cash.Reports;

namespace Dorlevel.UIService.Core.Cash.Reports
{
    public class CashFinalStateListUI : CashFilterUI<IFDOfCashFinalStateListPOPS, IFDOfCashFinalStateList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.Cash.CASH_FINAL_STATE_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6, 159);
            }
        }
    }
}
