/*
 * Report filter screen for IFDOfCashBookPrint input, bound to the CASH_BOOKPRINT business object
 * type. As a CashFilterUI, it has the common filter and common order options turned off.
 */
using Dorlevel.Core;
using Dorlevel.UIService.Core.Cash.Common;
using Dorlevel.POPS.Core.Cash.Reports;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Cash.Reports;

namespace Dorlevel.UIService.Core.Cash.Reports
{
    public class CashBookPrintUI : CashFilterUI<IFDOfCashBookPrintPOPS, IFDOfCashBookPrint>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.Cash.CASH_BOOKPRINT;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6, 163);
            }
        }
    }
}
