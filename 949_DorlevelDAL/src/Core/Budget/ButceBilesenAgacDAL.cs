/*
 * Exposes the BUTCEBILESENAGAC table as a read-only view: every property has only a getter. Plain
 * columns are read by slot index. Three byte columns (type, role, status) are each paired with an
 * enum property that wraps the raw byte in a DB wrapper type and returns its EnumValue. The class
 * attribute passes an empty slot list.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
	/// <summary>
	/// Bütçe Bileşen Ağacı tablosu veri erişim sınıfıdır.
	/// </summary>
	[Serializable()]
    [RCDesc(0, "BUTCEBILESENAGAC")]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILESENAGAC", "BUTCEBILESENAGAC", new int[] { })]
	public class ButceBilesenAgacDAL : NECODALRoot
	{
		[NECODALProperty(0, "BUTCE_ID", false, true)]
		public int BudgetId
		{
			get
			{
				return GetFieldIntegerValue(0);
			}

		}

		[NECODALProperty(1, "BILESEN_ID", false, true)]
		public int ComponentId
		{
			get
			{
				return GetFieldIntegerValue(1);
			}
		}

		[NECODALProperty(2, "BILESEN_ISMI", false, true)]
		public string ComponentName
		{
			get
			{
				return GetFieldStringValue(2);
			}
		}

		// The raw byte in slot 3 feeds ComponentType below, so both must keep pointing at
		// BILESEN_TIPI.
		[NECODALProperty(3, "BILESEN_TIPI", false, true)]
		public byte InternalComponentType
		{
			get
			{
				return GetFieldByteValue(3);
			}
		}

		// Slot 4 holds no stored value of its own. Each get wraps the byte from slot 3 in
		// DBComponentType and returns its EnumValue. The attribute records the column and wrapper
		// type used for that conversion.
		[EnumColExpression(4, "ComponentType", "BILESEN_TIPI", typeof(DBComponentType))]
		public ComponentType ComponentType
		{
			get
			{
				return new DBComponentType(InternalComponentType).EnumValue;
			}
		}

		[NECODALProperty(5, "UST_BILESEN_ID", false, true)]
		public int ParentComponentId
		{
			get
			{
				return GetFieldIntegerValue(5);
			}
		}

		[NECODALProperty(6, "ACIKLAMA", false, true)]
		public string Description
		{
			get
			{
				return GetFieldStringValue(6);
			}
		}

		[NECODALProperty(7, "ROL_ID", false, true)]
		public byte InternalRoleId
		{
			get
			{
				return GetFieldByteValue(7);
			}
		}

		// Slot 8 is derived the same way from the byte in slot 7, through DBBudgetUserRole.
		[EnumColExpression(8, "ComponentUserRole", "ROL_ID", typeof(DBBudgetUserRole))]
		public BudgetUserRole ComponentUserRole
		{
			get
			{
				return new DBBudgetUserRole(InternalRoleId).EnumValue;
			}
		}

		[NECODALProperty(9, "DURUMU", false, true)]
		public byte InternalComponentStatus
		{
			get
			{
				return GetFieldByteValue(9);
			}
		}

		// Slot 10 is derived from the byte in slot 9 through DBComponentStatus. It follows the
		// same pattern as the type and role pairs.
		[EnumColExpression(10, "ComponentStatus", "DURUMU", typeof(DBComponentStatus))]
		public ComponentStatus ComponentStatus
		{
			get
			{
				return new DBComponentStatus(InternalComponentStatus).EnumValue;
			}
		}

		[NECODALProperty(11, "BILESEN_KODU", false, true)]
		public string ComponentCode
		{
			get
			{
				return GetFieldStringValue(11);
			}
		}
	}
}
