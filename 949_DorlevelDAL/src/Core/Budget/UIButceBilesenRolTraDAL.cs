/*
 * Adds two read-only string columns to the component role mapping: USERROLEASSTRING at 100 and
 * USERSTATUSASSTRING at 101. Neither column has a setter.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEBILESENROLTRA")]
    [NECODALClass((PackageType)1, 0, "BUTCEBILESENROLTRA", "BUTCEBILESENROLTRA", new int[] { 1020 })]
    public class UIButceBilesenRolTraDAL : ButceBilesenRolTraDAL
    {
        // Read with GetFieldStringValue from index 100, above the table's own fields 1 to 20.
        [RTMColumnExpression(100, "USERROLEASSTRING")]
        public string USERROLEASSTRING
        {
            get
            {
                return GetFieldStringValue(100);
            }
        }

        [RTMColumnExpression(101, "USERSTATUSASSTRING")]
        public string USERSTATUSASSTRING
        {
            get
            {
                return GetFieldStringValue(101);
            }
        }
    }
}
