/*
 * Extends ButceMasDAL with two read-only columns, a role id as a byte and a currency name as a
 * string. They sit at field indexes 100 and 101, and neither property has a setter, so callers can
 * only read them.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEMASCONTEXTEKR")]
    [NECODALClass(PackageType.TEMELSET, 0,
        "BUTCEMASCONTEXTEKR is a view of TBLBUTCEMAS and TBLBUTCEROLTRA", 
        "BUTCEMASCONTEXTEKR", new int[]{1020})]
    public class ButceMasContextEkrDAL : ButceMasDAL
    {
        [NECODALProperty(100, "ROL_ID", false, true)]
        public byte RoleId { get { return this.GetFieldByteValue(100); } }

        [NECODALProperty(101, "CLC_DOVIZ_ISIM", false, true)]
        public string FXName { get { return this.GetFieldStringValue(101); } }        
    }
}
