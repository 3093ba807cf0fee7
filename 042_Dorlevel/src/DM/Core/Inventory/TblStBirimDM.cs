// ORDS DB Table(TBLSTBIRIM) Business Object
// this is base for StBirim.cs
using System;

using System.Transactions;

using System.ServiceModel;

using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;

using Dorlevel.Database.SQLQuery;

using Dorlevel.Core;

using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
	/// <summary>
	/// Base data manager for the measurement-unit table. A derived class fixes the DAL type, which
	/// must derive from TblStBirimDAL.
	/// </summary>
	public abstract class TblStBirimDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStBirimDAL
	{
		/// <summary> 
		/// Bu fonksiyon döndürdüğü DAL listede SF(Scale Factor)-Terazi Faktörü sütunlarının okunabilmesini sağlamak amacı ile
		/// özel yüklendi. 20110926 
		/// </summary>
		public gtDAL GetItemUnits(string itemCode)
		{
			// Returns every unit row of one item, sorted ascending by scale unit. An unknown item
			// code gives an empty list.
			using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(false))
			{ // creates a new SelectQueryBuilder for the get-operation 
				builder.AddFilter(new SQLCondition("KOD", SQLOperator.Equal, itemCode));
				// Only rows whose TIP is "S" are read. Rows of any other type are never returned.
				builder.AddFilter(new SQLCondition("TIP", SQLOperator.Equal, "S"));
				// The sort column is looked up from the ScaleUnit property, so it follows the
				// column mapping rather than a fixed name.
				builder.AddColumnSort(GetColumnByProp("ScaleUnit"), SQLSortType.Ascending);

				return FillBySelectQueryBuilder(builder);  // executes the select-operation
			}
		}

		/// <summary>
		/// Belirtilen stok kodu, ölçüe göre, 
		/// araya ölçü ekleme yeri bulunmak istendiğinde (YARDIMCI!!)
		/// </summary>
		public gtDAL GetUnit(string itemCode, string unitCode, char type)
		{
			// Finds a single unit of an item by its unit code, limited to rows of the given TIP.
			using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(false))
			{ // creates a new SelectQueryBuilder for the get-operation 
				builder.AddFilter(new SQLCondition("KOD", SQLOperator.Equal, itemCode));
				builder.AddFilter(new SQLCondition("OLCUBIRIMI", SQLOperator.Equal, unitCode));
				builder.AddFilter(new SQLCondition("TIP", SQLOperator.Equal, type));

				return FillBySelectQueryBuilder(builder);  // executes the select-operation
			}
		}


		/// <summary>
		/// Copies the unit fields from source to target. A field added to the DAL is not copied
		/// until it is added here.
		/// </summary>
		protected virtual void MapDALObject(gtDAL target, gtDAL source)
		{
			target.ItemCode = source.ItemCode;
			target.ScaleUnit = source.ScaleUnit;
			target.Type = source.Type;
			target.Numerator = source.Numerator;
			target.Denimator = source.Denimator;
			target.Description = source.Description;
			target.NetWeight = source.NetWeight;
			target.GrossWeight = source.GrossWeight;
			target.Width = source.Width;
			target.Length = source.Length;
			target.Heigth = source.Heigth;
		}
	}
}
