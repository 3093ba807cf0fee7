using System;

namespace Dorlevel.POPS.Core.CostAccounting
{
	/// <summary>
	/// Abstract base holding the field rules of the expense table. The parameterless constructor
	/// binds it to TblMasrafDAL, and MasrafPOPS passes MasrafDAL instead while reusing the same
	/// DoInit.
	/// </summary>
	public abstract class TblMasrafPOPS : Dorlevel.Core.UI.NECOPOPS
	{
		///<summary>
		///TblMasrafPOPS .ctor'u
		///</summary>
		public TblMasrafPOPS() : base(typeof(Dorlevel.DAL.Core.CostAccounting.TblMasrafDAL))
		{
		}

		///<summary>
		///TblMasrafPOPS .ctor'u
		///</summary>
		///<param name="dalType">Komutlar1n uygulanaca1y/y DAL'1n tipi</param>
		public TblMasrafPOPS(System.Type dalType) : base(dalType)
		{
		}

		///<summary > 
		///Bu metot altta yaz1lm15 sorgular1 initialize etmek i!in kullan1l1r.
		///Derived class'lar asla bu metodu override etmez.
		///</summary>
		protected override void DoInit()
		{
			Dorlevel.Core.UI.NECOPOPForDAL pop;
			// Every field gets its own new descriptor. All four fields here cap input at 35
			// characters and take their caption from a language resource.
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1171);
			this.Add("ExpenditureCode", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1173);
			this.Add("AccountingCode", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 731);
			this.Add("Description", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1461);
			this.Add("SalesAccountingCode", pop);
		}
	}
	/// <summary>
	/// Emtia giderleri tan1mlanan tablodaki veriye or/ noktas1ndan veri taban1 ba3lant1s1z1n eri3mek
	/// i!in kullan1l1r. Bu s1n1f1n farkl1 ta3y1c1lar ile 3akilleri;<br>
	/// 1- MasrafPOPS <br>
	/// </summary>
	public class MasrafPOPS : TblMasrafPOPS
	{
		///<summary>
		///MasrafPOPS .ctor'u
		///</summary>
		public MasrafPOPS() : base(typeof(Dorlevel.DAL.Core.CostAccounting.MasrafDAL))
		{
		}
	}
}
