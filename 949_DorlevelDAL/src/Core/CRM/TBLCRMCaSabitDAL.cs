namespace Dorlevel.DAL.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;


    /// <summary>
    /// For Customer custom fields I've added this DAL class. Belirlenen cari hesapların bilgileri CRM işlemlerinde kullanılabilmesi için buradaki extended propertyi ile birlikte CRM'te kullanılacak.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLCRMCASABITDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMCASABIT", "TBLCRMCASABIT", new int[]
    {
        100
    })]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMCASABIT")]
    public class TBLCRMCaSabitDAL : CustomFieldDAL
    {
        // Hands the custom field set to CustomFieldDAL. The parameterless constructor leaves that
        // to the base.
        public TBLCRMCaSabitDAL(CustomFields customFields)
            : base(customFields)
        {
        }

        public TBLCRMCaSabitDAL()
        {
        }
        // Field 100 is the only key id in the class attribute. It uses the same id and CARI_KODU
        // column as CRMCaSabitDAL.Customer_Code.
        [NECODALStrProperty(100,"CARI_KODU", 15)]
        public string CurrentAccountCode
        {
            get { return (this.GetFieldStringValue(100)); }
            set { this.SetFieldValue(100, value); }
        }
    }
}
