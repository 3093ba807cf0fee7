using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.NTF
{
    /// <summary>
    /// Notification message pool of the core package: table NTFPOOL, keyed by MSGID (the table
    /// TSNTFPoolDM reads and writes).
    /// </summary>
    [Serializable]
    [RCDescAttribute(0, "NTFPOOL")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "NTFPOOL", "NTFPOOL", new int[] { 0 })]
    public class TSNTFPOOLDAL : TBLNTFPOOLDAL
    {
    }
}
