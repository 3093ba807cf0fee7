/*
 * Gives the concrete log row for CEKSENLOG over the abstract TblCekSenLogDAL, and a UI subclass
 * that adds six read-only description strings read with GetValue at ids 50 to 55. Those ids sit
 * above the 0 to 18 the base class uses, so a description never shares a slot with a stored column
 * or an enum view.
 */
using System;

using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [RCDesc(0, "CEKSENLOG")]
    [NECODALClass(PackageType.TEMELSET, 0, "CEKSENLOG", "CEKSENLOG", 6)]
    [Serializable]
    public class CekSenLogDAL : TblCekSenLogDAL
    {
        public CekSenLogDAL()
        { }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CEKSENLOG", "CEKSENLOG", 6)]
    [RCDesc(0, "CEKSENLOG")]
    public class UICekSenLogDAL : CekSenLogDAL
    {
        /// <summary>
        /// None of these six has a setter; each returns whatever the row holds at its
        /// RTMColumnExpression id.
        /// </summary>
        [RTMColumnExpression(50, "PLACEDESCRIPTION")]
        public string PlaceDescription
        {
            get { return GetValue<string>(50); }
        }

        [RTMColumnExpression(51, "STATUSDESCRIPTION")]
        public string StatusDescription
        {
            get { return GetValue<string>(51); }
        }

        [RTMColumnExpression(52, "OPERATIONDESCRIPTION")]
        public string OperationDescription
        {
            get { return GetValue<string>(52); }
        }

        [RTMColumnExpression(53, "MANUALRECORDDESCRIPTION")]
        public string ManualRecordDescription
        {
            get { return GetValue<string>(53); }
        }

        [RTMColumnExpression(54, "FROMDESCRIPTION")]
        public string FromDescription
        {
            get { return GetValue<string>(54); }
        }

        [RTMColumnExpression(55, "TODESCRIPTION")]
        public string ToDescription
        {
            get { return GetValue<string>(55); }
        }
    }
}
