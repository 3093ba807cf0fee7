/*
 * Adds to the budget-role row a read-only string at slot 100 from the USERROLEASSTRING expression
 * column, above every inherited numbered slot, with no setter.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEROLTRA")]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEROLTRA", "BUTCEROLTRA", Dorlevel.DAL.Common.CommonDALFields.RECID_COL_ID)]
    public class UIButceRolTraDAL : ButceRolTraDAL  
    {
        [RTMColumnExpression(100, "USERROLEASSTRING")]
        public string USERROLEASSTRING
        {
            get { return GetFieldStringValue(100); }
        }
    }
}
