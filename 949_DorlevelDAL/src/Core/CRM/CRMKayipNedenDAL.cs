/*
 * Defines two record classes registered as TBLCRMKAYIPNEDEN and CRMKAYIPNEDEN on top of
 * ReportingGroupDAL, renaming two of its field names and adding one entity field.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Common;
using N_Packages = Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The alter attributes pair GRUP_ISIM with ACIKLAMA and GRUP_KOD with KAYIPNEDENKOD for this
    /// class.
    /// </summary>
    [Serializable]
    [NECODALAlterFieldNameClassAttribute("GRUP_ISIM", "ACIKLAMA")]
    [NECODALAlterFieldNameClassAttribute("GRUP_KOD", "KAYIPNEDENKOD")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "TBLCRMKAYIPNEDEN", "TBLCRMKAYIPNEDEN", 0)]
    public class TBLCRMKayipNedenDAL : ReportingGroupDAL, IEntityStdColumn
    {
        /// <summary>
        /// Field index 1011 is marked with EntityAttribute, and this property is how the class
        /// meets IEntityStdColumn.
        /// </summary>
        [EntityAttribute]
        public int EntityId
        {
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }
    }
    
    [Serializable]
    [RCDescAttribute(0, "CRMKAYIPNEDEN")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "CRMKAYIPNEDEN", "CRMKAYIPNEDEN", 0)]
    public class CRMKayipNedenDAL : TBLCRMKayipNedenDAL
    {

    }
}
