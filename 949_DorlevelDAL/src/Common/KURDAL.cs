/*
 * Maps rows of the KUR table to four typed properties, each reading and writing its numbered field
 * slot through the base row class.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Common
{
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "KUR", "KUR", new int[]
	{
		0
	})]
	[RCDesc(0, "KUR")]
	public class KURDAL : NECODALRoot
	{
		[NECODALProperty(0, "SIRA", true)]
		public int Order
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

		[NECODALProperty(1, "BIRIM")]
		public double FxRatio
		{
			get
			{
				return base.GetFieldDoubleValue(1);
			}
			set
			{
				base.SetFieldValue(1, value);
			}
		}

		[NECODALProperty(2, "ISIM")]
		public string FxName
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

		// Slot 3 holds a second order number kept apart from Order in slot 0, so the two can
		// differ.
		[NECODALProperty(3, "NETSISSIRA")]
		public int SupplierOrderOfFxRates
		{
			get
			{
				return base.GetFieldIntegerValue(3);
			}
			set
			{
				base.SetFieldValue(3, value);
			}
		}
	}
}
