using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    /*
    Bütçe Ödeme PLanı Mas Tbl Sınıflarının Datamanager Altyapı Sınıf Gövdesi. Tbl sınıfının 
    dataset ve veriokuma katmanlarının  kullanılacağı örnek bir Datamanager sınıfı.
    */
    public abstract class TblButceOdePlanMasBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL: TBLButceOdePlanMasBaseDAL
    {
        /// <summary>
        /// Plan koduna göre plan getirir.
        /// </summary>
        /// <param name="PlanCode">Plan Kodu.</param>
        /// <returns></returns>
        public gtDAL GetPlanByPlanCode(string PlanCode)
        {
            using (SelectQueryBuilder builder = this.GetNewSelectQueryBuilder(false))
            {
                // Exact match on PLAN_KOD only, with no other filter.
                builder.AddFilter(new SQLCondition("PLAN_KOD", SQLOperator.Equal, PlanCode));

                return this.FillBySelectQueryBuilder(builder);
            }
        }
    }
    
    /// <summary>
    /// Bütçe ödeme planlarını ilgilendiren Tbl datalarını otomatik üreten sınıf.
    /// </summary>
    public class TblButceOdePlanMasDM : TblButceOdePlanMasBaseDM<TBLButceOdePlanMasDAL>
    {
        
    }

    /// <summary>
    /// Bütçe ödeme planını ilgilendiren Mas datalarını otomatik üreten sınıf.
    /// </summary>
    public class ButceOdePlanMasDM : TblButceOdePlanMasBaseDM<ButceOdePlanMasDAL>, ICodeIdOperation
    {
        #region ICodeIdOperation Members
        /// <summary>
        /// Verilen kodun daha öncede var olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="codeValue"></param>
        /// <returns></returns>
        public bool CheckCodeIdValue(string codeValue)
        {
            //Eğer kod değeri boş geldiyse 
            if (codeValue == null)
                return false;

            // Only null is rejected up front; an empty string still goes to the query. MuhaRefDM
            // does the reverse and rejects the empty string.
            using (SelectQueryBuilder builder = this.GetNewSelectQueryBuilder(false))
            {
                builder.AddFilter(new SQLCondition("PLAN_KOD", SQLOperator.Equal, codeValue));

                ButceOdePlanMasDAL dal = this.FillBySelectQueryBuilder(builder);

                // True means a plan with this code already exists.
                return !dal.IsEmpty;
            }
        }
        #endregion
    }
}
