/*
 * Shared base for CRM sales-activity forms. It wraps BLL calls for activity lookup, security
 * constraints and filters, CRM user data, and activity lists. Calls through BusinessObjectTypeName
 * reach whatever object the concrete subclass names. Calls through the three name properties reach
 * the activity-type, CRM-user and extended-activity objects. Methods that cast with as return null
 * for an unexpected type, while the ToString calls throw on a null result.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database.SQLQuery;
using System.Data;
namespace Dorlevel.UIService.Core.CRM
{
	public abstract class CRMSatAktSecBaseUI<gtPOPS> : Dorlevel.Core.UI.NECOUI<gtPOPS> where gtPOPS : Dorlevel.POPS.Core.CRM.CRMSatAktBasePOPS
	{
		/// <summary>
		/// These three names are fixed in this class, unlike BusinessObjectTypeName, which each
		/// subclass overrides.
		/// </summary>
		public string CRMActivityTypeObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SATAKTTIPDM;
			}
		}

		public string CRMUsersObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS;
			}
		}

		public string CRMSatAktExtendedObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED;
			}
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(42, 83);
			}
		}

		public Dorlevel.DAL.Core.CRM.CRMSatAktDAL FindActivityByCodeKey(string activityCode, string totalSecConstraint)
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "FindByActivityCodeKey", new object[]
			{
				activityCode,
				totalSecConstraint
			}) as Dorlevel.DAL.Core.CRM.CRMSatAktDAL;
		}

		/// <summary>
		/// The BLL receives the arguments as constraint, customer, then activity code, which is the
		/// reverse of this method's parameter order. Any change on either side has to keep the two
		/// in step.
		/// </summary>
		public string GetExplanationofSaleActCode(string activityCode, string customerCode, string totalSecConstraint)
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "GetExplanationofSaleActCode", new object[]
			{
				totalSecConstraint,
				customerCode,
				activityCode
			}) as string;
		}

		public Dorlevel.DAL.Core.CRM.CRMSATAKTTIPDAL GetCrmActivityTypes()
		{
			return base.InvokeBll(this.CRMActivityTypeObjectTypeName, "GetCrmActivityTypes") as Dorlevel.DAL.Core.CRM.CRMSATAKTTIPDAL;
		}

		/// <summary>
		/// Always asks for the ActivityRight constraint. Calling ToString on a null result throws a
		/// NullReferenceException instead of returning an empty string.
		/// </summary>
		public string GetViewDataConstraint()
		{
			return base.InvokeBll(this.CRMUsersObjectTypeName, "GetViewDataConstraint", new object[]
			{
				Dorlevel.DAL.Core.CRM.CRMRightControlType.ActivityRight
			}).ToString();
		}

		public Dorlevel.Database.SQLQuery.SQLOrGroup GetViewDataConstraintFilter()
		{
			return base.InvokeBll(this.CRMUsersObjectTypeName, "GetViewDataConstraintFilter", new object[]
			{
				Dorlevel.DAL.Core.CRM.CRMRightControlType.ActivityRight
			}) as Dorlevel.Database.SQLQuery.SQLOrGroup;
		}

		/// <summary>
		/// Sends ActivityRight first, then the customer code. GetTotalSecurityFilter below uses the
		/// same order for its filter form.
		/// </summary>
		public string GetTotalSecurityConstraint(string CustomerCode)
		{
			return base.InvokeBll(this.CRMUsersObjectTypeName, "GetTotalSecurityConstraint", new object[]
			{
				Dorlevel.DAL.Core.CRM.CRMRightControlType.ActivityRight,
				CustomerCode
			}).ToString();
		}

		public Dorlevel.Database.SQLQuery.SQLAndGroup GetTotalSecurityFilter(string customerCode)
		{
			return base.InvokeBll(this.CRMUsersObjectTypeName, "GetTotalSecurityFilter", new object[]
			{
				Dorlevel.DAL.Core.CRM.CRMRightControlType.ActivityRight,
				customerCode
			}) as Dorlevel.Database.SQLQuery.SQLAndGroup;
		}

		/// <summary>
		/// Same BLL call as GetTotalSecurityFilter, but the caller picks the right type instead of
		/// having ActivityRight fixed.
		/// </summary>
		public Dorlevel.Database.SQLQuery.SQLAndGroup GetGenericTotalSecurityFilter(string customerCode, Dorlevel.DAL.Core.CRM.CRMRightControlType ekrType)
		{
			return base.InvokeBll(this.CRMUsersObjectTypeName, "GetTotalSecurityFilter", new object[]
			{
				ekrType,
				customerCode
			}) as Dorlevel.Database.SQLQuery.SQLAndGroup;
		}

		/// <summary>
		/// Unlike GetViewDataConstraint, this guards the result. If RCCoreLib.Assigned rejects it,
		/// the caller gets string.Empty rather than an exception.
		/// </summary>
		public string GetCurrentUserCRMCode()
		{
			object obj = base.InvokeBll(this.CRMUsersObjectTypeName, "GetCurrentUserCRMCode");
			if (Dorlevel.Core.RCCoreLib.Assigned(obj))
			{
				return obj.ToString();
			}
			return string.Empty;
		}

		public string GetCRMUserName(string CRMUserCode)
		{
			object obj = base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_KULLANP, "ControlCrmUserCodeAndReturnName", new object[]
			{
				CRMUserCode
			});
			if (Dorlevel.Core.RCCoreLib.Assigned(obj))
			{
				return obj.ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// Convert.ToBoolean turns a null result into false. A value that cannot be converted
		/// throws.
		/// </summary>
		public bool IsGroup(string crmUserCode)
		{
			return System.Convert.ToBoolean(base.InvokeBll(this.CRMUsersObjectTypeName, "IsGroup", new object[]
			{
				crmUserCode
			}));
		}

		public Dorlevel.DAL.Core.CRM.CRMSatAktDAL GetCurrentMonthActivites(string CRMUserCode, System.DateTime BeginDate, System.DateTime EndDate)
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "GetCurrentMonthActivites", new object[]
			{
				CRMUserCode,
				BeginDate,
				EndDate
			}) as Dorlevel.DAL.Core.CRM.CRMSatAktDAL;
		}

		/// <summary>
		/// ToArray copies the list into a new array for the call, so a null list throws before the
		/// BLL is reached.
		/// </summary>
		public Dorlevel.DAL.Core.CRM.CRMSatAktDAL GetCurrentMonthActivitesOfUsers(System.Collections.Generic.List<string> CRMUserCode, System.DateTime BeginDate, System.DateTime EndDate)
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "GetCurrentMonthActivitesOfUsers", new object[]
			{
				CRMUserCode.ToArray(),
				BeginDate,
				EndDate
			}) as Dorlevel.DAL.Core.CRM.CRMSatAktDAL;
		}

		/// <summary>
		/// Goes to the CRM_CRMSATAKTEXTENDED object whatever object the subclass names.
		/// </summary>
		public System.Data.DataTable GetCurrentWeekActivites(string CRMUserCode)
		{
			return base.InvokeBll(this.CRMSatAktExtendedObjectTypeName, "GetCurrentWeekActivites", new object[]
			{
				CRMUserCode
			}) as System.Data.DataTable;
		}
	}
}
