using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Dorlevel.Configuration.Install;
using Dorlevel.Installation;
using Dorlevel.Installation.Application;
using Dorlevel.Installation.Outlook;
using Dorlevel.Installation.Report;
using NUnit.Framework;

namespace Test.Dorlevel.Install
{
  /// <summary>
  /// The installers' work behind their wizard pages: the Outlook install run to its end, the report
  /// installer's requirement check, the desktop program's registry keys, and the setup parameter,
  /// configuration and deployment files that the installers share.
  /// </summary>
  [TestFixture]
  public class InstallationTestClass
  {
    /// <summary>
    /// Subclassed only to reach the protected key getters.
    /// </summary>
    private sealed class Registry50Keys : DorlevelRegistry50
    {
      public string Root { get { return GetRootDirectoryRegKey(); } }
      public string Program(DorlevelProgramTypes type) { return GetProgramDirectoryRegKey(type); }
    }

    private string fDir;
    private readonly List<string> fMessages = new List<string>();

    private void Collect(string message) { fMessages.Add(message); }

    [SetUp]
    public void SetUp()
    {
      // A fresh directory per test, deleted with its contents in TearDown.
      fDir = Path.Combine(Path.GetTempPath(), "dorlevel-install-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(fDir);
      fMessages.Clear();
      // Every message the installers send lands in fMessages; TearDown removes the listener so
      // that other tests do not feed this list.
      MessageListener.MessageListeners.Add(Collect);
    }

    [TearDown]
    public void TearDown()
    {
      MessageListener.MessageListeners.Remove(Collect);
      Directory.Delete(fDir, true);
    }

    private Hashtable LogState(string log)
    {
      // The installers read their log settings from this state: logging on, into the given file.
      return new Hashtable { { "enablelog", true }, { "logfile", log } };
    }

    [Test]
    public void OutlookInstallAddsTodoPropertiesAndViewAndAppendsToTheLog()
    {
      string log = Path.Combine(fDir, "outlook.log");
      // Earlier content shows that the installer appends to the log rather than overwriting it.
      File.WriteAllText(log, "earlier run");
      List<string> steps = new List<string>();
      using (OutlookAddinInstaller installer = new OutlookAddinInstaller(LogState(log)))
      {
        installer.OnInstallationStep += steps.Add;
        installer.DoBeforeInstall();
        installer.DoInstall();
        installer.DoAfterInstall();
      }

      CollectionAssert.AreEqual(new[] { "OutlookSetupAddProperties", "OutlookSetupAddViews" }, steps);
      // One start message for each of the 12 properties added.
      Assert.AreEqual(12, fMessages.Count(m => m.StartsWith("OutlookSetupAddToPropItemStarted ")));
      CollectionAssert.Contains(fMessages, "OutlookSetupAddToDoPropFinished");
      CollectionAssert.Contains(fMessages, "OutlookSetupAddViewItemFinished Dorlevel CRM Aktivite Listesi");
      // The finish message must come after every other message.
      Assert.AreEqual("OutlookInstallFinished", fMessages.Last());

      string text = File.ReadAllText(log);
      StringAssert.StartsWith("earlier run", text);
      StringAssert.Contains("SetupApplication : SetupApplication", text);
      StringAssert.Contains("\tOutlookSetupAddToPropItemStarted RCSalesActInsertDate", text);
    }

    [Test]
    public void OutlookViewStepRerunReusesTheViewOfTheSameName()
    {
      OutlookInstallUtil util = new OutlookInstallUtil();
      // A second run must not fail: both runs finish with the view of the same name.
      util.ArrangeCustomViews();
      util.ArrangeCustomViews();
      Assert.AreEqual(2, fMessages.Count(m => m == "OutlookSetupAddViewItemFinished Dorlevel CRM Aktivite Listesi"));
    }

    [Test]
    public void ReportInstallStopsWithoutReportingServices()
    {
      string log = Path.Combine(fDir, "report.log");
      using (ReportInstaller installer = new ReportInstaller(LogState(log)))
      {
        // Without Reporting Services the requirement check throws before anything is installed;
        // the message is the keys joined by two newlines.
        InstallException ex = Assert.Throws<InstallException>(installer.DoBeforeInstall);
        string nl = Environment.NewLine;
        Assert.AreEqual("RptSetupRequirementMsg:" + nl + nl + "- RptSetupRequierementMSSQLRS" + nl + nl + "RptSetupMustFinished", ex.Message);
        Assert.AreEqual(ExceptionType.Error, ex.Type);
      }
      string text = File.ReadAllText(log);
      StringAssert.Contains("\tReportBeforeInstallStarted", text);
      // The log shows that the step started but never finished.
      StringAssert.DoesNotContain("ReportBeforeInstallFinished", text);
    }

    [Test]
    public void DesktopProgramKeysAndItsAbsenceHere()
    {
      Registry50Keys keys = new Registry50Keys();
      // On a 64-bit system the keys are expected under WOW6432NODE.
      string software = Environment.Is64BitOperatingSystem ? "SOFTWARE\\WOW6432NODE" : "SOFTWARE";
      Assert.AreEqual(software + "\\Dorlevel\\5.0", keys.Root);
      Assert.AreEqual(software + "\\Dorlevel\\5.0\\Ticari", keys.Program(DorlevelProgramTypes.Core));

      // No desktop program here: the application installer turns to the desktop program's setup.
      Assert.IsFalse(new ApplicationInstallUtil().Check50Installation());
      // Without the desktop program's keys both directories are null.
      Assert.IsNull(keys.GetRootDirectory());
      Assert.IsNull(keys.GetProgramDirectory(DorlevelProgramTypes.Core));
    }

    [Test]
    public void GetRealPathReplacesAssignedVariablesOnly()
    {
      // Random names, so that no existing variable is met.
      string name = "dlv" + Guid.NewGuid().ToString("N");
      string unknown = "{dlv" + Guid.NewGuid().ToString("N") + "}";
      DorlevelEnviroment.SetEnviromentVariable(name, "/srv/web");
      try
      {
        Assert.AreEqual("/srv/web", Environment.GetEnvironmentVariable(name));
        // The placeholder's name matches whatever its case; a placeholder of an unassigned
        // variable is left as written.
        Assert.AreEqual("/srv/web/bin/" + unknown, DorlevelEnviroment.GetRealPath("{" + name.ToUpperInvariant() + "}/bin/" + unknown));

        // A process variable changed directly is seen only once LoadEnviromentVariables reads the
        // variables again.
        Environment.SetEnvironmentVariable(name, "/opt/web");
        DorlevelEnviroment.LoadEnviromentVariables();
        Assert.AreEqual("/opt/web", DorlevelEnviroment.GetRealPath("{" + name + "}"));
      }
      finally
      {
        // Null removes the variable again, even when an assert failed.
        DorlevelEnviroment.SetEnviromentVariable(name, null);
      }
    }

    [Test]
    public void SetupParametersAreKeptPerGroupInTheParameterFile()
    {
      // The run directory is not created here; the parameter file must still end up at this path.
      string file = Path.Combine(fDir, "run", "setup.xml");
      string previous = DorlevelEnviroment.GetEnviromentVariable("setupprmfilepath");
      DorlevelEnviroment.SetEnviromentVariable("setupprmfilepath", file);
      try
      {
        DorlevelSetupParameterManager.AddParameter("appsetup", "bllserviceName", "SRV1");
        // A second value for the same key replaces the first, and null is kept as an empty string,
        // so the file holds 2 parameter elements.
        DorlevelSetupParameterManager.AddParameter("appsetup", "bllserviceName", "SRV2");
        DorlevelSetupParameterManager.AddParameter("appsetup", "sqlreportingserviceuser", null);

        Assert.IsTrue(DorlevelSetupParameterManager.SetupGroupExists("appsetup"));
        Assert.IsFalse(DorlevelSetupParameterManager.SetupGroupExists("websetup"));
        Assert.AreEqual("SRV2", DorlevelSetupParameterManager.GetParameter("appsetup", "bllserviceName"));
        Assert.AreEqual("", DorlevelSetupParameterManager.GetParameter("appsetup", "sqlreportingserviceuser"));
        Assert.IsNull(DorlevelSetupParameterManager.GetParameter("appsetup", "dataserviceName"));
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        Assert.AreEqual(2, doc.GetElementsByTagName("parameter").Count);

        // Without a parameter file nothing is kept.
        DorlevelEnviroment.SetEnviromentVariable("setupprmfilepath", null);
        // With the path removed, AddParameter keeps nothing and throws nothing.
        DorlevelSetupParameterManager.AddParameter("websetup", "bllserviceName", "SRV3");
        Assert.IsFalse(DorlevelSetupParameterManager.SetupGroupExists("websetup"));
      }
      finally
      {
        // Puts back the previous path, which may be null.
        DorlevelEnviroment.SetEnviromentVariable("setupprmfilepath", previous);
      }
    }

    [Test]
    public void ConfigurationFilesReplaceTheEntryOfTheSameKey()
    {
      string app = Path.Combine(fDir, "app.config");
      File.WriteAllText(app, "<configuration><Dorlevel.Redcode.1.0><Services><Service/>" +
        "<SQLReportService URL=\"http://old\" UserName=\"rs\"/></Services></Dorlevel.Redcode.1.0></configuration>");
      RedcodeAppCofiguration appConfig = new RedcodeAppCofiguration(app);
      appConfig.AddNTService(new RedcodeNTService { Name = "BllService", Machine = "SRV1", Port = 8080 });
      // Same service name: the entry is replaced, leaving one add element with SRV2 and 9090.
      appConfig.AddNTService(new RedcodeNTService { Name = "BllService", Machine = "SRV2", Port = 9090 });
      // URL and ReportProject are overwritten, while UserName, not given here, keeps its old
      // value.
      appConfig.AddSQLReportService(new RedcodeSQLReportService { URL = "http://rs/ReportService.asmx", ReportProject = "/P1" });

      XmlDocument doc = new XmlDocument();
      doc.Load(app);
      XmlNodeList services = doc.SelectNodes("//Service/add");
      Assert.AreEqual(1, services.Count);
      Assert.AreEqual("SRV2", services[0].Attributes["Machine"].Value);
      Assert.AreEqual("9090", services[0].Attributes["Port"].Value);
      XmlElement report = (XmlElement)doc.SelectSingleNode("//SQLReportService");
      Assert.AreEqual("http://rs/ReportService.asmx", report.GetAttribute("URL"));
      Assert.AreEqual("/P1", report.GetAttribute("ReportProject"));
      Assert.AreEqual("rs", report.GetAttribute("UserName"));

      string web = Path.Combine(fDir, "web.config");
      File.WriteAllText(web, "<configuration><rcConfig><rcPackages><rcPackage>" +
        "<add packageType=\"TEMELSET\" name=\"old\"/><add packageType=\"Base\" name=\"base\"/></rcPackage></rcPackages></rcConfig></configuration>");
      // The old TEMELSET entry is dropped and the new one comes after Base; no password is given,
      // so no dbPassword attribute is written.
      new RedcodeWebConfiguration(web).AddPackage(new RedcodePackage { Name = "core", PackageType = global::Dorlevel.Packages.PackageType.TEMELSET,
        DbName = "DB", DbUser = "sa", DbServerName = "127.0.0.1", DbType = global::Dorlevel.Database.DataBaseType.Oracle });

      doc.Load(web);
      XmlNodeList packages = doc.SelectNodes("//rcPackage/add");
      Assert.AreEqual(2, packages.Count);
      XmlElement package = (XmlElement)packages[1];
      Assert.AreEqual("TEMELSET", package.GetAttribute("packageType"));
      Assert.AreEqual("core", package.GetAttribute("name"));
      Assert.AreEqual("Oracle", package.GetAttribute("dbType"));
      Assert.IsFalse(package.HasAttribute("dbPassword"));
    }

    [Test]
    public void DeploymentCopyKeepsOrReplacesExistingFiles()
    {
      DirectoryInfo source = Directory.CreateDirectory(Path.Combine(fDir, "source"));
      Directory.CreateDirectory(Path.Combine(source.FullName, "bin"));
      File.WriteAllText(Path.Combine(source.FullName, "web.config"), "new");
      File.WriteAllText(Path.Combine(source.FullName, "bin", "a.dll"), "dll");
      string target = Path.Combine(fDir, "target");
      Directory.CreateDirectory(target);
      string config = Path.Combine(target, "web.config");
      File.WriteAllText(config, "old");
      // Read-only target file: without overwrite it stays as it is, with overwrite it is replaced
      // all the same; bin is copied either way.
      File.SetAttributes(config, FileAttributes.ReadOnly);

      DorlevelDirectory.CopyAll(source, new DirectoryInfo(target), false);
      Assert.AreEqual("old", File.ReadAllText(config));
      Assert.AreEqual("dll", File.ReadAllText(Path.Combine(target, "bin", "a.dll")));

      DorlevelDirectory.CopyAll(source, new DirectoryInfo(target), true);
      Assert.AreEqual("new", File.ReadAllText(config));
    }
  }
}
