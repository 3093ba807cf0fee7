/*
 * Extends the TUMCASABIT record with display columns: three image-button columns keyed on CARI_KOD
 * and one combined address column. The button properties return an empty string; what they show is
 * given by their attributes.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TUMCASABIT", "TUMCASABIT", 2)]
    [Serializable()]
    public class UICaSabitDAL : TumCasabitDAL
    {
        #region CRM

        [Dorlevel.Core.UI.ImgButtonExpressionAttribute(150, "SELECTCUSTOMER", "'NImages/go.png'", "'SELECTCUSTOMER'", "CARI_KOD")]
        public string SelectCustomer
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The expression joins address, district/province and zip code with '&lt;br&gt;' breaks.
        /// For example, 'A', 'B', 'C' and '06100' become 'A&lt;br&gt;B/C&lt;br&gt;06100'. The
        /// getter only reads the result from field 151.
        /// </summary>
        [DALColumnExpression(151, "ADRES_BILGISI", typeof(string), "CARI_ADRES+'<br>'+CARI_ILCE+'/'+CARI_IL+'<br>'+POSTAKODU")]
        public string AddressInfo
        {
            get
            {
                return GetFieldStringValue(151);
            }
        }
                
        [Dorlevel.Core.UI.ImgButtonExpressionAttribute(152, "TOCANDOPPLIST", "'NImages/aday_firsat.png'", "'TOCANDOPPLIST'", "CARI_KOD")]
        public string SelectCandOppList
        {
            get
            {
                return string.Empty;
            }
        }
        
        [Dorlevel.Core.UI.ImgButtonExpressionAttribute(153, "TOACTLIST", "'NImages/sales_activity_list.png'", "'TOACTLIST'", "CARI_KOD")]
        public string SelectActivityList
        {
            get
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
