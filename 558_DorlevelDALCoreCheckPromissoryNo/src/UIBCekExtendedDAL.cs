/*
 * Adds ReturnCheck and CheckPayment image-button columns to the BCEKEKR row at ids 0x5c (92) and
 * 0x5d (93), above the 70 to 84 of UICekSenExtendedDAL. Both getters return string.Empty; each
 * attribute supplies an image path, a quoted upper-case name and SC_NO.
 */
namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BCEKEKR", "BCEKEKR", 1)]
    [RCDesc(0, "BCEKEKR")]
    public class UIBCekExtendedDAL : BCekEkrDAL
    {
        [ImgButtonExpression(0x5c, "ReturnCheck", "'NImages/go.png'", "'RETURNCHECK'", "SC_NO")]
        public string ReturnCheck
        {
            get
            {
                return string.Empty;
            }
        }

        [ImgButtonExpression(0x5d, "CheckPayment", "'NImages/CPN/cek_kucuk.png'", "'CHECKPAYMENT'", "SC_NO")]
        public string CheckPayment
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
