/*
 * Defines the TBLOZELKOD2 record with the same layout as TBLOZELKOD1DAL except at index 4, each
 * property reading and writing its index through the NECODALRoot accessors. OZELKOD2 adds no
 * members and inherits everything under its own OZELKOD2 registration.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using N_Packages = Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [RCDescAttribute(0, "TBLOZELKOD2")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "TBLOZELKOD2", "TBLOZELKOD2", 1)]
    public class TBLOZELKOD2DAL : NECODALRoot, IEntityStdColumn
    {
        [NECODALProperty(1, "OZELKOD")]
        public string SpecialCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "ACIKLAMA")]
        public string SpecialCodeExplanation
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "HESAP_KODU")]
        public string AccountCode
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Index 4 holds REF_KOD here rather than HANGIFIYAT as in TBLOZELKOD1DAL, so code shared
        /// by both types cannot treat field 4 the same way.
        /// </summary>
        [NECODALProperty(4, "REF_KOD")]
        public string ReferenceCode
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// As in TBLOZELKOD1DAL, index 1011 is marked with EntityAttribute and meets
        /// IEntityStdColumn.
        /// </summary>
        [EntityAttribute]
        public int EntityId
        {
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }
    }

    [Serializable]
    [RCDescAttribute(0, "OZELKOD2")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "OZELKOD2", "OZELKOD2", 1)]
    public class OZELKOD2 : TBLOZELKOD2DAL
    {
        
    }
}
