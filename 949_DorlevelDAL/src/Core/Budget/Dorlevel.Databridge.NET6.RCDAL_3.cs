/*
 * Adds display columns for a UI view on top of the budget component row: the parent component's
 * name and code, a status text and looked-up names for currency, payment plan and several
 * accounts. Their slots start at 100, clear of the column slots up to 47 and the audit slots 1000
 * to 1003 used by the base row.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
	[Serializable]
	[RCDesc(0, "BUTCEBILESENMASEKR")]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILESENMASEKR is a view of BUTCEBILESENMASEKR and itself", "BUTCEBILESENMASEKR", new int[]
	{
		1020
	})]
	public class UIButceBilesenMasDAL : ButceBilesenMasDAL
	{
		[NECODALStrProperty(100, "UST_BILESEN_ISMI", 100)]
		public string ParentComponentName
		{
			get
			{
				return base.GetFieldStringValue(100);
			}
			set
			{
				base.SetFieldValue(100, value);
			}
		}

		[NECODALStrProperty(101, "UST_BILESEN_KODU", 101)]
		public string ParentComponentCode
		{
			get
			{
				return base.GetFieldStringValue(101);
			}
			set
			{
				base.SetFieldValue(101, value);
			}
		}

		// STATUSASSTRING and the CLC_ names below have getters only, so code can read them from a
		// loaded row but never set them.
		[RTMColumnExpression(102, "STATUSASSTRING")]
		public string STATUSASSTRING
		{
			get
			{
				return base.GetFieldStringValue(102);
			}
		}

		[NECODALProperty(103, "CLC_DOVIZ_ISIM", false, true)]
		public string FXName
		{
			get
			{
				return base.GetFieldStringValue(103);
			}
		}

		[NECODALProperty(104, "CLC_ODEME_ISIM", false, true)]
		public string PlanName
		{
			get
			{
				return base.GetFieldStringValue(104);
			}
		}

		[NECODALProperty(105, "CLC_HESAP_ADI", false, true)]
		public string AccountName
		{
			get
			{
				return base.GetFieldStringValue(105);
			}
		}

		[NECODALProperty(106, "CLC_BILANCOHESAP_ADI", false, true)]
		public string BalanceAccountName
		{
			get
			{
				return base.GetFieldStringValue(106);
			}
		}

		[NECODALProperty(107, "CLC_NAKITHESAP_ADI", false, true)]
		public string CashAccountName
		{
			get
			{
				return base.GetFieldStringValue(107);
			}
		}

		[NECODALProperty(108, "CLC_KDVHESAP_ADI", false, true)]
		public string TaxAccountName
		{
			get
			{
				return base.GetFieldStringValue(108);
			}
		}
	}
}
