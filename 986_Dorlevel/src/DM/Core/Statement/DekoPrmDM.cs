/*
 * Data manager for the statement module's parameter record, exposed to a module parameter cache;
 * its validator only runs the base steps.
 */
namespace Dorlevel.DM.Core.Statement
{
	using Dorlevel.Forerunner;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.SQLQuery;
	using Dorlevel.Database;
	using Dorlevel.Core;
	using Dorlevel.DAL.Core.Statement;

	/// <summary>
	/// DekoPrmValidator için implementation scriptleri eklenebilir.
	/// </summary>
	public class DekoPrmValidator<gtDekoPrmDal> : DALBaseValidation<gtDekoPrmDal>
		where gtDekoPrmDal : Dorlevel.DAL.Core.Statement.TblDekoPrmDAL
	{
		protected override void DoBeforePost(gtDekoPrmDal dalObject)
		{
			base.DoBeforePost(dalObject);
		}
	}
    /// <summary>
    /// TblDekoPrmDM için implementation sciptleri eklenebilir.
    /// </summary>
    public abstract class TblDekoPrmDM<gtDAL> : WFDM<gtDAL>, IModulParameterCache where gtDAL : Dorlevel.DAL.Core.Statement.TblDekoPrmDAL
	{
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
		{
			return new DekoPrmValidator<gtDAL>();
		}

        public NECODALRoot GetModuleParameter()
        {
            // Returns the inherited first-or-null parameter record as the untyped NECODALRoot the
            // cache interface expects.
            return this.GetParameterFirstOrNullRecord();
        }

        public string GetModuleCacheKey()
        {
            // The cache key is the current logon's segment information key, so each package
            // segment gets its own cached parameter.
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
    }
	public class DekoPrmDM : TblDekoPrmDM<Dorlevel.DAL.Core.Statement.DekoPrmDAL>
	{	
	}
}
