/*
 * Declares two data managers that bind the TblNdsDM base to NdsTSDAL and to UINdsTSDAL, adding no
 * members of their own.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.NECO;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.Common
{
    #region Time Stamp
    public class NdsTSDM : Dorlevel.DM.Common.TblNdsDM<NdsTSDAL> { };
    public class UINdsTSDM : Dorlevel.DM.Common.TblNdsDM<UINdsTSDAL> { };
    #endregion
}
