/*
 * Describes the three data-bound columns of a loan payment schedule, keyed PaymentNo, DueDate and
 * Amount, for a base class built with LoanTransactionDAL.
 */
namespace Dorlevel.POPS.Core.Cash
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Cash;
    using Dorlevel.Database.DAL;

    public class LoanTransactionPOPS : NECOPOPS
    {
        public LoanTransactionPOPS() : base(typeof(LoanTransactionDAL))
        {
        }

        protected override void DoInit()
        {
            // OrderIndex sets the column sequence 1, 2, 3, with the payment number first. DueDate
            // shows only the date part, and Amount uses the Amount number type.
            NECOPOPForDAL ndal = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(6, 0x44e),
                OrderIndex = 1
            };
            base.Add("PaymentNo", ndal);
            ndal = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(6, 0x184),
                OrderIndex = 2,
                DateFormat = DateTimeFormat.Date
            };
            base.Add("DueDate", ndal);
            ndal = new NECOPOPForDAL {
                LanguageResource = new LanguageResource(6, 0x14f),
                NDSType = Dorlevel.Data.NDSType.Amount,
                OrderIndex = 3
            };
            base.Add("Amount", ndal);
        }
    }
}
