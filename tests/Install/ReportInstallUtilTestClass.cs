using System;
using System.IO;
using System.Reflection;
using Dorlevel.Installation.Report;
using NUnit.Framework;

namespace Test.Dorlevel.Install
{
  /// <summary>
  /// The report deployment copies a file entry to the destination that its setup path resolves to.
  /// </summary>
  [TestFixture]
  public class ReportInstallUtilTestClass
  {
    [Test]
    public void FileDestinationThatDoesNotExistYetIsKept()
    {
      string target = Path.Combine(Path.GetTempPath(), "dorlevel-report-" + Guid.NewGuid().ToString("N"), "Dorlevel.Report.dll");
      MethodInfo destination = typeof(ReportInstallUtil).GetMethod("GetDestinationFilePath", BindingFlags.Instance | BindingFlags.NonPublic);

      // As on a fresh install: the file is not there yet, so the deployment has to create it.
      Assert.AreEqual(target, destination.Invoke(new ReportInstallUtil(), new object[] { target }));
    }
  }
}
