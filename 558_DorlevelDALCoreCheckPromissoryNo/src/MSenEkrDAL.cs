/*
 * Names MSENEKR in its class attributes and takes every column from UICekSenExtendedDAL, declaring
 * no members of its own.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "MSENEKR", "MSENEKR", 1)]
    [RCDesc(0, "MSENEKR")]
    public class MSenEkrDAL : UICekSenExtendedDAL
    {
    }
}
