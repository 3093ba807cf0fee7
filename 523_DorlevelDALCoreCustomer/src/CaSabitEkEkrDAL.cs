    /*
     * Extends the CASABITEKDAL record with three read-only text values: the distribution main
     * customer name, the related customer name and the payment code description. Each one is read
     * through the base GetValue by a fixed numeric id.
     */
    #region NameSpace


    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
    using Dorlevel.Packages;
    #endregion

    #region CaSabitEkEkrDAL
    namespace Dorlevel.DAL.Core.Customer
    {
        [Serializable]
        [NECODALClass(PackageType.TEMELSET, 0, "CASABITEKEKR", "CASABITEKEKR", 0)]
        public class CaSabitEkEkrDAL : CASABITEKDAL
        {
            #region GetterSetters

            /// <summary>
            /// Ids 50, 51 and 52 are literal numbers, not Field constants. None of the three
            /// properties has a setter, so callers can read these values but not assign them.
            /// </summary>
            [NECODALProperty(50, "CLC_DAGITIMCARI", false, true)]
            public string DistMainCustomerName
            {
                get { return base.GetValue<string>(50); }
            }
            [NECODALProperty(51, "CLC_BAGLICARI", false, true)]
            public string RelatedCustomerName
            {
                get { return base.GetValue<string>(51); }
            }
            [NECODALProperty(52, "CLC_ODEKODACIKLAMA", false, true)]
            public string PaymentCodeDescription
            {
                get { return base.GetValue<string>(52); }
            }
            #endregion
        }
    }
    #endregion
