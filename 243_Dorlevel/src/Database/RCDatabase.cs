/*
 * Defines LogonDetail, the serializable record of who is logged on to which package and database,
 * and builds key strings from it. The constructor checks the fixed identity values; group id,
 * authentication flag, session and segment value are set afterwards through properties or an
 * object initializer. currentLogonDetail fills a new instance from RCGlobals.Current each time it
 * is read, and ChangeSegmentValue takes one of those and replaces the segment value. The key
 * properties nest, each appending to the previous one with underscores, and the final string is
 * hashed to give UniqueHashCode and DBSessionId.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Diagnostics;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database
{  
[DataContract]
  [Serializable]  
  [RCDesc(0, "Redcode web session logon detail information")]
  public sealed class LogonDetail
  {
    [DataMember]
    private PackageType FPackage;
    [DataMember]
    private String FDatabaseName;
    [DataMember]
    private Object FPackageSegmentValue;
    [DataMember]
    private String FUserName;
    [DataMember]
    private int FUserId;
    [DataMember]
    private bool FIsAdmin;
    [DataMember]
    private int FUserGrpId;
    [DataMember]
    private String FApplicationId;
    
    /// <summary>
    /// Has no DataMember attribute, so data contract serialization does not carry it and a
    /// deserialized copy reads false.
    /// </summary>
    private bool FIsAuthenticated;

    [DataMember]
    public InternalSessionType Session;

    public LogonDetail(String appId, PackageType package, String dbName, String user, int userId, bool isAdminUser)
    {
      // Package NONE, an unassigned application id or an unassigned database name raise an error;
      // user name is not checked.
      RCCoreLib.RaiseErrByCondition(package.Equals(PackageType.NONE), TextResource.XCantBeY("Package type value", "none"));
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(appId), TextResource.CantBeEmpty("Application Id"));
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dbName), TextResource.CantBeNull("Database name"));

      FPackage = package;
      FApplicationId = appId;
      FDatabaseName = dbName;
      FUserName = user;
      FUserId = userId;
      FIsAdmin = isAdminUser;
    }

    public PackageType Package
    {
      get { return FPackage; }
    }

    public String DatabaseName
    {
      get { return FDatabaseName; }
    }

    /// <summary>
    /// This value can be accessible if application package has segmentation key.
    /// </summary>
    public Object PackageSegmentValue
    {
      get { return FPackageSegmentValue; }
      set { FPackageSegmentValue = value; }
    }

    public String UserName
    {
      get { return FUserName; }
    }

    public int UserId
    {
      get { return FUserId; }
    }

    public bool IsAuthenticated
    {
      get { return FIsAuthenticated; }
      set { FIsAuthenticated = value; }
    }

    public int UserGrpId
    {
      get { return FUserGrpId; }
      set { FUserGrpId = value; }
    }

    public bool IsAdmin
    {
      get { return FIsAdmin; }
    }

    /// <summary>
    /// Shared application id is the name of application which calls nectinib. Application id can be null for standalone applications.
    /// </summary>
    public String ApplicationId
    {
      get { return FApplicationId; }
    }

    /// <summary>
    /// This property can be used to identify the logon instance uniquely for DBMS. This value is dynamic.
    /// </summary>
    public int DBSessionId
    {
      // Derives from the ToString text, so it changes when the segment value, which has a public
      // setter, changes.
      get { return UniqueHashCode; }
    }

    public String PackageInformationKey
    {
      get { return String.Join("_", new string[] { Package.ToString(), FDatabaseName }); }
    }

    public const string SESSION_BASED_CACHE_KEY = "PackageSegmentInformationKey";

    public String PackageSegmentInformationKey
    {
      get { 
        // Example: package printing as P, database D, no segment value, user id 7 and application
        // id A give P_D, then P_D_ with an empty tail, then P_D__7, and ToString
        // LogonDetail_P_D__7_A.
        string lSegValue = RCCoreLib.Assigned(FPackageSegmentValue) ? FPackageSegmentValue.ToString() : "";
        return String.Join("_", new string[] { PackageInformationKey, lSegValue }); 
      }
    }

    public string UserInformationKey
    {
      get { return String.Join("_", new string[] { PackageSegmentInformationKey, FUserId.ToString() }); }
    }

    public override string ToString()
    {
      return String.Join("_", new string[] { "LogonDetail", UserInformationKey, FApplicationId });
    }

    /// <summary>
    /// Returns the logon session hash key value corresponding to current valid application session.     
    /// </summary>
    public int UniqueHashCode
    {
      get { return ToString().GetHashCode(); }
    }

    public static LogonDetail currentLogonDetail
    {
      get
      {
        // The database name passed in is the current database's CompanyName; a new object is built
        // on every read, so changing the result leaves later reads unaffected.
        LogonDetail lCurrent = new LogonDetail(RCGlobals.Current.ApplicationId, RCGlobals.Current.CurrentPack.PType, RCGlobals.Current.CurrentDB.CompanyName, RCGlobals.Current.CurrentUser.UName, RCGlobals.Current.CurrentUser.UId, RCGlobals.Current.CurrentUser.Admin)
          { 
            UserGrpId = RCGlobals.Current.CurrentUser.UGroupId,
            IsAuthenticated = true,            
            Session = RCGlobals.Current.CurrentSession,
            PackageSegmentValue = RCGlobals.Current.CurrentDB.DBSegmentValue
          };
        return lCurrent;
      }
    }

    /// <summary>
    /// Create logon detail object from existing logon detail, but changing the package segmentation key value.
    /// </summary>
    public static LogonDetail ChangeSegmentValue(Object newSegmentValue)
    {
      LogonDetail lDetail = LogonDetail.currentLogonDetail;
      // Writing the field on this fresh copy changes only this object, so the global state that
      // currentLogonDetail reads is left as it was.
      lDetail.FPackageSegmentValue = newSegmentValue;
      return lDetail;
    }
  }

public abstract class NoLogonDetailException
  {
    protected NoLogonDetailException()
    {
    }
  }
}
