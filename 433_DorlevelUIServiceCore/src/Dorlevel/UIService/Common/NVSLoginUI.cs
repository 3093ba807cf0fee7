/*
 * Login-side UI service. Credential checks and logon detail lookups are passed to business logic
 * through InvokeBll. It also builds the company and company detail lists a login screen can offer.
 * Company lists are filtered by whether detail records have logon details, so building them makes
 * one HasLogonDetails call per detail.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using Dorlevel.DAL.Common;
using System.Collections.Specialized;
using Dorlevel.Database;
namespace Dorlevel.UIService.Common
{
	public class NVSLoginUI : NECOUI<NVSLoginPOPS>
	{
		public override LanguageResource Caption
		{
			get { return new LanguageResource(4004); }
		}

		#region Business Access

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.BLL.Common.NVS_LOGIN; }
		}

		/// <summary>
		/// The direct cast throws InvalidCastException if the result is some other type, while a
		/// null result passes through as null.
		/// </summary>
		public LoginInfoDAL CheckLogin(LogonDetail ld, string UserName, string PassWord)
		{
			return (LoginInfoDAL)InvokeBll(BusinessObjectTypeName, "CheckLogin", ld, UserName, PassWord);
		}

		public LoginInfoDAL CheckLoginWithoutPassword(LogonDetail ld, string UserName)
		{
			return (LoginInfoDAL)InvokeBll(BusinessObjectTypeName, "CheckLoginWithoutPassword", ld, UserName);
		}

		/// <summary>
		/// Returns a fixed list with a single entry, key "0" and value "TR"; no business call is
		/// made.
		/// </summary>
		public NameValueCollection GetLanguages()
		{
			NameValueCollection r = new NameValueCollection();
			r.Add("0", "TR");
			return r;
		}

		/// <summary>
		/// Counts the details of a company master that have no logon details. The result is true
		/// when at least one detail has them. For example, with 3 details of which 1 lacks logon
		/// details, count is 1 and 3 != 1 gives true; if all 3 lack them, 3 == 3 gives false. A
		/// missing or empty detail set gives false.
		/// </summary>
		private bool CanAddCompany(int CompanyMasId)
		{
			int count = 0;
			TblNVSCompanyDetailDAL detail = InvokeBll(Catalog.Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "LoadCompanyDetail", CompanyMasId) as TblNVSCompanyDetailDAL;
			if (RCCoreLib.Assigned(detail) && detail.Found)
			{
				while (!detail.EOF)
				{
					if (!HasLogonDetails(detail.CompanyId))
						++count;
					detail.MoveNext();
				}
				return detail.RecordCount != count;
			}
			return false;
		}

		/// <summary>
		/// Each kept company is added with the key "id-name" as display text and the bare id as
		/// value. Masters that CanAddCompany rejects are left out, and an empty or missing master
		/// set gives an empty collection.
		/// </summary>
		public NameValueCollection GetCompanies()
		{
			NameValueCollection r = new NameValueCollection();

			TblNVSCompanyMasDAL comp = InvokeBll(Catalog.Catalogs.DM.Common.NVSCOMPANYMAS_DM, "LoadCompanyMas") as TblNVSCompanyMasDAL;
			if (RCCoreLib.Assigned(comp) && comp.Found)
			{
				while (!comp.EOF)
				{
					if (CanAddCompany(comp.CompanyMasId))
					{
						string key = comp.CompanyMasId.ToString();
						r.Add(key + "-" + comp.CompanyMasName, key);
					}
					comp.MoveNext();
				}
			}
			return r;
		}

		/// <summary>
		/// Uses the same "id-name" to id shape as GetCompanies but lists individual details,
		/// keeping only those with logon details.
		/// </summary>
		public NameValueCollection GetCompanyDetails(int CompanyMasId)
		{
			NameValueCollection r = new NameValueCollection();

			TblNVSCompanyDetailDAL details = InvokeBll(Catalog.Catalogs.DM.Common.NVSCOMPANYDETAIL_DM, "LoadCompanyDetail", CompanyMasId) as TblNVSCompanyDetailDAL;
			while (!details.EOF)
			{
				if (HasLogonDetails(details.CompanyId))
				{
					string key = details.CompanyId.ToString();
					r.Add(key + "-" + details.CompanyName, key);
				}
				details.MoveNext();
			}
			return r;
		}

		public TblNVSLogonDetailsDAL GetLogonDetails(int ParentId)
		{
			return InvokeBll(Catalog.Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetLogonDetails", ParentId) as TblNVSLogonDetailsDAL;
		}
		/// <summary>
		/// The result is unboxed to bool, so it must be a boxed bool.
		/// </summary>
		public bool HasLogonDetails(int CompanyDetailId)
		{
			return (bool)InvokeBll(Catalog.Catalogs.DM.Common.NVSLOGONDETAILS_DM, "HasLogonDetails", CompanyDetailId);
		}
		public TblNVSLogonDetailsDAL GetCheckPasswordRecord(int ParentId)
		{
			return InvokeBll(Catalog.Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetCheckPasswordRecord", ParentId) as TblNVSLogonDetailsDAL;
		}
		public TblNVSLogonDetailsDAL GetOtherLogonDetails(int ParentId)
		{
			return InvokeBll(Catalog.Catalogs.DM.Common.NVSLOGONDETAILS_DM, "GetOtherLogonDetails", ParentId) as TblNVSLogonDetailsDAL;
		}

		#endregion
	}
}
