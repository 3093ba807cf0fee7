/*
 * Registers field entries for a serial-code table. The generic class passes its DAL type to the
 * base, and DoInit adds one NECOPOPForDAL per field name, each with a language resource.
 * DekSeriPOPS binds the generic class to DekSeriDAL.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Statement;


namespace Dorlevel.POPS.Core.Statement
{
	public class TBLDekSeriPOPS<gtDAL> : NECOPOPS where gtDAL : TblDekSeriDAL
	{
		public TBLDekSeriPOPS():
			base(typeof(gtDAL))
		{}

		protected override void DoInit()
		{
			NECOPOPForDAL l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 310);
			// Serial_Code is the only field here given a required validation; Description gets no
			// validation entry.
			l_Pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation())); 
			this.Add("Serial_Code", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 311);
			this.Add("Description", l_Pop);
		}
	}

    /// <summary>
    /// DekSeriPOPS
    /// </summary>
    public class DekSeriPOPS : TBLDekSeriPOPS<DekSeriDAL>
    {
        protected override void DoInit()
        {
            // Adds nothing beyond the base entries, so DekSeriPOPS registers the same two fields.
            base.DoInit();
        }
    }
}
