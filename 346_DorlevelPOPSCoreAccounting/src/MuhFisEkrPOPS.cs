/*
 * Adds three text columns on top of the shared TblMuhFisPOPS line fields, bound to MuhFisEkrDAL
 * unless a DAL type is passed in. The three columns are the FX name, the company FX name and
 * debit/credit as a string.
 */
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Accounting
{
	public class MuhFisEkrPOPS : TblMuhFisPOPS<MuhFisEkrDAL>
	{
		#region Constructors

		public MuhFisEkrPOPS()
		{
		}

		/// <summary>
		/// MuhFisEkrGridPOPS uses this to bind MuhFisEkrGridDAL while keeping this field set.
		/// </summary>
		public MuhFisEkrPOPS(System.Type dalType)
			: base(dalType)
		{
		}

		#endregion

		#region Methods

		protected override void DoInit()
		{
			// Each *AsString entry reuses the label resource of the base FXType, CompanyFXType or
			// DebitCredit entry.
			base.DoInit();

			#region FX Name

			//DOvizAd 
			this.Add("FXNameAsString", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1158),
			});

			#endregion

			#region Company FX Name

			//Sirket Dovizi
			this.Add("CompanyFXNameAsString", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1373)
			});

			#endregion

			#region DebitCreditAsString
			//Borc Alacak

			this.Add("DebitCreditAsString", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1887)
			});

			#endregion
		}

		#endregion
	}
}
