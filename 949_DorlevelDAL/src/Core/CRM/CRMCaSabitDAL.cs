/*
 * Extends TumCasabitDAL with a customer code column and a read-only country name. A sealed
 * subclass adds the TBLCRMCaSabitDAL custom-field record as an extended property.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Database.DAL;
    using static Dorlevel.Database.DAL.DALIUStdColumn;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Core.Customer;

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMCASABIT", "CRMCASABIT", new int[] { 2 })]
    [RCDesc(0, "CRMCASABITDAL")]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMCASABIT")]
    public class CRMCaSabitDAL : TumCasabitDAL
    {

        // Uses the same index 100, column and length 15 that TBLCRMCaSabitDAL gives its account
        // code.
        [NECODALStrProperty(100, "CARI_KODU", 15)]
        public string Customer_Code
        {
            get { return GetFieldStringValue(100); }
            set { SetFieldValue(100, value); }
        }

        // Has no setter, so the value only comes from loaded data.
        [NECODALProperty(102, "CLC_ULKEADI", false, true)]
        public string CountryName
        {
            get { return GetFieldStringValue(102); }
        }
    }
    
    [Serializable]
    public sealed class CRMCaSabitEDAL : CRMCaSabitDAL
    {
        /// <summary>
        /// The id comes from GetId(1), which keeps it tied to this attribute's key. The declared
        /// cardinality allows zero related records.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public TBLCRMCaSabitDAL Custom
        {
            get { return GetFieldObjectValue<TBLCRMCaSabitDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
    }
}
