using System;

using Dorlevel.Database.Connection;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Core.Util.UI;
using Dorlevel.Database.Query;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common.UI;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Abstract. BCekParDAL binds it under its own table name and keeps the same 1011 value in the
    /// attribute.
    /// </summary>
    [Serializable]
    [RCDesc("TBLBCEKPARDAL")]
    [NECODALClass(PackageType.Core, 0, "TBLBCEKPAR", "TBLBCEKPAR", new int[] { 1011 })]
    public abstract class TBLBCEKPARDAL : TblCekSenParBaseDAL
    {
    }
}
