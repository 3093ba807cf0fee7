using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A bound control's update or insert through the data source (655_DorlevelWEB) reaches the
  /// data manager with the matching table state and after-operation code. The call is stopped
  /// just before it leaves for the business-layer service.
  /// </summary>
  public class RCDataSourceTestClass : BaseTestClass
  {
    private static object[] SendThroughDataSource(string operation)
    {
      RCDataSource ds = new RCDataSource { DMTypeName = "TestDM", AfterInsertOperation = AfterInsertOpr.GotoLastRow };
      Hashtable sent = null;
      ds.OnBeforeInvoke += (dnt, allParams) => { sent = allParams; throw new OperationCanceledException(); };

      // The bound control's call raises the data source's Updating or Inserting event first.
      ObjectDataSourceView view = (ObjectDataSourceView)((IDataSource)ds).GetView("DefaultView");
      ObjectDataSourceMethodEventArgs e = new ObjectDataSourceMethodEventArgs(new OrderedDictionary { { "CARI_KOD", "C1" } });
      typeof(ObjectDataSourceView).GetMethod("On" + operation, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { e });

      RCDataSource.InternalSimpleDataSourceService service = new RCDataSource.InternalSimpleDataSourceService(null, null, ds);
      HttpContext.Current = new HttpContext(new HttpRequest("Default.aspx", "http://localhost/Default.aspx", ""), new HttpResponse(new StringWriter()));
      // The request's service factory is made without its endpoint: the call stops before it is used.
      object factories = Activator.CreateInstance(typeof(ChannelFactoryCache).Assembly.GetType("Dorlevel.WEB.InternalFactoryCache"), true);
      factories.GetType().GetField("fWebFormWCFManager", BindingFlags.Instance | BindingFlags.NonPublic)
        .SetValue(factories, FormatterServices.GetUninitializedObject(typeof(RCServiceFactory<IPageBLLManager>)));
      HttpContext.Current.Items["_intfactorychannel"] = factories;
      try
      {
        Assert.Throws<OperationCanceledException>(() => service.Navigate(
          (IOrderedDictionary)e.InputParameters["inputParams"], (DBNavigation)e.InputParameters["dnt"],
          (string)e.InputParameters["pkValues"], 0, "", ""));
      }
      finally
      {
        HttpContext.Current = null;
      }
      return (object[])sent["_METHODPARAMVALUES"];
    }

    [Test]
    public void TestUpdateAndInsertReachTheDataManagerAsSuch()
    {
      object[] update = SendThroughDataSource("Updating");
      Assert.AreEqual(RCDataState.Update, ((DataTable)update[1]).ExtendedProperties["__$RCDATASTATE__"]);
      Assert.AreEqual((byte)AfterUpdateOpr.RefreshCurrent, update[2]);

      object[] insert = SendThroughDataSource("Inserting");
      Assert.AreEqual(RCDataState.Insert, ((DataTable)insert[1]).ExtendedProperties["__$RCDATASTATE__"]);
      Assert.AreEqual((byte)AfterInsertOpr.GotoLastRow, insert[2]);
    }
  }
}
