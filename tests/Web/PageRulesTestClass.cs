using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.UltraWebNavigator;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// Rules inside the pages' own code that need no request, database or service: the filters and
  /// SQL conditions they build and the codes they map. The page objects are made without their
  /// constructors (no HTTP context here) and only the method under test is called.
  /// </summary>
  public class PageRulesTestClass : BaseTestClass
  {
    private static object Page(Type type)
    {
      return FormatterServices.GetUninitializedObject(type);
    }

    private static object Call(object page, string method, params object[] args)
    {
      MethodInfo mi = page.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      return mi.Invoke(page, args);
    }

    private static IDbCommand Render<TDAL>(SQLFilter filter) where TDAL : NECODALRoot, new()
    {
      IDbCommand cmd = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
      using (NECODMRoot<TDAL> dm = new NECODMRoot<TDAL>())
      {
        dm.PrepareStringSQL(cmd, null, null, filter);
      }
      return cmd;
    }

    private static object Value(IDbCommand cmd, int i)
    {
      return ((IDataParameter)cmd.Parameters[i]).Value;
    }

    /// <summary>P1 (344_part): the complaint-customer picker narrows to customers with an open complaint only when that choice is made.</summary>
    [Test]
    public void TestComplaintCustomerPickerFilter()
    {
      object page = Page(typeof(NUserControls_NPTemelSet_CRM_CrmComplaintCustomersGrid));
      RCRadioButtonList list = new RCRadioButtonList();
      list.Items.Add(new ListItem("All", "allcustomers"));
      list.Items.Add(new ListItem("Complaint", "ComplaintCustomers"));
      page.GetType().GetField("radiobtnlistFilterCustomerGrid", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, list);

      Assert.IsNull(Call(page, "ucCRMSelectCustWithMaster_OnGetCustomSQLFilter"));
      list.SelectedIndex = 0;
      Assert.IsNull(Call(page, "ucCRMSelectCustWithMaster_OnGetCustomSQLFilter"));
      list.SelectedIndex = 1;
      IDbCommand cmd = Render<TblCaSabitDAL>((SQLFilter)Call(page, "ucCRMSelectCustWithMaster_OnGetCustomSQLFilter"));
      StringAssert.Contains("CARI_KOD IN (SELECT CARI_KOD FROM CRMSKYSABIT WHERE DURUMU = 'A')", cmd.CommandText);
    }

    /// <summary>P2 (132_part): a condition's report code picks the item field compared with RAPORKODU; 8 takes every report code.</summary>
    [Test]
    public void TestConditionDetailReportCode()
    {
      Type pageType = typeof(Customization_Lorlato_B2B_LorlatoItemDetailEx);
      object page = Page(pageType);
      object info = Activator.CreateInstance(pageType.GetNestedType("ItemExtraInfo", BindingFlags.NonPublic), true);
      string[][] fields = { new[] { "ItemCode", "IT'1" }, new[] { "GroupCode", "G" }, new[] { "Code1", "C1" }, new[] { "Code2", "C2" },
        new[] { "CostCode", "M" }, new[] { "Code3", "C3" }, new[] { "Code4", "C4" }, new[] { "Code5", "C5" } };
      foreach (string[] f in fields)
        info.GetType().GetProperty(f[0]).SetValue(info, f[1]);

      string[] expected = { "G", "G", "C1", "C2", "M", "C3", "C4", "C5", null, "G" };
      for (byte code = 0; code < expected.Length; code++)
      {
        string where = (string)Call(page, "GetCondDetWhereSt", info, code);
        StringAssert.Contains("(STOKKODU = 'IT''1') AND (RAPORKODU IS NULL)", where);
        if (expected[code] == null)
          StringAssert.Contains("( RAPORKODU Is Not Null )", where, "code 8");
        else
          StringAssert.Contains("(RAPORKODU = '" + expected[code] + "') AND (STOKKODU IS NULL)", where, "code " + code);
      }
    }

    /// <summary>P3 (154_part): the chosen notes come back as one SC_NO test each, joined by OR; no choice gives an empty group.</summary>
    [Test]
    public void TestSelectedSlipItemsFilter()
    {
      object page = Page(typeof(NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid));
      SQLOrGroup filter = (SQLOrGroup)Call(page, "GetSelectedItemsFilter", new List<string> { "N1", "N2" });
      IDbCommand cmd = Render<TblMCekDAL>(filter);
      StringAssert.Contains("((T1.SC_NO = @prm_0) Or (T1.SC_NO = @prm_1))", cmd.CommandText);
      Assert.AreEqual(new object[] { "N1", "N2" }, new[] { Value(cmd, 0), Value(cmd, 1) });

      Assert.AreEqual(0, ((SQLOrGroup)Call(page, "GetSelectedItemsFilter", new object[] { null })).Filters.Count);
    }

    /// <summary>P4 (343_ASP): the chart-of-accounts tree opens with ten ledger codes under each digit, each node tagged with its type, code and kind.</summary>
    [Test]
    public void TestAccountTreeNodeTags()
    {
      object page = Page(typeof(NUserControls_NPTemelSet_Accounting_AccountingCodeTree));
      Node root = (Node)Call(page, "GetNode", "3", "css");
      Assert.AreEqual("Empty", Call(page, "GetAccType", root).ToString());
      Assert.AreEqual("3", Call(page, "GetValue", root));
      Assert.AreEqual(10, root.Nodes.Count);

      Node ledger = root.Nodes[9];
      Assert.AreEqual("Ledger", Call(page, "GetAccType", ledger).ToString());
      Assert.AreEqual("39", Call(page, "GetValue", ledger));
      Assert.AreEqual("Ledger", Call(page, "GetAccKind", ledger).ToString());
      Node fake = ledger.Nodes[0];
      Assert.AreEqual("Fake", Call(page, "GetAccType", fake).ToString());
      Assert.AreEqual("@fake@", Call(page, "GetValue", fake));
    }

    /// <summary>P5 (128_part): the CodeType of the customer list's link names the column filtered on; other types name none.</summary>
    [Test]
    public void TestCustomerListCodeTypeColumn()
    {
      object page = Page(typeof(NPTemelSet_Customer_CustomerMasterInfoView));
      string[] columns = new string[9];
      for (int i = 0; i < columns.Length; i++)
        columns[i] = (string)Call(page, "GetCustFieldName", i.ToString());
      CollectionAssert.AreEqual(new[] { "", "CARI_KOD", "GRUP_KODU", "RAPOR_KODU1", "RAPOR_KODU2", "RAPOR_KODU3", "RAPOR_KODU4", "RAPOR_KODU5", "" }, columns);
      Assert.AreEqual("", Call(page, "GetCustFieldName", ""));
    }

    /// <summary>P6 (075_ASP): a customer's candidates/opportunities are filtered by CARI_KOD, the open ones also by DURUM 'O'.</summary>
    [Test]
    public void TestCandidateOpportunityFilters()
    {
      object page = Page(typeof(CRMCandidateOpportunityBase));
      IDbCommand cmd = Render<CRMCariAdayFirsatDAL>((SQLFilter)Call(page, "GetCandOppSQLFilterForOpenState", "120.01"));
      StringAssert.Contains("((T1.CARI_KOD = @prm_0) And (T1.DURUM = @prm_1))", cmd.CommandText);
      Assert.AreEqual("120.01", Value(cmd, 0));
      Assert.AreEqual("O", Convert.ToString(Value(cmd, 1)));

      cmd = Render<CRMCariAdayFirsatDAL>((SQLFilter)Call(page, "GetCandOppSQLFilter", "120.01"));
      Assert.AreEqual(1, cmd.Parameters.Count);
    }

    /// <summary>The code lookup of a customer's candidates/opportunities lists only that customer's open records.</summary>
    [Test]
    public void TestCandidateOpportunityCodeLookupFilter()
    {
      object page = Page(typeof(CRMCandidateOpportunityBase));
      page.GetType().GetField("hdnCustomerCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, new HiddenField { Value = "120.01" });
      LookUpFilterEventArgs args = new LookUpFilterEventArgs();
      Call(page, "OnLookUpFilter", args);
      IDbCommand cmd = Render<CRMCariAdayFirsatDAL>(args.Filter);
      StringAssert.Contains("((T1.CARI_KOD = @prm_0) And (T1.DURUM = @prm_1))", cmd.CommandText);
      Assert.AreEqual("120.01", Value(cmd, 0));
    }

    /// <summary>P7 (969_ASP): the budget component tree picks each node's class by the user's role; only readers and role-less users get disabled nodes.</summary>
    [Test]
    public void TestBudgetTreeNodesFollowRole()
    {
      BudgetUserRole[] roles = { BudgetUserRole.Admin, BudgetUserRole.Owner, BudgetUserRole.Contributor, BudgetUserRole.Reader, BudgetUserRole.None };
      bool[] enabled = { true, true, true, false, false };
      for (int i = 0; i < roles.Length; i++)
      {
        BaseTreeNode node = (BaseTreeNode)NodeFactory.GetNode(12, 1, roles[i], "Sales", "S01");
        Assert.AreEqual(roles[i], node.GetUserRole());
        Assert.AreEqual(enabled[i], node.Enabled, roles[i].ToString());
        Assert.AreEqual("Sales(S01)", node.Text);
        Assert.AreEqual("12;" + (int)roles[i] + ";1;S01", node.Tag);
      }
    }
  }
}
