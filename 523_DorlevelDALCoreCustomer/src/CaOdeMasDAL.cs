/*
 * Exposes the CAODEMAS table to the data layer by binding the column mapping inherited from
 * TblCaOdeMasDAL to that name through its class attributes.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [RCDescAttribute(0, "CAODEMAS")]
    [NECODALClass(PackageType.TEMELSET, 0, "CAODEMAS", "CAODEMAS", 0)]

    public class CaOdeMasDAL : TblCaOdeMasDAL
    {
        public CaOdeMasDAL():base() { }
    }
}
