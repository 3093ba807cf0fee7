namespace Dorlevel.DM.Core.CostAccounting
{
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.CostAccounting;

    /// <summary>
    /// Tanim sınıfı T_MASRAF DAL sınıfından kalıtım alır ve uygulamada kullanılan pseudo-entitylerin özelliklerini temsil eder.
    /// </summary>
    public abstract class TblMasrafDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL> where gtDAL : TblMasrafDAL
    {
        /// <summary>
        /// Protected, so this base is only built through a subclass that supplies a DAL type
        /// derived from TblMasrafDAL.
        /// </summary>
        protected TblMasrafDM()
        {
        }
    }

    /// <summary>
    /// The concrete type to instantiate; it fixes the DAL type to MasrafDAL.
    /// </summary>
    public class MasrafDM : TblMasrafDM<MasrafDAL>
    {
        ///<summary>
        ///
        /// MasrafDM sınıfının yeni bir örneği oluşturulur
        /// 
        ///</summary>
        public MasrafDM()
        {
        }
    }
}
