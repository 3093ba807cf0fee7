/*
 * Extends the TblNVSLogonDetailsDAL row with two read-only string columns, fetched by indices 102
 * and 103 through GetValue and named as string forms of the package type and the password-check
 * flag.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "LogonDetails for Dorlevel Visa Security", "TBLNVSLOGONDETAILS", 1)]
    public class UINVSLogonDetailsDAL: TblNVSLogonDetailsDAL
    {
        [RTMColumnExpression(102, "PACKTYPEASSTRING")]
        public string PackTypeAsString { get { return base.GetValue<string>(102); } }


        [RTMColumnExpression(103, "CHECKPASSWORDASSTRING")]
        public string CheckPasswordAsString { get { return base.GetValue<string>(103); } }
    }
}
