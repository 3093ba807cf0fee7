/*
 * Defines column descriptors for a flat survey listing: CRMAnkSabitOtrBasePOPS registers thirty
 * raw column names, each with a caption resource and an OrderIndex from 1 to 30 that follows the
 * order of the Add calls. CRMAnkSabitOtrPOPS binds to CRMAnkSabitOtrDAL and overrides DoInit
 * without calling the base, so it registers only three status and type string columns and a
 * SelectContent image button, numbered 1 to 4. The parameterless base constructor binds to
 * CRMAnkSabitOtrBaseDAL, while the Type overload lets subclasses bind their own DAL.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL;

namespace Dorlevel.POPS.Core.CRM
{
	public abstract class CRMAnkSabitOtrBasePOPS : NECOPOPS
	{
		/// <summary>
		/// Chosen by subclass constructors that call base() with no argument; binds the descriptors
		/// to CRMAnkSabitOtrBaseDAL.
		/// </summary>
		public CRMAnkSabitOtrBasePOPS()
			: base(typeof(CRMAnkSabitOtrBaseDAL))
		{
		}

		public CRMAnkSabitOtrBasePOPS(Type TypeDAL)
			: base(TypeDAL)
		{
		}

		protected override void DoInit()
		{
			// OrderIndex is set by hand and matches the Add order; inserting a column after
			// ANKETKONU (4) means giving it 5 and raising ANKETGRUPKODU and each later index by
			// one to keep that match.
			NECOPOPForDAL pop = null;

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 1;
			this.Add("ANKETKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 2;
			this.Add("ANKETSUBE_KODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 3;
			this.Add("ANKETISLETME_KODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 4;
			this.Add("ANKETKONU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 5;
			this.Add("ANKETGRUPKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 6;
			this.Add("ANKETGRUPISMI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 7;
			this.Add("ANKETBASTARIH", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 8;
			this.Add("ANKETBITTARIH", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 9;
			this.Add("ANKETACIKLAMA", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 10;
			this.Add("ANKETDURUM", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 11;
			this.Add("ANKETWEBKULLANIM", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 12;
			this.Add("PROJE_KODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 13;
			this.Add("PROJEACIKLAMA", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 14;
			this.Add("ANKETHTMLBASLIK", pop);

			pop = new NECOPOPForDAL();
			// Only ICERIKKODU, ICERIKDURUM, ICERIKTIPI, ICERIKCEVAPTIPI and ICERIK get caption ids
			// other than 0 in this method; every other entry passes 0.
			pop.LanguageResource = new LanguageResource(42, 33/*Dorlevel CRM Content Code */);
			pop.OrderIndex = 15;
			this.Add("ICERIKKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 16;
			this.Add("ICERIKSIRA", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 17;
			this.Add("ICERIKKONU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 18;
			this.Add("ICERIKGRUPKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 19;
			this.Add("ICERIKGRUPISMI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 20;
			this.Add("ICERIKBASTARIH", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 21;
			this.Add("ICERIKBITTARIH", pop);

			pop = new NECOPOPForDAL();
			// Content status, type and answer type use 928, 1155 and 1156, the same ids the
			// derived class gives its AsString columns.
			pop.LanguageResource = new LanguageResource(42, 928/* Durum */);
			pop.OrderIndex = 22;
			this.Add("ICERIKDURUM", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1155);
			pop.OrderIndex = 23;
			this.Add("ICERIKTIPI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1156);
			pop.OrderIndex = 24;
			this.Add("ICERIKCEVAPTIPI", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1151);
			pop.OrderIndex = 25;
			this.Add("ICERIK", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 26;
			this.Add("ICERIKAGIRLIK", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 27;
			this.Add("SECENEKKODU", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 28;
			this.Add("SECENEK", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 29;
			this.Add("SECENEKYUZDEAGIRLIK", pop);


			// ANKETKOD is a separate key from ANKETKODU at index 1, and comes last with index 30.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 0);
			pop.OrderIndex = 30;
			this.Add("ANKETKOD", pop);		
			
		}
	}


	/// <summary>
	/// Binds to CRMAnkSabitOtrDAL; its DoInit replaces the base setup rather than extending it.
	/// </summary>
	public class CRMAnkSabitOtrPOPS : CRMAnkSabitOtrBasePOPS
	{
		public CRMAnkSabitOtrPOPS()
			: base(typeof(CRMAnkSabitOtrDAL))
		{
		}

		protected override void DoInit()
		{
			// No base.DoInit call here: the thirty raw columns above are not added by this
			// override, and the indexes restart at 1.
			NECOPOPForDAL pop = null;

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 928/* Durum */);
			pop.OrderIndex = 1;
			this.Add("ContentStatusAsString", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1155);
			pop.OrderIndex = 2;
			this.Add("ContentTypeAsString", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1156);
			pop.OrderIndex = 3;
			this.Add("AnswerTypeAsString", pop);

			// The image button's DataColumnName equals its key, SelectContent, and it gets index
			// 4, after the three string columns.
			NECOPOPImgButtonAction popImg = new NECOPOPImgButtonAction();
			popImg.LanguageResource = new LanguageResource(42, 1988);
			popImg.OrderIndex = 4;
			popImg.DataColumnName = "SelectContent";
			this.Add("SelectContent", popImg);
		}
	}
}
