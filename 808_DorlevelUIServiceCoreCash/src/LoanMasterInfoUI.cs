/*
 * Screen wrapper over LoanMasterInfoPOPS that reports an empty business object type name. Its one
 * business call therefore names KASADM explicitly.
 */
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.Core;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Cash
{
    public class LoanMasterInfoUI : TSNECOUI<LoanMasterInfoPOPS>
    {
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6,91);
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Passes the card number to ControlCreditCardNo and unboxes the reply, so a null or
        /// non-bool reply throws.
        /// </summary>
        public bool ControlCreditCardNo(string CardNo)
        {
            return (bool) this.InvokeBll(Catalogs.DM.Core.Cash.KASADM, "ControlCreditCardNo",
                new object[1] { CardNo });
        }
    }
}
