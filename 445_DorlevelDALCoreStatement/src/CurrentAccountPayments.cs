/*
 * Carries one payment entry as a day, a rate and an amount, each kept in the NECOSerializableData
 * base store under a string key instead of a field of its own.
 */
using System.Runtime.InteropServices;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Statement
{
    [Guid("D7D20D50-B413-483a-A977-F6E769365308")]
    public class CurrentAccountPayments : NECOSerializableData
    {
        #region Properties

        /// <summary>
        /// The getter and setter must pass the same key string, since that key alone links them to
        /// one stored value.
        /// </summary>
        public short PaymentDay
        {
            get { return GetValue<short>("PaymentDay"); }
            set { SetValue("PaymentDay", value); }
        }

        public double Rate
        {
            get { return GetValue<double>("Rate"); }
            set { SetValue("Rate", value); }
        }

        public double Amount
        {
            get { return GetValue<double>("Amount"); }
            set { SetValue("Amount", value); }
        }

        #endregion

        #region Constructors

        public CurrentAccountPayments()
        {
        }

        #endregion
    }
}
