using System;
using System.Collections.Generic;

using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.POPS.Params;
using Dorlevel.POPS.Common;
using Dorlevel.Database.DAL;
using System.Web.UI;

namespace Dorlevel.UIService.Common
{
    public abstract class ParamBaseUI<paramPOPs, paramDAL> : NECOUI<paramPOPs>, IParamBaseUI
        where paramPOPs : ParamPOPS<paramDAL>
        where paramDAL : NECODALRoot
    {
        /// <summary>
        /// Birbirine bağımlı POP listesi döndürülür. PopA değiştiğinde PopB ve PopC etkilenecekse
        /// PopA PopB bağlantısı ve PopA PopC bağlantısı olmak üzere 2 bağlantı döndürülür
        /// geriye
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<POPDependency> DependentPOPs();

        /// <summary>
        /// Bağımlılık kontrolünü yapmak için Control'dan gelen callbacka göre sonuç döndüren fonksiyon
        /// </summary>
        /// <param name="srcPOP">Bağımlılığı yapan pop</param>
        /// <param name="affectedPOP">Bağımlılığın yapıldığı pop</param>
        /// <param name="scrPOPValue">Bağımlılığı yapan popun değeri</param>
        /// <param name="affectedPOPState">Bağımlılığı yapılan popun etkilenmiş hali</param>
        public abstract void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, String scrPOPValue, ref DependencyState affectedPOPState);

        /// <summary>
        /// Control şeması üzerinde kullanımda olan popların bildirildiği yer
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<NECOPOP> UsedPOPKeyList();

        /// <summary>
        /// Türetilmiş ParamUI sınıfının tipini döndürür
        /// </summary>
        /// <returns></returns>
        public Type POPsType()
        {
            // Returns the runtime type of the NECOPOPS instance, not of this UI class.
            // ParamAutoTab uses it as the POPs type argument of the user control.
            return this.NECOPOPS.GetType();
        }
    }
}
