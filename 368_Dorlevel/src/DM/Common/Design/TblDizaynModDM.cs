using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DM.Common.Design
{
    /// <summary>
    /// Type of TblDizaynModDAL for DMs.
    /// <para>Database Table Definition : DEVLOCAL.TBLDIZAYNMOD</para>
    /// </summary>
    public abstract class TblDizaynModDM<gtDAL> : WFDM<gtDAL>
            where gtDAL : DizaynModDAL
    {
    }
}
