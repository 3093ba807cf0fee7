/*
 * Declares four data managers on TblCaSabitDMBase: two for plain DAL types and two for
 * extended-entry DAL types. The extended ones override DoGetRelationList to tie the CARI_KOD
 * column of the main table to the CARI_KOD columns of its Supplemental and CustomerInfo tables.
 * This keeps all three tables related by the same customer code.
 */
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
	#region Class CaSabitEkrDM
	public class CaSabitExtendEkrDM : TblCaSabitDMBase<CaSabitExtendEkrDAL>
	{
		#region Constructors
		public CaSabitExtendEkrDM() { }
		#endregion
	}
	#endregion Class CaSabitEkrDM

	#region UI
	public class UICaSabitExtendEkrDM : TblCaSabitDMBase<UICaSabitExtendEkrDAL>
	{
		#region Constructors
		public UICaSabitExtendEkrDM() { }
		#endregion
	}
	#endregion

	#region Class CaSabitEkrEDM
	public class CaSabitExtendEkrEDM : TblCaSabitDMBase<CaSabitExtendEkrEDAL>
	{
		#region Constructors
		public CaSabitExtendEkrEDM() { }
		#endregion

		#region Protected Methods
		/// <summary>
		/// Yields two relations lazily, supplemental first and then customer info, and both use the
		/// main table's CARI_KOD column as parent. If a table lacks CARI_KOD, the column lookup
		/// gives null instead of throwing.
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
	}
	#endregion Class CaSabitEkrEDM

	#region UI
	public class UICaSabitExtendEkrEDM : TblCaSabitDMBase<UICaSabitExtendEkrEDAL>
	{
		#region Constructors
		public UICaSabitExtendEkrEDM() { }
		#endregion

		#region Protected Methods
		/// <summary>
		/// Builds the same two relations as the non-UI manager, taken from the UI DAL's metadata.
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
	}
	#endregion //UI
}
