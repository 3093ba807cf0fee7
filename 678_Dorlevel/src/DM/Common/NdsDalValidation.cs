/*
 * Sets defaults on each newly created TblNdsDAL-derived record: user, module and program ids
 * become -1, and the eight ...Decimal fields become 0.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
    public class NdsDalValidation<gtDAL> : DALBaseValidation<gtDAL>
        where gtDAL : TblNdsDAL
    {
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            // The base defaults run first, so the values below override any the base sets for the
            // same fields.
            base.DoAfterNewRecord(persistObject);
            persistObject.UserId = -1;
            persistObject.ModuleId = -1;
            persistObject.ProgramId = -1;
            persistObject.QuantityDecimal = 0;
            persistObject.AmountDecimal = 0;
            persistObject.FxAmountDecimal = 0;
            persistObject.FirmFxAmountDecimal = 0;
            persistObject.RateDecimal = 0;
            persistObject.PriceDecimal = 0;
            persistObject.ExchRateDecimal = 0;
            persistObject.FxPriceDecimal = 0;
        }
    }
}
