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
    /// Abstract. MSenParDAL binds it under its own table name and keeps the same 1011 value in the
    /// attribute.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.Core, 0, "TBLMSENPAR", "TBLMSENPAR",new int[]{ 1011 })]
    [RCDesc("TBLMSENPARDAL")]
    public abstract class TBLMSENPARDAL : TblCekSenParBaseDAL
    {
       
    }
}
