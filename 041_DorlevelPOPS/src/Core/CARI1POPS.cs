/*
 * Binds four label-only descriptors, KOD, IL, ILCE and ADRES, to CARI1DAL; none carries a
 * validation, lookup or length limit.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;

using Dorlevel.DAL;

namespace Dorlevel.POPS.Core
{
	/// <summary>
	/// CARI1 tablosunun POPS sırfıdır.
	/// </summary>
	public class CARI1POPS : NECOPOPS
	{
		#region CARI1POPS

		public CARI1POPS()
			: base(typeof(CARI1DAL))
		{
		}

		#endregion

		#region DoInit
		protected override void DoInit()
		{
			NECOPOPForDAL pop;

			#region KOD

			pop = new NECOPOPForDAL();

			// Uses the two-argument LanguageResource form, naming the Common component as well as
			// the id, unlike the id-only form in TblNdsPOPS.
			pop.LanguageResource = new LanguageResource(Dorlevel.LRComponents.Common, 1014);

			this.Add("KOD", pop);

			#endregion

			#region IL

			pop = new NECOPOPForDAL();

			pop.LanguageResource = new LanguageResource(Dorlevel.LRComponents.Common, 1748);

			this.Add("IL", pop);

			#endregion

			#region ILCE

			pop = new NECOPOPForDAL();

			pop.LanguageResource = new LanguageResource(Dorlevel.LRComponents.Common, 2330);

			this.Add("ILCE", pop);

			#endregion

			#region ADRES

			pop = new NECOPOPForDAL();

			// 0308 is a decimal literal in C#, so the id is 308.
			pop.LanguageResource = new LanguageResource(Dorlevel.LRComponents.Common, 0308);

			this.Add("ADRES", pop);

			#endregion
		}
		#endregion
	}
}
