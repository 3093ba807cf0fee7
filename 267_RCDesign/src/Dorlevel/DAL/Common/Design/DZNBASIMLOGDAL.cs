using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL;
using Dorlevel.DAL.Common.Design; 

namespace Dorlevel.DAL.Common.Design
{
    /// <summary>
    /// Adds no columns; registers under PackageType.Base, whereas its base class uses
    /// PackageType.TEMELSET.
    /// </summary>
    [Serializable()]
    [RCDesc(0, "DZNBASIMLOG")]
    [NECODALClass(PackageType.Base, 0, "DZNBASIMLOG"
              , "DZNBASIMLOG",
             new int[] { 0})]
    public class DZNBASIMLOGDAL: TBLDZNBASIMLOGDAL
    {

    }
}
