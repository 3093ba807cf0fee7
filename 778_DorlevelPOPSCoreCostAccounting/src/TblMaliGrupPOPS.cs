using System;

namespace Dorlevel.POPS.Core.CostAccounting
{
	/// <summary>
	/// Abstract base for the financial analysis group fields. MaliGrupPOPS swaps in MaliGrupDAL
	/// through the constructor that takes a DAL type.
	/// </summary>
	public abstract class TblMaliGrupPOPS : Dorlevel.Core.UI.NECOPOPS
	{
		///<summary>
		///TblMaliGrupPOPS .ctor'u
		///</summary>
		public TblMaliGrupPOPS() : base(typeof(Dorlevel.DAL.Core.CostAccounting.TblMaliGrupDAL))
		{
		}

		///<summary>
		///TblMaliGrupPOPS .ctor'u
		///</summary>
		///<param name="dalType">Komutlar1n uygulanaca1y/y DAL'1n tipi</param>
		public TblMaliGrupPOPS(System.Type dalType) : base(dalType)
		{
		}

		///<summary > 
		///Bu metot altta yaz1lm15 sorgular1 initialize etmek i!in kullan1l1r.
		///Derived class'lar asla bu metodu override etmez.
		///</summary>
		protected override void DoInit()
		{
			Dorlevel.Core.UI.NECOPOPForDAL pop;
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(28, 604);
			this.Add("GroupCode", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			// Name allows up to 50 characters, the only limit in this class above 35.
			pop.MaxLength = 50;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(28, 605);
			this.Add("Name", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			// MainGroupCode is capped at 15 characters, so a code longer than that cannot be
			// entered in this field.
			pop.MaxLength = 15;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(28, 554);
			this.Add("MainGroupCode", pop);
		}
	}
	/// <summary>
	/// Bu s1n1f or/ noktas1ndan veri taban1 ba3lant1s1z1n mali analiz grubu tan1mlanan tablodaki
	/// verilere eri3im sa!lar. Bu s1n1f1n farkl1 ta3y1c1lar ile 3akilleri;<br>
	/// 1- MaliGrupPOPS <br>
	/// </summary>
	public class MaliGrupPOPS : TblMaliGrupPOPS
	{
		///<summary>
		///MaliGrupPOPS .ctor'u
		///</summary>
		public MaliGrupPOPS() : base(typeof(Dorlevel.DAL.Core.CostAccounting.MaliGrupDAL))
		{
		}
	}
}
