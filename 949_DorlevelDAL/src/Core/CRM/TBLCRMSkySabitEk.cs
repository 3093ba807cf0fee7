/*
 * Maps the SIKAYETKOD string at field slot 0 onto a CustomFieldDAL row registered as
 * TBLCRMSKYSABITEK, in the same layout as TBLCRMSkyAktEkDAL with a different table name.
 * CRMSkySabitEkDAL keeps that field and the TBLCRMSKYSABITEK CustomFieldInfo while registering as
 * CRMSKYSABITEK.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSKYSABITEK", "TBLCRMSKYSABITEK", new int[] { 0 }),
        RCDesc(0, "TBLCRMSKYSABITEK")]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMSKYSABITEK")]
    public class TBLCRMSkySabitEkDAL : CustomFieldDAL
    {
        // The CustomFields overload hands its set to the base, and the empty one relies on the
        // base default.
        public TBLCRMSkySabitEkDAL(CustomFields customFields) : base(customFields) { }
        public TBLCRMSkySabitEkDAL() { }

        [NECODALStrProperty(0, "SIKAYETKOD", 35)] 
        public string ComplaintCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMSKYSABITEK", "CRMSKYSABITEK", new int[] { 0 }),
        RCDesc(0, "CRMSKYSABITEK")]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMSKYSABITEK")]
    public class CRMSkySabitEkDAL : TBLCRMSkySabitEkDAL { }
}
