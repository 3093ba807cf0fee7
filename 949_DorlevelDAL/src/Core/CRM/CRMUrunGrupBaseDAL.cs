/*
 * Declares a serializable CRMUrunGrupBaseDAL that registers under its own name in its attributes
 * and takes every column mapping from TBLCRMUrunGrupBaseDAL.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Common; 
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Packages;
namespace Dorlevel.DAL.Core.CRM
{
[Serializable]
[NECODALClass(PackageType.TEMELSET, 0, "CRMUrunGrupBaseDAL", "CRMUrunGrupBaseDAL", new int[] { 0, 1 })]
[RCDesc(0, "CRMUrunGrupBaseDAL")]
public class CRMUrunGrupBaseDAL : TBLCRMUrunGrupBaseDAL
{
public CRMUrunGrupBaseDAL():base()
{
}
} 
}
