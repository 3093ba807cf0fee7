/*
 * NUnit base fixture that gives each test the same global environment. Before every test, Hazirla
 * registers one MSSQL connection package for the TEMELSET package type under an application id. It
 * then builds the global state and sets the current user, database encoding and customization
 * flag. After that, tracing is switched on and the DoAfterSetUp hook runs. After every test, the
 * DoBeforeTearDown hook runs.
 */
using NUnit.Framework;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;
using Dorlevel.Diagnostics;

[TestFixture]
public class BaseTestClass
{
    private static void Hazirla()
    {
        RCOnePackage packData = new RCOnePackage();
        packData.DBType.DName = "crmforerunner";
        packData.DBType.DPassword = "<password>";
        packData.DBType.DServerName = "testdb.example\\sql2005";
        packData.DBType.DUserName = "sa";
        packData.DBType.DBSegmentValue = 0;
        packData.DBType.DType = DataBaseType.MSSQL;
        packData.PackType.PType = PackageType.TEMELSET;
        packData.PackType.CustomerId = "17547";
        packData.PackType.MajorVersion = 9;
        packData.PackType.MinorVersion = 9;
        packData.PackType.ReleaseVersion = 9;

        RCAppGlobal.AddPack("appid", PackageType.TEMELSET, packData);
        // The lines after this one write through RCGlobals.Current, so this call has to come
        // first.
        RCGlobals.SafeMakeGlobals();
        RCGlobals.Current.CurrentUser.UName = "testuser";
        RCGlobals.Current.CurrentDB.DBEncodingName = "Windows-1252";
        RCGlobals.Current.CurrentCustomization.RSLSupported = true;
    }

    [SetUp]
    public void MySetup()
    {
        BaseTestClass.Hazirla();
        RCTrace.TraceAllItems();
        this.DoAfterSetUp();
    }

    [TearDown]
    public void MyTearDown()
    {
        this.DoBeforeTearDown();
    }

    /// <summary>
    /// Empty by default, so subclasses override it only when they need extra setup on top of the
    /// shared globals.
    /// </summary>
    protected virtual void DoAfterSetUp()
    {

    }

    protected virtual void DoBeforeTearDown()
    {
    }

}
