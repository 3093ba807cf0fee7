/*
 * Ties PrgOzelPrm records to the current package. New records get its type id and a value of "0",
 * and selects return only rows whose PAKETNO equals that same id.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Common
{
	public partial class PrgOzelPrmDalValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : PrgOzelPrmDAL
	{
		protected override void DoAfterNewRecord(gtDAL persistObject)
		{
			base.DoAfterNewRecord(persistObject);
			// The package type id must fit in a byte (0–255), otherwise Convert.ToByte throws.
			persistObject.PackageNumber = System.Convert.ToByte(RCGlobals.Current.CurrentPack.PTypeAttribute.Id);
			persistObject.Value = "0";
		}
	}

	public partial class PrgOzelPrmDM : WFDM<PrgOzelPrmDAL>
	{
		protected override DALBaseValidation<PrgOzelPrmDAL> GetDALValidationInstance()
		{
			return new PrgOzelPrmDalValidation<PrgOzelPrmDAL>();
		}

		protected override void DoApplyFilterForSelectBuilder(Dorlevel.Database.SQLQuery.SelectQueryBuilder sqb)
		{
			base.DoApplyFilterForSelectBuilder(sqb);
			sqb.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("PAKETNO", Dorlevel.Database.SQLQuery.SQLOperator.Equal, RCGlobals.Current.CurrentPack.PTypeAttribute.Id));
		}
	}
}
