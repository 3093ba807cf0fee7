/*
 * Registers field entries for a statement accounting-rule table. DoInit adds each field under its
 * name with a fresh NECOPOPForDAL carrying a language resource. Every field except EntityCode is
 * added twice, once under an AsChar name and once plain, and both entries of a pair get the same
 * resource numbers. The generic class takes its DAL type either from its type parameter or from an
 * explicit Type argument. DekoPrmPOPS uses the explicit form with DekoPrmDAL.
 */
using System;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Statement
{
	/// <summary>
	/// Çalışmakta olan şirkete ait dekont muhasebe kurallarına ait tablo POPS'u
	/// </summary>
	public class TblDekoPrmPOPS<gtDAL> : NECOPOPS where gtDAL : TblDekoPrmDAL
	{	
		/// <summary>
		/// Passes the type parameter to the base, so a subclass bound to a concrete DAL can use
		/// this constructor without an argument.
		/// </summary>
		public TblDekoPrmPOPS():
			base(typeof(gtDAL))
		{ }

		/// <summary>
		/// The given Type goes to the base unchanged; nothing here compares it with gtDAL.
		/// </summary>
		public TblDekoPrmPOPS(Type dalType):
			base(dalType)
		{}

		protected override void DoInit()
		{
			NECOPOPForDAL l_Pop = null;

			// l_Pop is reassigned to a new instance before every Add, so each key gets its own
			// object rather than one shared one.
			l_Pop = new NECOPOPForDAL();
			// EntityCode is the only field registered once, and its resource pair is the only one
			// here outside group 11.
			l_Pop.LanguageResource = new LanguageResource(42,0);
			this.Add( "EntityCode", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 607);
			// AmountAsChar and Amount both use resource (11, 607); the same pairing rule holds for
			// each AsChar/plain pair below.
			this.Add( "AmountAsChar", l_Pop);		
      
            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 607);
            this.Add("Amount", l_Pop);		
      
			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11,608);
			this.Add( "ExtraExplanationAsChar", l_Pop);		

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 608);
            this.Add("ExtraExplanation", l_Pop);		

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 609);
			this.Add( "ValueAsChar", l_Pop);		

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 609);
            this.Add("Value", l_Pop);		

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1057);
			this.Add( "NotExitFromUnbalancedStatementAsChar", l_Pop);

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 1057);
            this.Add("NotExitFromUnbalancedStatement", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1060);
			this.Add( "WriteVoucherNoAsChar", l_Pop);

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 1060);
            this.Add("WriteVoucherNo", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1083);
			this.Add( "SpecialDesignAsChar", l_Pop);

           // SpecialDesign follows the same pattern as the other pairs, with resource (11, 1083)
           // matching its AsChar entry.
           l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1083);
			this.Add( "SpecialDesign", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1113);
			this.Add( "VATDefaultAsChar", l_Pop);

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 1113);
            this.Add("VATDefault", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1129);
			this.Add( "AutomaticSerialNoAsChar", l_Pop);

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 1129);
            this.Add("AutomaticSerialNo", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1281);
			this.Add( "WriteIntegrationDateAsChar", l_Pop);

            l_Pop = new NECOPOPForDAL();
            l_Pop.LanguageResource = new LanguageResource(11, 1281);
            this.Add("WriteIntegrationDate", l_Pop);

			l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1618);
			this.Add( "VoucherNumbersForCurrentBranchAsChar", l_Pop);

         // The last pair; none of the entries in this method gets a validation or render entry.
         l_Pop = new NECOPOPForDAL();
			l_Pop.LanguageResource = new LanguageResource(11, 1618);
			this.Add( "VoucherNumbersForCurrentBranch", l_Pop);

		}
	}

    /// <summary>
    /// DekoPrmPOPS POP
    /// </summary>
    public class DekoPrmPOPS : TblDekoPrmPOPS<DekoPrmDAL>
    {
        /// <summary>
        /// Passes typeof(DekoPrmDAL) explicitly, which is the same type the parameterless base
        /// constructor would pass for this binding.
        /// </summary>
        public DekoPrmPOPS()
            : base(typeof( DekoPrmDAL))
        { }
    }
}
