/// <summary>
/// Supplies the fixed test data that Kernel uses: an application key, a package description with
/// database connection settings and version numbers, and matching logon details. Prepare registers
/// that package locally and builds globals, while Kernel sends the same package over the
/// data-center channel instead.
/// </summary>
public static class TestRCGlobal
{
    public const string APP_ID = "APPID";
    public static void Prepare()
    {
        Dorlevel.Packages.Globals.RCOnePackage pckInfo =
            GetOnePackageInformation();

        // The pack must be added before SafeMakeGlobals runs, since the globals are built from the
        // registered packages.
        Dorlevel.Packages.Globals.RCAppGlobal.AddPack(APP_ID,
            Dorlevel.Packages.PackageType.TEMELSET, pckInfo);
        Dorlevel.Packages.Globals.RCGlobals.SafeMakeGlobals();
    }

    /// <summary>
    /// Returns a new package object on each call, describing an MSSQL database with segment value
    /// 0, package type TEMELSET and version 9.9.9.
    /// </summary>
    public static Dorlevel.Packages.Globals.RCOnePackage GetOnePackageInformation()
    {
        Dorlevel.Packages.Globals.RCOnePackage bo = new Dorlevel.Packages.Globals.RCOnePackage();
        
            bo.DBType.DName = "crmforerunner";
            bo.DBType.DPassword = "<DB_PASSWORD>";
            bo.DBType.DServerName = @"dbhost.example\sql2005";
            bo.DBType.DUserName = "sa";
            bo.DBType.DBSegmentValue = 0;
            bo.DBType.DType = Dorlevel.Database.DataBaseType.MSSQL;
            bo.PackType.PType = Dorlevel.Packages.PackageType.TEMELSET;
        bo.PackType.CustomerId = "17547";
        bo.PackType.MajorVersion=9;
        bo.PackType.MinorVersion=9;
        bo.PackType.ReleaseVersion=9;
        return bo;
    }

    /// <summary>
    /// Uses the same APP_ID and TEMELSET package type as GetOnePackageInformation.
    /// </summary>
    public static Dorlevel.Database.LogonDetail TestLogonDetail()
    {
        Dorlevel.Database.LogonDetail ld =
            new Dorlevel.Database.LogonDetail(APP_ID,
                Dorlevel.Packages.PackageType.TEMELSET, "crmforerunner", "DORLEVEL",
                1, true);


        // Segment 0 matches the DBSegmentValue set in GetOnePackageInformation.
        ld.PackageSegmentValue = 0;
        return ld;
    }

   
}
