/*
 * Maps CRMSTSABIT onto the inherited STOKANABASEDAL fields, adding none, with field 0 in its index
 * list.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [RCDesc(0, "CRMSTSABIT")]
    [NECODALClass((PackageType)1, 0, "CRMSTSABIT", "CRMSTSABIT", new int[] {0})]
    public class CRMSTSABIT : STOKANABASEDAL
    {
       
    }
}
