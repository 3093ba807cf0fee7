/*
 * Binds UICekSenExtendedDAL to its mapping attribute and adds no members; UIMCekExtendedDAL builds
 * on it.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [NECODALClass(PackageType.TEMELSET, 0, "MCEKEKR", "MCEKEKR", 1)]
    [RCDesc(0, "MCEKEKR")]
    [Serializable]
    public class MCekEkrDAL : UICekSenExtendedDAL
    {
    }
}
