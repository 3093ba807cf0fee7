namespace Dorlevel.DM.Core.CostAccounting
{
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.CostAccounting;

    /// <summary>
    /// Tanim sınıfı T_MALI_GRUP DAL sınıfından kalıtım alır ve uygulamada kullanılan pseudo-entitylerin özelliklerini temsil eder.
    /// </summary>
    public abstract class TblMaliGrupDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL> where gtDAL : TblMaliGrupDAL
    {
        /// <summary>
        /// Protected, so this base is only built through a subclass that supplies a DAL type
        /// derived from TblMaliGrupDAL.
        /// </summary>
        protected TblMaliGrupDM()
        {
        }
    }

    /// <summary>
    /// The concrete type to instantiate; it fixes the DAL type to MaliGrupDAL.
    /// </summary>
    public class MaliGrupDM : TblMaliGrupDM<MaliGrupDAL>
    {
        ///<summary>
        ///
        /// MaliGrupDM sınıfının yeni bir örneği oluşturulur
        /// 
        ///</summary>
        public MaliGrupDM()
        {
        }
    }
}
