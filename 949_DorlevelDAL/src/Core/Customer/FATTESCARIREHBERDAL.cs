/*
 * Maps the four columns of FATTESCARIREHBER, indices 0 to 3, to typed properties on NECODALRoot.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "FATTESCARIREHBER", "FATTESCARIREHBER", 2)]
    public class FATTESCARIREHBERDAL : NECODALRoot
    {
        [NECODALProperty(0, "BAGCARIKOD")]
        public string RelCurCustomerCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// Typed as char and read through GetFieldCharValue, so it holds one character, unlike the
        /// string CustomerName at index 3.
        /// </summary>
        [NECODALProperty(1, "BAGCARIISIM")]
        public char RelCurCustomerName
        {
            get { return GetFieldCharValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// Read as an integer through GetFieldIntegerValue, while RelCurCustomerCode at index 0 is
        /// a string.
        /// </summary>
        [NECODALProperty(2, "CARI_KOD")]
        public int CustomerCode
        {
            get { return GetFieldIntegerValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "CARI_ISIM")]
        public string CustomerName
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }
    }
}
