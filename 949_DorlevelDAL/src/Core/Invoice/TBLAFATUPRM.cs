/*
 * A chain of empty classes. TBLAFATUPRMBASEDAL inherits every field of FATUPRMBASEDAL, TBLAFATUPRM
 * binds them to the TBLAFATUPRM name, and AFATUPRM binds the same fields to AFATUPRM. Both
 * attributes pass the index array { 1010 }.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Invoice
{
    public class TBLAFATUPRMBASEDAL : FATUPRMBASEDAL

    {

        public TBLAFATUPRMBASEDAL()
        {
        }

    }

    [RCDesc(0, "TBLAFATUPRM")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLAFATUPRM", "TBLAFATUPRM", new Int32[] { 1010 })]

    public class TBLAFATUPRM : TBLAFATUPRMBASEDAL

    {

        public TBLAFATUPRM()
        {
        }
    }

    [RCDesc(0, "AFATUPRM")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "AFATUPRM", "AFATUPRM", new Int32[] { 1010 })]

    public class AFATUPRM : TBLAFATUPRM

    {
        public AFATUPRM()
        {
        }
    }

}
