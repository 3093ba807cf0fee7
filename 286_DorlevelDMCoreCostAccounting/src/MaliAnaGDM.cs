namespace Dorlevel.DM.Core.CostAccounting
{
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.CostAccounting;

    /// <summary>
    /// Tanim sınıfı T_MALI_ANA_G DAL sınıfından kalıtım alır ve uygulamada kullanılan pseudo-entitylerin özelliklerini temsil eder.
    /// </summary>
    public abstract class TblMaliAnaGDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL> where gtDAL : TblMaliAnaGDAL
    {
        /// <summary>
        /// Protected, so this base is only built through a subclass that supplies a DAL type
        /// derived from TblMaliAnaGDAL.
        /// </summary>
        protected TblMaliAnaGDM()
        {
        }
    }

    /// <summary>
    /// The concrete type to instantiate; it fixes the DAL type to MaliAnaGDAL.
    /// </summary>
    public class MaliAnaGDM : TblMaliAnaGDM<MaliAnaGDAL>
    {
        ///<summary>
        ///
        /// MaliAnaGDM sınıfının yeni bir örneği oluşturulur
        /// 
        ///</summary>
        public MaliAnaGDM()
        {
        }
    }
}
