/*
 * Holds the customer entry data manager and its validation hooks. After a new record is created
 * with no primary key columns, the validation fills its Supplemental and CustomerInfo parts from
 * freshly prepared insert rows. After a post, it registers each non-empty group and report code in
 * that code's own manager if the code is not there yet. CustomerEDM wires in that validation,
 * relates the main table to both parts through CARI_KOD, and asks for a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.IDM.Core.Customer;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Customer
{
	#region CustomerEDMValidation
	public class CustomerEDMValidation : TblCaSabitValidation<CustomerEDAL>
	{
		protected override void DoAfterNewRecord(CustomerEDAL persistObject)
		{
			base.DoAfterNewRecord(persistObject);
			// The sub-rows are seeded only when the record has no primary key columns; in every
			// other case they are left as they are.
			if (persistObject.PKeyColumnCount == 0)
			{
				#region Prepare CaSabitExtend
				using (CaSabitEkEkrDM CaSabitEkEdm = new CaSabitEkEkrDM())
				{
					// The prepared DAL must be a NECODALRoot; with any other type, da is null and
					// GetItemArray throws. The target's key information is stripped before the
					// prepared values are copied in.
					var da = CaSabitEkEdm.PrepareDalForInsert(false) as NECODALRoot;
					persistObject.Supplemental.RemovePKeyInformation();
					persistObject.Supplemental.SetDataRow(da.GetItemArray());
				}
				#endregion

				#region Prepare CustomerInfo
				using (CariMektupDM CaSabitEkEdm = new CariMektupDM())
				{
					var da = CaSabitEkEdm.PrepareDalForInsert(false) as NECODALRoot;
					persistObject.CustomerInfo.RemovePKeyInformation();
					persistObject.CustomerInfo.SetDataRow(da.GetItemArray());
				}
				#endregion 
			}
		}
		protected override void DoAfterPost(CustomerEDAL dalObject)
		{
			base.DoAfterPost(dalObject);
			#region Grup Kod
			// Equals is called on GroupCode itself, so a null code throws instead of being
			// skipped; only an empty string skips registration.
			if (!dalObject.GroupCode.Equals(string.Empty))
			{
				using (CustomerGroupDM CustomerGroupDM = new CustomerGroupDM())
				{
					// Checking first keeps an existing code from being registered twice.
					if (!CustomerGroupDM.CodeExists(dalObject.GroupCode))
					{
						CustomerGroupDM.RegisterCode(dalObject.GroupCode);
					}
				}
			}
			#endregion

			#region Riskli Grup Kod
			// The next five blocks repeat the group-code pattern, pairing ReportCode1 with
			// CustomerCode1DM through ReportCode5 with CustomerCode5DM. Each code is handled on
			// its own.
			if (!dalObject.ReportCode1.Equals(string.Empty))
			{
				using(CustomerCode1DM CustomerCode1DM = new CustomerCode1DM())
				{
					if (!CustomerCode1DM.CodeExists(dalObject.ReportCode1))
					{
						CustomerCode1DM.RegisterCode(dalObject.ReportCode1);
					}
				}
			}
			#endregion

			#region Ozel Alan 1
			if (!dalObject.ReportCode2.Equals(string.Empty))
			{
				using (CustomerCode2DM CustomerCode2DM = new CustomerCode2DM())
				{
					if (!CustomerCode2DM.CodeExists(dalObject.ReportCode2))
					{
						CustomerCode2DM.RegisterCode(dalObject.ReportCode2);
					}
				}
			}
			#endregion

			#region Ozel Alan 2
			if (!dalObject.ReportCode3.Equals(string.Empty))
			{
				using (CustomerCode3DM CustomerCode3DM = new CustomerCode3DM())
				{
					if (!CustomerCode3DM.CodeExists(dalObject.ReportCode3))
					{
						CustomerCode3DM.RegisterCode(dalObject.ReportCode3);
					}
				}
			}
			#endregion

			#region Ozel Alan 3
			if (!dalObject.ReportCode4.Equals(string.Empty))
			{
				using (CustomerCode4DM CustomerCode4DM = new CustomerCode4DM())
				{
					if (!CustomerCode4DM.CodeExists(dalObject.ReportCode4))
					{
						CustomerCode4DM.RegisterCode(dalObject.ReportCode4);
					}
				}
			}
			#endregion

			#region Ozel Alan 4
			if (!dalObject.ReportCode5.Equals(string.Empty))
			{
				using (CustomerCode5DM CustomerCode5DM = new CustomerCode5DM())
				{
					if (!CustomerCode5DM.CodeExists(dalObject.ReportCode5))
					{
						CustomerCode5DM.RegisterCode(dalObject.ReportCode5);
					}
				}
			}
			#endregion
		}
	}
	#endregion
	public class CustomerEDM : TblCaSabitDMBase<CustomerEDAL>
	{
		#region Constructors
		public CustomerEDM() { }

		/// <summary>
		/// Makes CustomerEDMValidation the validation used for this manager's DAL.
		/// </summary>
		protected override DALBaseValidation<CustomerEDAL> GetDALValidationInstance() { return new CustomerEDMValidation(); } 
		#endregion

		#region Protected Methods
		/// <summary>
		/// Builds the same two CARI_KOD relations as the extended entry managers: main table to
		/// Supplemental, then main table to CustomerInfo.
		/// </summary>
		protected override IEnumerable<RCDataRelation> DoGetRelationList()
		{
			var pCol = new System.Data.DataColumn[1] { DALMetaData.GetInternalDataTable().Columns["CARI_KOD"] };
			var ekCol = new System.Data.DataColumn[1] { DALMetaData.Supplemental.GetInternalDataTable().Columns["CARI_KOD"] };
            var mektupCol = new System.Data.DataColumn[1] { DALMetaData.CustomerInfo.GetInternalDataTable().Columns["CARI_KOD"] };

			yield return new RCDataRelation(pCol, ekCol);
            yield return new RCDataRelation(pCol, mektupCol);
		}
		#endregion //Protected Methods

        /// <summary>
        /// Returns true, asking the base for a transaction scope.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return true;


        }

        protected override Type GetDMLWFType()
        {
            return null;
        }


	}



}
