/*
 * Declares ten DAL classes for customer code tables, all with no members, so their behaviour comes
 * from TSReportingGroupDAL. Each class carries a NECODALClassAttribute with PackageType.TEMELSET,
 * 0, the same table name in both string arguments, and the array { 0 }. The five TBLCustomerCodeN
 * classes name the TBLCARIKODn tables. Each CustomerCodeN class derives from its matching TBL
 * class and declares its own attribute naming CARIKODn.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// The five TBL classes differ only in the digit of the name, so any new code table must use
    /// the same digit in the class and in both attribute strings.
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCARIKOD1", "TBLCARIKOD1", new int[] { 0 })]
    public class TBLCustomerCode1DAL : TSReportingGroupDAL
    {
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCARIKOD2", "TBLCARIKOD2", new int[] { 0 })]
    public class TBLCustomerCode2DAL : TSReportingGroupDAL
    {
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCARIKOD3", "TBLCARIKOD3", new int[] { 0 })]
    public class TBLCustomerCode3DAL : TSReportingGroupDAL
    {
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCARIKOD4", "TBLCARIKOD4", new int[] { 0 })]
    public class TBLCustomerCode4DAL : TSReportingGroupDAL
    {
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCARIKOD5", "TBLCARIKOD5", new int[] { 0 })]
    public class TBLCustomerCode5DAL : TSReportingGroupDAL
    {
    }

    /// <summary>
    /// This class gets its members from TBLCustomerCode1DAL and declares its own attribute, which
    /// names CARIKOD1 instead of TBLCARIKOD1.
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CARIKOD1", "CARIKOD1", new int[] { 0 })]
    public class CustomerCode1DAL : TBLCustomerCode1DAL 
    { 
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CARIKOD2", "CARIKOD2", new int[] { 0 })]
    public class CustomerCode2DAL : TBLCustomerCode2DAL
    { 
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CARIKOD3", "CARIKOD3", new int[] { 0 })]
    public class CustomerCode3DAL : TBLCustomerCode3DAL 
    { 
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CARIKOD4", "CARIKOD4", new int[] { 0 })]
    public class CustomerCode4DAL : TBLCustomerCode4DAL 
    { 
    }

    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CARIKOD5", "CARIKOD5", new int[] { 0 })]
    public class CustomerCode5DAL : TBLCustomerCode5DAL 
    { 
    }
}
