/*
 * Declares the data access classes for the TBLMSEN and MSEN records, none with members of their
 * own. Every column comes from TblCekSenBaseDAL, CekSenBaseDAL or UICekSenBaseDAL.
 */
namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;

    #region TblMSenDAL

    /// <summary>
    /// This class provides a Data Access Layer specific to TBLMSEN.
    /// </summary>
    [Serializable()]
    [RCDesc(0, "TBLMSEN")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMSEN", "TBLMSEN", 1)]
    public class TblMSenDAL : TblCekSenBaseDAL
    {
    }

    #endregion


    #region MSenDAL

    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MSEN", "MSEN", 1)]
    [RCDesc(0, "MSEN")]
    public class MSenDAL : CekSenBaseDAL
    {
    }

    #endregion


    #region UIMSenDAL

    /// <summary>
    /// Uses the same names as MSenDAL in its attribute, but inherits from UICekSenBaseDAL instead.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MSEN", "MSEN", 1)]
    [RCDesc(0, "MSEN")]
    public class UIMSenDAL : UICekSenBaseDAL
    {
    }
    #endregion
}
