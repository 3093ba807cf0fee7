using System;

using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.POPS.Params;
using Dorlevel.POPS.Common;
using Dorlevel.Database.DAL;
using System.Web.UI;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// Paket parametrelerinin oluşturulmasına yarayan UI'dan türetilmiş sınıfların referans aldığı sınıftır.
    /// 
    /// Bu sınıfın desteklemesi gereken özellikleri aşağıdaki gibidir;
    /// 
    /// - Katman deseni içerisine eklenebilir nitelikte olmak zorundadır.
    /// - Rapor ve POP oluşturmaya gerek kalmadan, kumandaların belli kurallara göre gruplanabilmesi sağlanmalıdır.
    /// - Havuzlama yapılarak performans arttırıcı çağrıları uygulanmalıdır.
    /// - Web veya Win uygulaması ayrımı yapmadan, bileşenin hangi ortamda kullanıldığının arka kodlar tarafından bilinemeyecek bir seviyede olmalıdır.
    /// - Sıklıkla kullanılan bazı ayarlar bir alt seviyede bağlanarak sınıftan türetilen sınıfların kuracağı yapı daha basit bir yapıda olmalıdır.     * 
    /// </summary>
    public abstract class ParamAutoUI<paramPOPs, paramDAL> : ParamBaseUI<paramPOPs, paramDAL>, IParamAutoUI
        where paramPOPs : ParamPOPS<paramDAL>
        where paramDAL : NECODALRoot
    {
        /// <summary>
        /// Bu fonksiyon ile Türetilmiş sınıf referans alınarak, çizime esas olacak gruplanma adları bildirilir.
        /// </summary>
        /// <returns></returns>
        public abstract GroupList GroupingNames();

        /// <summary>
        /// Türetilmiş sınıf içerisinde gerçekleştirilir; verilen sayfa için grup anahtarlarına göre çizilecek kumandaları döndürür.
        /// </summary>
        /// <returns></returns>
        public abstract GroupControlList GetGroupControlList(Page page);

        /// <summary>
        /// Türetilmiş sınıfın tipini döndürür.
        /// </summary>
        /// <returns></returns>
        public Type UIType() { return this.GetType(); }

        /// <summary>
        /// Parametrelerin okunup yazıldığı DAL tipini döndürür.
        /// </summary>
        public Type DALType() { return typeof(paramDAL); }
    }
}
