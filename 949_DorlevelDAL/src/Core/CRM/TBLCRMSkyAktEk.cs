/*
 * Maps the AKTIVITEKOD string at field slot 0 onto a CustomFieldDAL row registered as
 * TBLCRMSKYAKTEK, whose CustomFieldInfo attribute lists four names ending with that table name.
 * CRMSkyAktEkDAL registers as CRMSKYAKTEK but repeats TBLCRMSKYAKTEK as its last CustomFieldInfo
 * argument.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSKYAKTEK", "TBLCRMSKYAKTEK", new int[] { 0 }), 
        RCDesc(0, "TBLCRMSKYAKTEK")]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMSKYAKTEK")]
    public class TBLCRMSkyAktEkDAL : CustomFieldDAL
    {
        // Forwards the given CustomFields set to the base; the parameterless form below leaves
        // setup to the base default constructor.
        public TBLCRMSkyAktEkDAL(CustomFields customFields) : base(customFields){}

        public TBLCRMSkyAktEkDAL() { }

        [NECODALStrProperty(0, "AKTIVITEKOD", 35)]
        public string ActivityCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMSKYAKTEK", "CRMSKYAKTEK", new int[] { 0 }),
        RCDesc(0, "CRMSKYAKTEK")]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMSKYAKTEK")]
    public class CRMSkyAktEkDAL : TBLCRMSkyAktEkDAL { }
}
