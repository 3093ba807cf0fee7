/*
 * Binds the invoice header columns inherited from NLDVBaseFatDAL to the NLDVSFAT table and adds
 * six image-button columns for a list view, numbered 101 to 106. Each button property returns an
 * empty string; what a button carries is given in its attribute.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Slots 0 and 9 named in NECODALClass are the base class's DocumentNumber (FATIRS_NO) and
    /// CurrentAccountCode (CARI_KODU).
    /// </summary>
    [Serializable]
    [RCDesc(0, "NLDVSFAT")]
    [NECODALClass(PackageType.TEMELSET, 0, "NLDVSFAT", "NLDVSFAT", new int[] { 0, 9 })]
    public class NLDVSFATDAL : NLDVBaseFatDAL
    {

        // The last argument joins FATIRS_NO and CARI_KODU with a comma, so document A001 for
        // account 120 gives A001,120. CUSTOMERTRANSACTION below passes CARI_KODU alone.
        [ImgButtonExpression(101, "SELECTRECORD", "'NImages/go.png'", "'SELECTRECORD'", "FATIRS_NO+','+CARI_KODU")]
        public string SelectRecord { get { return String.Empty; } }

        [ImgButtonExpression(102, "CUSTOMERTRANSACTION", "'NImages/Invoice/cari_hareket_kayitlari.png'", "'CUSTOMERTRANSACTION'", "CARI_KODU")]
        public string DoCustomerTrans { get { return String.Empty; } }

        [ImgButtonExpression(103, "DOCNUMBERCHANGE", "'NImages/Invoice/numara_degisikligi.png'", "'DOCNUMBERCHANGE'", "FATIRS_NO+','+CARI_KODU")]
        public string DoChangeDocumentNumber { get { return String.Empty; } }

        [ImgButtonExpression(104, "CUSTCODECHANGE", "'NImages/Invoice/kod_degisikligi.png'", "'CUSTCODECHANGE'", "FATIRS_NO+','+CARI_KODU")]
        public string DoChangeCustomerCode { get { return String.Empty; } }

        [ImgButtonExpression(105, "COPYRECORD", "'NImages/Invoice/kopyala.png'", "'COPYRECORD'", "FATIRS_NO+','+CARI_KODU")]
        public string DoCopy { get { return String.Empty; } }

        [ImgButtonExpression(106, "PRINTDOCUMENT", "'NImages/NButtons/print_16x16.png'", "'PRINTDOCUMENT'", "FATIRS_NO+','+CARI_KODU")]
        public string DOPRINT { get { return String.Empty; } }
    }
}
