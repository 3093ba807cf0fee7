using System;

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
    /// Concrete type for MSENPAR. Its number array matches the one on its abstract base.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.Core, 0, "MSENPAR", "MSENPAR", new int[] { 1011 })]
    [RCDesc("MSENPAR")]
    public class MSenParDAL : TBLMSENPARDAL
    {
    }
}
