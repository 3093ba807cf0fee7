/*
 * Maps BUTCEBILESENROLTRA onto all fields of TblButceBilesenRolTraDAL. The index list entry 1020
 * is the IncKeyNo field, and UIButceBilesenRolTraDAL extends this class.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BUTCEBILESENROLTRA")]
    [NECODALClass((PackageType)1, 0, "BUTCEBILESENROLTRA", "BUTCEBILESENROLTRA", new[] {1020})]
    public class ButceBilesenRolTraDAL : TblButceBilesenRolTraDAL
    {
        
    }
}
