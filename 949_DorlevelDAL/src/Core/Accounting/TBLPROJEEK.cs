/*
 * Maps the PROJEKODU column as the single string field at slot 1 of a data-access row registered
 * as TBLPROJEEK; PROJEEKDAL reuses that same field under the name PROJEEK without adding members.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLPROJEEK", "TBLPROJEEK", new int[] { 1 }), RCDesc(0, "TBLPROJEEK")]
    public class TBLPROJEEKDAL : NECODALRoot
    {
        [NECODALStrProperty(1, "PROJEKODU", 15)]
        public string PCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "PROJEEK", "PROJEEK", new int[] { 1 }), RCDesc(0, "PROJEEK")]
    public class PROJEEKDAL : TBLPROJEEKDAL 
    {
    }
}
