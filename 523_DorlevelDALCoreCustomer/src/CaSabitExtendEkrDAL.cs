/*
 * Adds read-only description columns to the CASABIT customer mapping under the CASABITEKR name,
 * each exposed as a string property with no setter, plus a UI subclass that declares two image
 * buttons. Every description property turns its CASABITEKR_FIELDS member into an int index and
 * reads through an inherited helper. The UI subclass derives from the description class and
 * repeats its class attribute. Its button properties carry no data and return an empty string;
 * each button is described only by its attribute's arguments.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Binds this class to CASABITEKR for both names, while its base CaSabitExtendDAL is bound to
    /// CASABIT; the trailing 2 is the same value the base's attribute passes.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0,
        "CASABITEKR", "CASABITEKR", 2)]
    public class CaSabitExtendEkrDAL : CaSabitExtendDAL
    {
        /// <summary>
        /// CountryName alone reads through GetFieldStringValue, while the other descriptions in
        /// this class use GetValue&lt;string&gt;, both with an int index. Every attribute here
        /// passes false and then true after the column name.
        /// </summary>
        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_ULKEADI, "CLC_ULKEADI", false, true)]
        public string CountryName
        {
            get { return GetFieldStringValue((int)CASABITEKR_FIELDS.CLC_ULKEADI); }
        }

        /// <summary>
        /// Indexes come from CASABITEKR_FIELDS, not from the CA_SABIT_COLUMN enum the inherited
        /// CASABIT properties use, so these columns are part of the CASABITEKR layout only.
        /// </summary>
        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KOSULACIKLAMA, "CLC_KOSULACIKLAMA", false, true)]
        public string ConditionDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KOSULACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_PLASIYERACIKLAMA, "CLC_PLASIYERACIKLAMA", false, true)]
        public string SalesmanDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_PLASIYERACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_TAKVIMACIKLAMA, "CLC_TAKVIMACIKLAMA", false, true)]
        public string CompanyCalanderDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_TAKVIMACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_FIATGRUPACIKLAMA, "CLC_FIATGRUPACIKLAMA", false, true)]
        public string PriceGroupDescriptionn
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_FIATGRUPACIKLAMA); }
        }

        /// <summary>
        /// The credit and debit properties read two separate columns, CLC_KURFARKIALACAKHES and
        /// CLC_KURFARKIBORCHES. Swapping their indexes would swap the two values without any error.
        /// </summary>
        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KURFARKIALACAKHES, "CLC_KURFARKIALACAKHES", false, true)]
        public string FXDifferenceCreditDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KURFARKIALACAKHES); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KURFARKIBORCHES, "CLC_KURFARKIBORCHES", false, true)]
        public string FXDifferenceDebitDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KURFARKIBORCHES); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_MUHHESABI, "CLC_MUHHESABI", false, true)]
        public string AccountingCodeDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_MUHHESABI); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_ULUSALKURADI, "CLC_ULUSALKURADI", false, true)]
        public string NationalFXTypeDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_ULUSALKURADI); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KURADI, "CLC_KURADI", false, true)]
        public string FXTypeDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KURADI); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_GRUPKODACIKLAMA, "CLC_GRUPKODACIKLAMA", false, true)]
        public string GroupCodeDescription
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_GRUPKODACIKLAMA); }
        }

        /// <summary>
        /// ReportCode1Description through ReportCode5Description follow one pattern: each reads the
        /// CLC_KOD column whose digit matches the property's digit.
        /// </summary>
        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KOD1ACIKLAMA, "CLC_KOD1ACIKLAMA", false, true)]
        public string ReportCode1Description
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KOD1ACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KOD2ACIKLAMA, "CLC_KOD2ACIKLAMA", false, true)]
        public string ReportCode2Description
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KOD2ACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KOD3ACIKLAMA, "CLC_KOD3ACIKLAMA", false, true)]
        public string ReportCode3Description
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KOD3ACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KOD4ACIKLAMA, "CLC_KOD4ACIKLAMA", false, true)]
        public string ReportCode4Description
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KOD4ACIKLAMA); }
        }

        [NECODALProperty((int)CASABITEKR_FIELDS.CLC_KOD5ACIKLAMA, "CLC_KOD5ACIKLAMA", false, true)]
        public string ReportCode5Description
        {
            get { return GetValue<string>((int)CASABITEKR_FIELDS.CLC_KOD5ACIKLAMA); }
        }
    }

    /// <summary>
    /// Repeats the CASABITEKR class attribute of its base on this subclass as well.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0,
        "CASABITEKR", "CASABITEKR", 2)]
    public class UICaSabitExtendEkrDAL : CaSabitExtendEkrDAL
    {
        /// <summary>
        /// Each button passes its CASABITEKR_FIELDS index, a name, an image path, a quoted name and
        /// CARI_KOD. The quoted name matches the attribute's second argument, so both should change
        /// together.
        /// </summary>
        [ImgButtonExpression((int)CASABITEKR_FIELDS.SELECTCUSTOMER,
            "SELECTCUSTOMER", "'NImages/Customer/musteri_hesap_kaydi_16.png'", "'SELECTCUSTOMER'", "CARI_KOD")]
        public string SelectCustomer
        {
            get
            {
                // Always returns an empty string; the property exists only to carry the button
                // attribute.
                return String.Empty;
            }
        }
        [ImgButtonExpression((int)CASABITEKR_FIELDS.SHOWTRANSACTIONS,
            "SHOWTRANSACTIONS", "'NImages/Customer/musteri_hareket_kaydi_16.png'", "'SHOWTRANSACTIONS'", "CARI_KOD")]
        public string ShowTransactions
        {
            get
            {
                // Same as SelectCustomer: no data, only the attribute matters.
                return String.Empty;
            }
        }
    }
}
