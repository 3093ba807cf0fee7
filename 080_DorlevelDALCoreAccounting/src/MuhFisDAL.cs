/*
 * Defines the voucher-row record classes built on TblMuhFisDAL. MuhFisDAL adds only class
 * attributes naming MUHFIS. MuhFisEkrDAL adds read-only name columns at indices 101 to 105, and
 * MuhFisEkrGridDAL adds grid image-button columns at 150 to 152. Every getter reads by index from
 * the base record, so an index must not repeat anywhere along the chain, including the 0–43 and
 * 1000–1003 fields of TblMuhFisDAL.
 */
namespace Dorlevel.DAL.Core.Accounting {
	using System;
	using System.Drawing.Design;
	using System.ComponentModel.Design;
	
	using Dorlevel.Core;
	using Dorlevel.Database.DAL;
	using Dorlevel.Packages;
	
	
	using Dorlevel.Core.UI;
	
    /// <summary>
    /// The index array 0, 1, 2 points at AY_KODU, FISNO and SIRA as declared in TblMuhFisDAL.
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "MUHFIS", "MUHFIS", new int[]{0, 1, 2})]
    [RCDesc(0, "MUHFIS")]
    [Serializable]
	public class MuhFisDAL : TblMuhFisDAL {
        public MuhFisDAL()
            : base()
        {
		}
	}
	
    /// <summary>
    ///  recordset that maktain accounting vouchers
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "MUHFISEKR", "MUHFISEKR", new int[]{0, 1, 2})]
    [RCDesc(0, "MUHFISEKR")]
    [Serializable]
    public class MuhFisEkrDAL : MuhFisDAL {
        // There is no setter; the value is whatever the base record holds at index 101.
        [NECODALProperty(101, "CLC_FXNAME", false, true)]
        /// <summary>
        /// Fxkodunun açýklamasý
        /// </summary>
        public string FXName
        {
            get
            {
                return this.GetFieldStringValue(101);
            }
        }
        [NECODALProperty(102, "CLC_COMPANYFXNAME", false, true)]
        /// <summary>
        /// CompanyFXkodunun açýklamasý
        /// </summary>
        public string CompanyFXName
        {
            get
            {
                return this.GetFieldStringValue(102);
            }
        }
        // Indices 103 to 105 are read with GetValue<string> rather than a typed field getter.
        [RTMColumnExpression(103, "RTM_DEBITCREDIT")]
        public string DebitCreditAsString
        {
            get
            {
                return GetValue<string>(103);
            }
        }
        [RTMColumnExpression(104,"RTM_FXNAME")]
        public string FXNameAsString
        {
            get
            {
                return GetValue<string>(104);
            }
        }
        [RTMColumnExpression(105, "RTM_COMPANYFXNAME")]
        public string CompanyFXNameAsString {
            get
            {
                return GetValue<string>(105);
            }
        }
	}

    [Serializable]
    public class MuhFisEkrGridDAL : MuhFisEkrDAL
    {
        /// <summary>
        /// The getter returns an empty string. The attribute carries the button data: an image
        /// path, a command text and a column expression, here HES_KOD, and below AY_KODU and FISNO
        /// joined with a comma.
        /// </summary>
        [ImgButtonExpression(150, "SUBSIDIARYREPORT", "'NImages/NButtons/report_16x16.png'", "'SUBSIDIARYREPORT'", "HES_KOD")]
        public string ShowSubsidiaryReport
        {
            get { return string.Empty; }
        }
        [ImgButtonExpression(151, "DAILYVOUCHERREPORT", "'NImages/NButtons/report_16x16.png'", "'DAILYVOUCHERREPORT'", "AY_KODU+','+FISNO")]
        public string ShowClassicDailyVoucherReport
        {
            get { return string.Empty; }
        }
        [ImgButtonExpression(152, "OPENSOURCEMODULE", "'NImages/go.png'", "'OPENSOURCEMODULE'", "AY_KODU+','+FISNO")]
        public string OpenSourceModule
        {
            get { return string.Empty; }
        }
    }
}
