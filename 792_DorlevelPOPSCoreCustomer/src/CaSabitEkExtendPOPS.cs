using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.POPS.Core.Customer
{
    /// <summary>
    /// Extends the CaSabitEk field set by capping each of the eight user-defined string fields at
    /// 50 characters.
    /// </summary>
    public class CaSabitEkExtendPOPS : CaSabitEkPOPS
    {
        public CaSabitEkExtendPOPS() 
            : base(typeof(CaSabitEkPOPS))
        { }

        public CaSabitEkExtendPOPS(Type dalType) 
            : base(dalType)
        { }

        protected override void DoInit()
        {
            // This must run first because the indexer below reads entries that the base creates.
            // If an entry is absent or of another type, the as casts yield null and setting
            // MaxLength throws a NullReferenceException.
            base.DoInit();

            ((this[TblCaSabitEkDAL_ID.UserDefinedString1] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString2] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString3] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString4] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString5] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString6] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString7] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
            ((this[TblCaSabitEkDAL_ID.UserDefinedString8] as NECOPOPForDAL) as NECOPOPForInput).MaxLength = 50;
        }
    }

    public class CaSabitEkEkrPOPS : CaSabitEkExtendPOPS
    {
        public CaSabitEkEkrPOPS()
            : base(typeof(CaSabitEkEkrDAL))
        { }
    }
}
