/*
 * Sets up the display entries for a user lookup bound to RehKullanPDAL. It adds seven plain
 * NECOPOP entries, and each one carries only a label resource, with no lookup, validation or
 * length limit.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.UserManagement
{
	public class KullanPLookUpPOPS : NECOPOPS
	{
		public KullanPLookUpPOPS() : base(typeof(RehKullanPDAL))
		{
		}

		protected override void DoInit()
		{
			NECOPOP UserId = new NECOPOP();
			UserId.LanguageResource = this.NewCommonLangRes(568);
			this.Add("UserId", UserId);
			NECOPOP UserName = new NECOPOP();
			UserName.LanguageResource = this.NewCommonLangRes(766);
			this.Add("UserName", UserName);
			NECOPOP NameSurname = new NECOPOP();
			NameSurname.LanguageResource = this.NewCommonLangRes(613);
			this.Add("NameSurname", NameSurname);
			NECOPOP GroupCode = new NECOPOP();
			GroupCode.LanguageResource = this.NewCommonLangRes(244);
			this.Add("GroupCode", GroupCode);
			NECOPOP GroupName = new NECOPOP();
			GroupName.LanguageResource = this.NewCommonLangRes(245);
			this.Add("GroupName", GroupName);
			// EMail builds its LanguageResource directly from two numbers instead of through
			// NewCommonLangRes like the other entries.
			NECOPOP EMail = new NECOPOP();
			EMail.LanguageResource = new LanguageResource(42, 132);
			this.Add("EMail", EMail);
			// IsAdmin gets only a label like the rest, and nothing here checks its value.
			NECOPOP IsAdmin = new NECOPOP();
			IsAdmin.LanguageResource = this.NewCommonLangRes(1540);
			this.Add("IsAdmin", IsAdmin);
		}
	}
}
