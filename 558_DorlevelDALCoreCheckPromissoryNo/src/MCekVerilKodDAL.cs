/*
 * Has the same two columns as BCekVerilKodDAL: a code of declared size 35 and a name of size 100,
 * held in fields 0 and 1 and read and written through the base field accessors.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "MCEKVERILKOD")]
    [NECODALClass(PackageType.TEMELSET, 0, "MCEKVERILKOD", "MCEKVERILKOD", 0)]
    public class MCekVerilKodDAL : NECODALRoot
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
