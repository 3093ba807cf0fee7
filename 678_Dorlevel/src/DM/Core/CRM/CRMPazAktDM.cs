/*
 * Data manager for marketing activity records. It plugs the marketing activity validator into the
 * base data manager's validation hook and adds a query for activities whose DURUM column equals
 * 'I'. The UI data manager labels that same key with its in-process resource text.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.BLL.Core.CRM;
using System.ComponentModel.Design;

namespace Dorlevel.DM.Core.CRM
{ 
    public class CRMPazAktDM : TblCRMPazAktBaseDM<CRMPazAktDAL>
    {
        #region - Validation -
        protected override DALBaseValidation<CRMPazAktDAL> GetDALValidationInstance()
        {
            return new CRMMarketingActivityValidator<CRMPazAktDAL>();
        }

        #endregion
        #region - Methods -
        public CRMPazAktDAL GetActivities()
        {
            // The query builder is disposed when the method returns, after the filled record set
            // has been produced.
            using (SelectQueryBuilder qBuilder = GetNewSelectQueryBuilder(true))
            {
                // The filter compares DURUM with the character 'I' as an equality condition.
                qBuilder.AddFilter(new SQLCondition("DURUM", SQLOperator.Equal, 'I'));
                return FillBySelectQueryBuilder(qBuilder);
            }
        }
        #endregion
    }
}
