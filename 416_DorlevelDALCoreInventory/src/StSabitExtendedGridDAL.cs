/*
 * Adds two image-button columns to the extended item row for grid display. Both getters return an
 * empty string, so all they carry is in their ImgButtonExpression attributes: an index, a name, an
 * image path, a quoted command and the STOK_KODU column.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: STSABITEKR TableType for extended grid DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STSABITEKR", "STSABITEKR", new int[] { 0 })]
    public class StSabitExtendedGridDAL : StSabitExtendedEkrDAL
    {
        [ImgButtonExpression(150, "SELECTITEM",
            "'NImages/Inventory/stok_karti_secimi_16.png'", 
            "'SELECTITEM'", "STOK_KODU")]
        public string SelectItem
        {
            get { return string.Empty; }
        }

        // Uses index 151, one past the first button's 150.
        [ImgButtonExpression(151, "SELECTTRANSACTION",
            "'NImages/Inventory/stok_hareket_kayitlari_16.png'",
            "'SHOWTRANSACTIONS'", "STOK_KODU")]
        public string SelectTransaction
        {
            get { return string.Empty; }
        }
    }
}
