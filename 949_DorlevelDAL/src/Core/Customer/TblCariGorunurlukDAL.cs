/*
 * Holds one field, a customer code at index 1, kept in the NECODALRoot field store. The
 * NECODALClass array lists that same index, and the string attribute carries 15 as an extra
 * argument.
 */
namespace Dorlevel.DAL.Core.Customer
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    
    [Serializable]
    [RCDesc(0, "TblCariGorunurlukDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCARIGORUNURLUK", "TBLCARIGORUNURLUK", new int[] { 1 })]
    public class TblCariGorunurlukDAL : NECODALRoot
    {
        [NECODALStrProperty(1, "CARI_KODU", 15)]
        public string CustomerCode
        {
            get
            {
                return this.GetFieldStringValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }
    }
}
