using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database;
using System.Linq.Expressions;

namespace Dorlevel.DM.Core.Budget
{
    /*
    Bütçe Bileşeni Ee Tbl Sınıflarının Datamanager Validation Alatyapı Sınıf Gövdesi 
    */

    #region ButceBilesenBaseValidator
    public class ButceBilesenBaseValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblButceBilesenMasDAL
    {
    }
    #endregion
}
