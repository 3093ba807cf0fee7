/*
 * Defines the TBLOZELKOD1 record as four string columns at indices 1 to 4 plus an entity field,
 * each property reading and writing its index through the NECODALRoot accessors. OZELKOD1 adds no
 * members and reuses all of them under its own OZELKOD1 registration.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using N_Packages = Dorlevel.Packages;

using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [RCDescAttribute(0, "TBLOZELKOD1")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "TBLOZELKOD1", "TBLOZELKOD1", 1)]
    public class TBLOZELKOD1DAL : NECODALRoot, IEntityStdColumn
    {
        /// <summary>
        /// Numbering starts at 1 here, and each attribute index must match the index passed to the
        /// accessors beside it.
        /// </summary>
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

        [NECODALProperty(4, "HANGIFIYAT")]
        public string WhichPrice
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// Index 1011 lies outside the 1 to 4 column range and is marked with EntityAttribute to
        /// meet IEntityStdColumn.
        /// </summary>
        [EntityAttribute]
        public int EntityId
        {
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }
    }

    [Serializable]
    [RCDescAttribute(0, "OZELKOD1")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "OZELKOD1", "OZELKOD1", 1)]
    public class OZELKOD1 : TBLOZELKOD1DAL
    {

    }
}
