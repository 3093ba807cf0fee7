/*
 * Input data carrying a contact id and a target customer code, stored in the NECOInputData value
 * store under keys equal to the property names.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// IDOfCRMCustomerContactInfoDAL
	/// <para>CRMCustomerContactInfoQueryIndType giriş tipindeki iş nesneleri tarafından kullanılmaktadır</para>
	/// </summary>
	[Serializable]
	public class IDOfCRMCustomerContactInfoDAL : NECOInputData
	{
		#region Public property: ContactID

		public Int32 ContactID
		{
			// Reads through GetValue<Int32>, so what an unset key returns is decided by
			// NECOInputData, not here.
			get { return GetValue<Int32>("ContactID"); }
			set { SetValue<Int32>("ContactID", value); }
		}

		#endregion

		#region Public property: TargetCustomerCode

		public String TargetCustomerCode
		{
			get { return GetValue<String>("TargetCustomerCode"); }
			set { SetValue<String>("TargetCustomerCode", value); }
		}

		#endregion
	}
}
