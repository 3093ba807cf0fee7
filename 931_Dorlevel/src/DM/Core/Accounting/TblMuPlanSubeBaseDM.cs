using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// @purpose: MU_PLANSUBE tablosunun DM(Data Management) sınıfı için base(Temel) sınıf.    
    /// </summary>
    public class TblMuPlanSubeBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblMuPlanSubeDAL
    {
    }

}
