using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using NUnit.Framework;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A customer information panel shows each column value by its inferred type. The control is
  /// made without its constructor (no HTTP context here).
  /// </summary>
  public class MyCustomerInfoControlTestClass : BaseTestClass
  {
    [Test]
    public void TestFractionalValueUnderCommaCulture()
    {
      object ctrl = FormatterServices.GetUninitializedObject(typeof(MyCustomerInfoDataSourceControl));
      MethodInfo infer = typeof(MyCustomerInfoControl).GetMethod("InferItemValueType", BindingFlags.Instance | BindingFlags.NonPublic);

      CultureInfo culture = Thread.CurrentThread.CurrentCulture;
      try
      {
        // A culture with ',' as its decimal separator.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        Assert.AreEqual(12.5, infer.Invoke(ctrl, new object[] { 12.5 }));
        Assert.AreEqual(1234.75, infer.Invoke(ctrl, new object[] { 1234.75m }));
        Assert.AreEqual(12, infer.Invoke(ctrl, new object[] { 12 }));
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = culture;
      }
    }
  }
}
