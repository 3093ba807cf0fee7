using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    /*
    Bütçe Bileşeni Ee Tbl Sınıflarının Datamanager Altyapı Sınıf Gövdesi. Tbl sınıfının 
    dataset ve veriokuma katmanlarının  kullanılacağı örnek bir Datamanager sınıfı.
    */
    public class TblButceBilesenMasDM : ButceBilesenMasBaseDM<TblButceBilesenMasDAL>
    {
    }
    
    /// <summary>
    /// Bütçe bileşen tanımlarını ilgilendiren AD/Ünite/Program/Tertip/Fonksiyonel Kod datalarını otomatik üreten
    /// sınıf.
    /// </summary>
    public class ButceBilesenMasDM : ButceBilesenMasBaseDM<ButceBilesenMasDAL>
    {
        /// <summary>
        /// Objeyi Oluşturur
        /// </summary>
        public ButceBilesenMasDM()
        {
            //Veritabanından otomatik sırano üretebilmek için yazılmıştır...
            this.AutoSelectIdentityValue = true;
        }
    }
}
