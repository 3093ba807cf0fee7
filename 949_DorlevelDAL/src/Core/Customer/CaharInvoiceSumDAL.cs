/*
 * Holds a customer code with a sales total and a purchase total, read and written by index in the
 * NECODALRoot store. Its attribute names TBLCAHAR with an empty index array, while TblCaharDAL
 * lists index 23 for the same table.
 */
using System;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "DAL class for CRM Sales Automation Records-Summary Invoice Sum", "TBLCAHAR", new int[] { })]
    public class CaharInvoiceSumDAL : NECODALRoot
    {
        #region Properties

        // A string at index 0, read through the string getter with no length argument.
        [NECODALProperty(0, "CARI_KOD")]
        public string Cari_Kod
        {
            get
            {
                return GetFieldStringValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }

        // The sales and purchase totals sit at indices 1 and 2, and both accessors of each
        // property must use the same index.
        [NECODALProperty(1, "FATSATISTOP")]
        public double InvSalesSum
        {
            get
            {
                return GetFieldDoubleValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "FATALISTOP")]
        public double InvPurchaseSum
        {
            get
            {
                return GetFieldDoubleValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }
        #endregion
    }
}
