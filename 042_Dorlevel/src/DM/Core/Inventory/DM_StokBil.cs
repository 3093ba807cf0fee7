using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// TblStokBil class: The WFDM of the TblStokBil business object.
    /// </summary>
    public abstract class TblStokBilDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLSTOKBIL
    {
    }

    /// <summary>
    /// StokBil class: The data model for StokBil.
    /// </summary>
    public class StokBilDM : TblStokBilDM<STOKBIL>
    {
        /// <summary>
        /// Returns null, so no DML workflow type is supplied for StokBil records.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
