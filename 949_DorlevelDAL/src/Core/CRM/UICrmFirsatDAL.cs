/*
 * Defines three views over opportunity data: a screen row built on UICrmAdayFirsatBaseDAL with
 * lead and button columns, a two-column summary over CRMFIRSAT, and an entity class over CRMFIRSAT
 * typed with CRMFirsatUrunDAL. The screen and entity classes both rename the field KOD to
 * FIRSATKOD, the name the button key expressions then use.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Indices from 200 upward extend the base class's columns.
    /// </summary>
    [NECODALAlterFieldNameClassAttribute("KOD", "FIRSATKOD")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMFIRSATEKR", "CRMFIRSATEKR", 0)]
    [RCDescAttribute(0, "CRMFIRSAT")]
    [CustomFieldInfoAttribute("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMFIRSAT")]
    [Serializable]
    public class UICrmFirsatDAL : UICrmAdayFirsatBaseDAL
    {
        /// <summary>
        /// CRMFIRSAT.ADAYKOD
        /// </summary>
        [NECODALPropertyAttribute(200, "ADAYKOD")]
        public System.String LeadRefCode
        {
            get { return this.GetFieldStringValue(200); }
            set { this.SetFieldValue(200, value); }
        }

        /// <summary>
        /// ADAYKOD'un referans verdigi CRMADAY.ACIKLAMA alanı
        /// </summary>
        [NECODALPropertyAttribute(201, "ADAYACIKLAMA", false, true)]
        public String LeadDescription
        {
            // Read through GetValue<String> rather than GetFieldStringValue, and with no setter,
            // nothing in this class can assign it.
            get { return this.GetValue<String>(201); }
        }

        /// <summary>
        /// The key expression joins FIRSATKOD and CARI_KOD with a comma, so the codes F01 and C9
        /// give the argument F01,C9. The getter itself returns empty.
        /// </summary>
        [Dorlevel.Core.UI.ImgButtonExpressionAttribute(249, "'NImages/go.png'", "'SELECTOPPRECORD'", "FIRSATKOD+','+CARI_KOD")]
        public String SelectOppRecord
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Unlike the button above, this attribute takes an extra leading SELECTOPPORTUNITY
        /// argument before the image path.
        /// </summary>
        [Dorlevel.Core.UI.ImgButtonExpressionAttribute(261, "SELECTOPPORTUNITY", "'NImages/go.png'", "'SELECTOPPORTUNITY'",
            "FIRSATKOD+','+CARI_KOD")]
        public String SelectOpp
        {
            get { return String.Empty; }
        }

        public UICrmFirsatDAL()
            : base()
        {
        }

    }

    /// <summary>
    /// Reads only DURUM and SATDEGER from CRMFIRSAT, at indices 0 and 1, under its own class key.
    /// State stays a raw char with no enum conversion.
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMFIRSATSALESUMDAL", "CRMFIRSAT", 0)]
    [RCDescAttribute(0, "CRMFIRSATSALESUMDAL")]
    [Serializable]
    public class CRMFIRSATSALESUMDAL : NECODALRoot
    {
        /// <summary>
        /// CRMFIRSAT.DURUM
        /// </summary>
        [NECODALPropertyAttribute(0, "DURUM")]
        public Char State
        {
            get { return this.GetFieldCharValue(0); }
            set { this.SetFieldValue(0, value); }
        }

        /// <summary>
        /// CRMFIRSAT.SATDEGER
        /// </summary>
        [NECODALPropertyAttribute(1, "SATDEGER")]
        public Double SaleValue
        {
            get { return this.GetFieldDoubleValue(1); }
            set { this.SetFieldValue(1, value); }
        }
    }

    /// <summary>
    /// Adds nothing to its generic base beyond the table mapping and the KOD rename.
    /// </summary>
    [NECODALAlterFieldNameClassAttribute("KOD", "FIRSATKOD")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMFIRSAT", "CRMFIRSAT", 0)]
    [Serializable]
    public class CRMFirsatEDAL : CRMAdayFirsatBaseEDAL<CRMFirsatUrunDAL>
    {
    }
}
