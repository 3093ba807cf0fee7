/*
 * Gives the budget parameter tables one generic data class with insert, update and a read. The
 * three concrete classes below differ only in the DAL type they bind. GetBudgetParams passes false
 * to GetNewSelectQueryBuilder and adds no filter to the builder before filling.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
namespace Dorlevel.DM.Core.Budget
{
    public abstract class ButceParamBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblButceParamDAL
    {
        #region Methods
        public void InsertButgetParams(gtDAL ParamDAL)
        {
            Insert(ParamDAL);
        }
        public void UpdateBudgetParams(gtDAL ParamDAL)
        {
            Update(ParamDAL);
        }
        public gtDAL GetBudgetParams()
        {
            using (Dorlevel.Database.SQLQuery.SelectQueryBuilder QBuilder = GetNewSelectQueryBuilder(false))
            {
                return FillBySelectQueryBuilder(QBuilder);
            }
        }
        #endregion
    }


    public class TblButceParamDM : ButceParamBaseDM<TblButceParamDAL>
    {
    }

    public class ButceParamDM : ButceParamBaseDM<ButceParamDAL>
    {
    }

    /// <summary>
    /// Üstsýnýr Butse Parametreleri Sýnýfý.
    /// </summary>
    public class UIButceParamDM : ButceParamBaseDM<UIButceParamDAL>
    {

    }

}
