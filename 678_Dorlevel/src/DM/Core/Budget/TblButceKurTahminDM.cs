/*
 * Concrete forecast data model whose save replaces the stored forecasts of one budget, group and
 * currency type with the given data.
 */
using Dorlevel.Database;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    /// <summary>
    /// TBL_BUTCE_KUR_TAHMIN için Veri Modeli
    /// </summary>
    public class TblButceKurTahminDM : TblButceKurTahminBaseDM<TblButceKurTahminDAL>
    {
        public void SaveFxForecasts(TblButceKurTahminDAL TahminDal)
        {
            // The delete runs before the insert, so old rows with the same keys do not remain
            // beside the new row.
            base.InternalDeleteForecasts(TahminDal.BudgetId, TahminDal.GroupCode, TahminDal.FXType);
            base.Insert(TahminDal);
        }
    }
}
