/*
 * Screen wrapper over LoanTransactionPOPS that supplies only a caption and an empty business
 * object type name. The caption uses the same language resource as LoanMasterInfoUI.
 */
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.Core;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Cash
{
    public class LoanTransactionUI : TSNECOUI<LoanTransactionPOPS>
    {
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6, 91);
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
