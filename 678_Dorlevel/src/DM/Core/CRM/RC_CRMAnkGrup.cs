using System.Linq;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// The shared base for survey group DMs. It accepts TblCRMAnkGrupDAL or any DAL derived from
    /// it.
    /// </summary>
    public class TBLCRMAnkGrupBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblCRMAnkGrupDAL
    {
    }

    public class TBLCRMAnkGrupDM : TBLCRMAnkGrupBaseDM<TblCRMAnkGrupDAL>
    {
    }

    public class CRMAnkGrupDM : TBLCRMAnkGrupBaseDM<CRMAnkGrupDAL>
    {
        protected override DALBaseValidation<CRMAnkGrupDAL> GetDALValidationInstance()
        {
            return new CRMAnkGrupValidator<CRMAnkGrupDAL>();
        }

        /// <summary>
        /// True when a survey group with this code exists.
        /// </summary>
        public bool ControlGroupCode(string groupCode)
        {
            return !fillByPKValues(groupCode).IsEmpty;
        }

        /// <summary>
        /// Returns full list of survey group codes to select from, in CRMAnkGrup card.
        /// </summary>
        /// <returns></returns>
        public CRMAnkGrupDAL LoadSurveyGroupCodes()
        {
            // The query builder is disposed once the fill returns.
            using (SelectQueryBuilder SB = GetNewSelectQueryBuilder(true))
            {
                return FillBySelectQueryBuilder(SB);
            }
        }
    }
}
