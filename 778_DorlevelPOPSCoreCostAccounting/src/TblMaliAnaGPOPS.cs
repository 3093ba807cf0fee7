using System;

namespace Dorlevel.POPS.Core.CostAccounting
{
	/// <summary>
	/// Abstract base for the financial analysis main group fields. MaliAnaGPOPS supplies
	/// MaliAnaGDAL in place of TblMaliAnaGDAL and keeps these same fields.
	/// </summary>
	public abstract class TblMaliAnaGPOPS : Dorlevel.Core.UI.NECOPOPS
	{
		///<summary>
		///TblMaliAnaGPOPS .ctor'u
		///</summary>
		public TblMaliAnaGPOPS() : base(typeof(Dorlevel.DAL.Core.CostAccounting.TblMaliAnaGDAL))
		{
		}

		///<summary>
		///TblMaliAnaGPOPS .ctor'u
		///</summary>
		///<param name="dalType">Komutlar1n uygulanaca1y/y DAL'1n tipi</param>
		public TblMaliAnaGPOPS(System.Type dalType) : base(dalType)
		{
		}

		///<summary > 
		///Bu metot altta yaz1lm15 sorgular1 initialize etmek i!in kullan1l1r.
		///Derived class'lar asla bu metodu override etmez.
		///</summary>
		protected override void DoInit()
		{
			Dorlevel.Core.UI.NECOPOPForDAL pop;
			// The field keys are plain strings, so a renamed key is not caught at compile time.
			// Each of the three fields is limited to 35 characters.
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1937);
			this.Add("MainCode", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1938);
			this.Add("MainName", pop);
			pop = new Dorlevel.Core.UI.NECOPOPForDAL();
			pop.MaxLength = 35;
			pop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1344);
			this.Add("ReferenceCode", pop);
		}
	}
	/// <summary>
	/// Mali analiz ana gruplar1na ili3kin kay1tlar1n eri3ilmesi/g0ncellenmesi/silinmesi/eklenmesi
	/// gibi i3lamlar yapmak i!in kullan1l1r. Bu s1n1f1n farkl1 ta3y1c1lar ile 3akilleri;<br>
	/// 1- MaliAnaGPOPS <br>
	/// </summary>
	public class MaliAnaGPOPS : TblMaliAnaGPOPS
	{
		///<summary>
		///MaliAnaGPOPS .ctor'u
		///</summary>
		public MaliAnaGPOPS() : base(typeof(Dorlevel.DAL.Core.CostAccounting.MaliAnaGDAL))
		{
		}
	}
}
