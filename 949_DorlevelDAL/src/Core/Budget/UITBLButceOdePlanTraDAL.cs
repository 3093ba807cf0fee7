/*
 * Exposes PLANTYPEASSTRING, a read-only string at index 100 declared through RTMColumnExpression.
 * It has no setter, so callers can only read whatever has been filled into that slot.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "TBLBUTCEODEPLANTRA", "TBLBUTCEODEPLANTRA", new int[] { 1020 })]
    [RCDesc(0, "TBLBUTCEODEPLANTRA")]
    public class UITBLButceOdePlanTraDAL : TBLButceOdePlanTraDAL
    {
        [RTMColumnExpression(100, "PLANTYPEASSTRING")]
        public string PLANTYPEASSTRING
        {
            get
            {
                return GetFieldStringValue(100);
            }
        }
    }
}
