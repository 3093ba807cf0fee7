/*
 * Declares the abstract TBLMSENPAR mapping over TblCekSenParBaseDAL; MSenParDAL is the concrete
 * class built on it.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.Core;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMSENPAR", "TBLMSENPAR",new int[]{ 1011 })]
    [RCDesc(0, "TBLMSENPARDAL")]
    public abstract class TBLMSENPARDAL : TblCekSenParBaseDAL
    {
       
    }
}
