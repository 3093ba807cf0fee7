/*
 * Describes a flat row for a view used for role mail, holding budget and component fields as plain
 * strings, including the display texts that UIButceBilesenBilgiDAL exposes as read-only computed
 * columns. Unlike that class, every field here is settable and each column name equals its
 * property name, except ComponentCode, which keeps BILESEN_KODU.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
	/// <summary>
	/// The class attribute gives NONE as its table and an empty number array, where the other
	/// budget classes list 1020 or 9.
	/// </summary>
	[Serializable]
	[RCDesc(0, "NONE")]
	[NECODALClass(PackageType.TEMELSET, 0, "VIEW FOR ROLE MAIL", "NONE", new int[]
	{
	})]
	public class UIButceBilesenBilgiRolDAL : NECODALRoot
	{
		// Slots run from 1 to 14, with 5 and 7 unassigned.
		[NECODALProperty(1, "BudgetCode")]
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

		[NECODALProperty(2, "BudgetName")]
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

		[NECODALProperty(3, "Description")]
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

		[NECODALProperty(4, "TERMTYPEASSTRING")]
		public string TERMTYPEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(4);
			}
			set
			{
				base.SetFieldValue(4, value);
			}
		}

		[NECODALProperty(6, "BUDGETSTATUSASSTRING")]
		public string BUDGETSTATUSASSTRING
		{
			get
			{
				return base.GetFieldStringValue(6);
			}
			set
			{
				base.SetFieldValue(6, value);
			}
		}

		[NECODALProperty(8, "ComponentName")]
		public string ComponentName
		{
			get
			{
				return base.GetFieldStringValue(8);
			}
			set
			{
				base.SetFieldValue(8, value);
			}
		}

		[NECODALProperty(9, "ComponentDescription")]
		public string ComponentDescription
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

		[NECODALProperty(10, "BILESEN_KODU")]
		public string ComponentCode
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

		[NECODALProperty(11, "COMPTYPEASSTRING")]
		public string COMPTYPEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(11);
			}
			set
			{
				base.SetFieldValue(11, value);
			}
		}

		[NECODALProperty(12, "COMPSTATUSASSTRING")]
		public string COMPSTATUSASSTRING
		{
			get
			{
				return base.GetFieldStringValue(12);
			}
			set
			{
				base.SetFieldValue(12, value);
			}
		}

		[NECODALProperty(13, "BUDGETCOMPTYPEASSTRING")]
		public string BUDGETCOMPTYPEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(13);
			}
			set
			{
				base.SetFieldValue(13, value);
			}
		}

		// Role text with no counterpart among the UIButceBilesenBilgiDAL display strings.
		[NECODALProperty(14, "COMPROLEASSTRING")]
		public string COMPROLEASSTRING
		{
			get
			{
				return base.GetFieldStringValue(14);
			}
			set
			{
				base.SetFieldValue(14, value);
			}
		}
	}
}
