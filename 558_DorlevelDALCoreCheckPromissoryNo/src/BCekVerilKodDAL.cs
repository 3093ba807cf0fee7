/*
 * Exposes a record of two string columns, IssuedToCode and IssuedToName, declared with sizes 35
 * and 100 and held in fields 0 and 1, which each property reads and writes through the base field
 * accessors.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BCEKVERILKOD", "BCEKVERILKOD", 0)]
    [RCDesc(0, "BCEKVERILKOD")]
    public class BCekVerilKodDAL : NECODALRoot 
    {
        [NECODALStrProperty(0, "VERILEN_KODU", 35)]
        public String IssuedToCode
        {
            get { return base.GetFieldStringValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        [NECODALStrProperty(1, "VERILEN_ADI", 100)]
        public String IssuedToName
        {
            get { return base.GetFieldStringValue(1); }
            set { base.SetFieldValue(1, value); }
        } 
    }
}
