/*
 * Caps the eight user-defined string fields of an existing property-metadata set at 50 characters
 * each, on top of the settings CaSabitEkPOPS installs. The DAL type passes through the
 * constructors to the base and defaults to CASABITEKDAL. CaSabitEkEkrPOPS applies the same caps to
 * CaSabitEkEkrDAL.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.POPS.Core.Customer
{
    public class CaSabitEkExtendPOPS : CaSabitEkPOPS
    {
        public CaSabitEkExtendPOPS() 
            : base(typeof(CASABITEKDAL))
        { }

        /// <summary>
        /// Lets a subclass bind these same limits to its own DAL type.
        /// </summary>
        public CaSabitEkExtendPOPS(Type dalType) 
            : base(dalType)
        { }

        protected override void DoInit()
        {
            // The entries below are looked up by name after base.DoInit, so they must already be
            // registered by then. If a lookup returns something other than a NECOPOPForDAL, the
            // as-cast yields null and the MaxLength assignment throws NullReferenceException.
            base.DoInit();

            (this[nameof(TBLCASABITEKDAL.UserDefinedString1)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString2)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString3)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString4)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString5)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString6)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString7)] as NECOPOPForDAL).MaxLength = 50;
            (this[nameof(TBLCASABITEKDAL.UserDefinedString8)] as NECOPOPForDAL).MaxLength = 50;
        }
    }

    public class CaSabitEkEkrPOPS : CaSabitEkExtendPOPS
    {
        public CaSabitEkEkrPOPS()
            : base(typeof(CaSabitEkEkrDAL))
        { }
    }
}
