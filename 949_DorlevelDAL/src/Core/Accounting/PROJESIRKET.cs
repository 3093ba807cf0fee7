/*
 * Declares the PROJESIRKET entity with the same attribute arguments as TBLPROJESIRKET and inherits
 * all of its field accessors unchanged.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, 
    "PROJESIRKET", 
    "PROJESIRKET", new int[] { 0, 1, 2 })]
    [RCDesc(0, "PROJESIRKET")]
    public class PROJESIRKET : TBLPROJESIRKET
    {

    }
}
