/*
 * Provides shared parameter-table plumbing. CekSenParBaseDM exposes its first parameter record to
 * the module parameter cache under a key taken from the logon, and TblMCekParDM and MCekParDM bind
 * that base to the TBLMCEKPAR DAL with an empty validator.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class MCekParValidator<gtDAL> : Dorlevel.Database.DAL.DALBaseValidation<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TBLMCEKPARDAL
    {
    }

    public abstract class CekSenParBaseDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL>, Dorlevel.Database.DAL.IModulParameterCache
        where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TblCekSenParBaseDAL
    {
        #region IModulParameterCache Members

        /// <summary>
        /// Hands the cache the record from GetParameterFirstOrNullRecord.
        /// </summary>
        public Dorlevel.Database.DAL.NECODALRoot GetModuleParameter()
        {
            return GetParameterFirstOrNullRecord();
        }

        /// <summary>
        /// The key is the current logon's PackageSegmentInformationKey, so it changes whenever the
        /// logon's package segment changes.
        /// </summary>
        public string GetModuleCacheKey()
        {
            return Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }

        #endregion

    }

    public class TblMCekParDM<gtDAL> : CekSenParBaseDM<gtDAL>
        where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TBLMCEKPARDAL
    {
        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new MCekParValidator<gtDAL>();
        }
    }


    public class MCekParDM : TblMCekParDM<Dorlevel.DAL.Core.CheckPromissoryNotes.MCekParDAL> { }
}
