/*
 * Binds BSENEKR to an empty class that takes all its fields from UICekSenExtendedDAL.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "BSENEKR")]
    [NECODALClass(PackageType.TEMELSET, 0, "BSENEKR", "BSENEKR", new int[] { 1 })]
    public class BSenEkrDAL : UICekSenExtendedDAL
    {
    }
}
