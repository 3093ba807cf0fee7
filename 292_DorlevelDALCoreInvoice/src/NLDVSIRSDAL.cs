/*
 * Binds the inherited invoice header columns to the NLDVSIRS table and adds image-button columns
 * for a list view, numbered 101 to 107. The first six repeat those of NLDVSFATDAL with the same
 * numbers and arguments; 107, WAYBILLINVOICING, exists only here. Each button property returns an
 * empty string, so its data comes from its attribute.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// As in NLDVSFATDAL, NECODALClass lists slots 0 and 9, which are the base class's FATIRS_NO
    /// and CARI_KODU.
    /// </summary>
    [Serializable]
    [RCDesc(0, "NLDVSIRS")]
    [NECODALClass(PackageType.TEMELSET, 0, "NLDVSIRS", "NLDVSIRS", new int[] { 0, 9 })]
    public class NLDVSIRSDAL : NLDVBaseFatDAL
    {
        public NLDVSIRSDAL() : base() { }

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

        // Passes FATIRS_NO and CARI_KODU joined by a comma, the same argument shape as buttons 101
        // and 103 to 106.
        [ImgButtonExpression(107, "WAYBILLINVOICING", "'NImages/Invoice/faturalastir.png'", "'WAYBILLINVOICING'", "FATIRS_NO+','+CARI_KODU")]
        public string DOWAYBILLINVOICING { get { return String.Empty; } }
    }

}
