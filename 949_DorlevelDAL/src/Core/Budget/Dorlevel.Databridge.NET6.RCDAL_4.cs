/*
 * Maps a budget component info view that joins budget columns (id, code, name, description, term
 * type, status) with component columns (id, name, description, type, status, code). Each enum is
 * stored as a byte in an Internal property and exposed through a paired enum property that
 * converts via a DB wrapper type, so setting either one changes the same slot. Read-only text
 * columns from slot 100 carry display strings for the statuses and types.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
	[Serializable]
	[RCDesc(0, "BUTCEBILESENBILGIEKR")]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILESENBILGIEKR", "BUTCEBILESENBILGIEKR", new int[]
	{
		9
	})]
	public class UIButceBilesenBilgiDAL : NECODALRoot
	{
		// Every budget column, plus the component id, name, description and code, passes true as
		// the last attribute argument; the component type, status and budget component type
		// columns do not.
		[NECODALProperty(0, "BUTCE_ID", false, true)]
		public int BudgetId
		{
			get
			{
				return base.GetFieldIntegerValue(0);
			}
			set
			{
				base.SetFieldValue(0, value);
			}
		}

		[NECODALStrProperty(1, "BUTCE_KODU", 35, true)]
		public string BudgetCode
		{
			get
			{
				return base.GetFieldStringValue(1);
			}
			set
			{
				base.SetFieldValue(1, value);
			}
		}

		[NECODALStrProperty(2, "BUTCE_ISMI", 100, true)]
		public string BudgetName
		{
			get
			{
				return base.GetFieldStringValue(2);
			}
			set
			{
				base.SetFieldValue(2, value);
			}
		}

		[NECODALProperty(3, "BUTCE_ACIK", false, true)]
		public string Description
		{
			get
			{
				return base.GetFieldStringValue(3);
			}
			set
			{
				base.SetFieldValue(3, value);
			}
		}

		[NECODALProperty(4, "DONEMTIPI", false, true)]
		public byte InternalBudgetTermType
		{
			get
			{
				return base.GetFieldByteValue(4);
			}
			set
			{
				base.SetFieldValue(4, value);
			}
		}

		// Slot 5 appears only in the attribute: the getter builds DBBudgetTermType from the byte
		// in slot 4 and returns EnumValue, and the setter stores ObjectValue back into slot 4.
		[EnumColExpression(5, "BudgetTermType", "DONEMTIPI", typeof(DBBudgetTermType))]
		public BudgetTermType BudgetTermType
		{
			get
			{
				return new DBBudgetTermType(this.InternalBudgetTermType).EnumValue;
			}
			set
			{
				this.InternalBudgetTermType = new DBBudgetTermType(value).ObjectValue;
			}
		}

		[NECODALProperty(6, "BUTCE_DURUMU", false, true)]
		public byte InternalBudgetStatus
		{
			get
			{
				return base.GetFieldByteValue(6);
			}
			set
			{
				base.SetFieldValue(6, value);
			}
		}

		// Same pattern as BudgetTermType: the enum is read from and written to the status byte in
		// slot 6, never slot 7.
		[EnumColExpression(7, "BudgetStatus", "BUTCE_DURUMU", typeof(DBBudgetStatus))]
		public BudgetStatus BudgetStatus
		{
			get
			{
				return new DBBudgetStatus(this.InternalBudgetStatus).EnumValue;
			}
			set
			{
				this.InternalBudgetStatus = new DBBudgetStatus(value).ObjectValue;
			}
		}

		[NECODALProperty(8, "BILESEN_ID", false, true)]
		public int ComponentId
		{
			get
			{
				return base.GetFieldIntegerValue(8);
			}
			set
			{
				base.SetFieldValue(8, value);
			}
		}

		[NECODALStrProperty(9, "BILESEN_ISMI", 100, true)]
		public string ComponentName
		{
			get
			{
				return base.GetFieldStringValue(9);
			}
			set
			{
				base.SetFieldValue(9, value);
			}
		}

		[NECODALProperty(10, "BILESEN_ACIK", false, true)]
		public string ComponentDescription
		{
			get
			{
				return base.GetFieldStringValue(10);
			}
			set
			{
				base.SetFieldValue(10, value);
			}
		}

		[NECODALProperty(11, "BILESEN_TIPI")]
		public byte InternalComponentType
		{
			get
			{
				return base.GetFieldByteValue(11);
			}
			set
			{
				base.SetFieldValue(11, value);
			}
		}

		// Component type and status follow the same pattern, converting through the byte slots 11
		// and 13.
		[EnumColExpression(12, "ComponentType", "BILESEN_TIPI", typeof(DBComponentType))]
		public ComponentType ComponentType
		{
			get
			{
				return new DBComponentType(this.InternalComponentType).EnumValue;
			}
			set
			{
				this.InternalComponentType = new DBComponentType(value).ObjectValue;
			}
		}

		[NECODALProperty(13, "BILESEN_DURUMU")]
		public byte InternalComponentStatus
		{
			get
			{
				return base.GetFieldByteValue(13);
			}
			set
			{
				base.SetFieldValue(13, value);
			}
		}

		[EnumColExpression(14, "ComponentStatus", "BILESEN_DURUMU", typeof(DBComponentStatus))]
		public ComponentStatus ComponentStatus
		{
			get
			{
				return new DBComponentStatus(this.InternalComponentStatus).EnumValue;
			}
			set
			{
				this.InternalComponentStatus = new DBComponentStatus(value).ObjectValue;
			}
		}

		// A plain string of size 35 rather than an enum; its display text is
		// BUDGETCOMPTYPEASSTRING in slot 105.
		[NECODALStrProperty(15, "BUTCE_BILESEN_TIPI", 35)]
		public string BudgetComponentType
		{
			get
			{
				return base.GetFieldStringValue(15);
			}
			set
			{
				base.SetFieldValue(15, value);
			}
		}

		[NECODALProperty(16, "BILESEN_KODU", false, true)]
		public string ComponentCode
		{
			get
			{
				return base.GetFieldStringValue(16);
			}
			set
			{
				base.SetFieldValue(16, value);
			}
		}

		// Display strings have getters only and sit from slot 100; each matches a column above:
		// budget status, term type, component type, component status and budget component type.
		[RTMColumnExpression(100, "BUDGETSTATUSASSTRING")]
		public string BUDGETSTATUSASSTRING
		{
			get
			{
				return base.GetFieldStringValue(100);
			}
		}

		[RTMColumnExpression(101, "TERMTYPEASSTRING")]
		public string TERMTYPEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(101);
			}
		}

		[RTMColumnExpression(102, "COMPTYPEASSTRING")]
		public string COMPTYPEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(102);
			}
		}

		[RTMColumnExpression(104, "COMPSTATUSASSTRING")]
		public string COMPSTATUSASSTRING
		{
			get
			{
				return base.GetFieldStringValue(104);
			}
		}

		[RTMColumnExpression(105, "BUDGETCOMPTYPEASSTRING")]
		public string BUDGETCOMPTYPEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(105);
			}
		}
	}
}
