using System;
using System.Data;
using System.Reflection;
using NUnit.Framework;
using Dorlevel.RCReporting.Core.B2B;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// The B2B customer statement adds a running debit or credit balance to each movement of its
  /// query (CAHAR.*, the customer code and its description), grouped by customer.
  /// </summary>
  public class CustomerTransReportTestClass : BaseTestClass
  {
    private static void AddMovement(DataTable table, string customer, double debit, double credit)
    {
      DataRow row = table.NewRow();
      row["CARI_KOD"] = customer;
      row["BORC"] = debit;
      row["ALACAK"] = credit;
      row["BAKIYE"] = 0d;
      table.Rows.Add(row);
    }

    [Test]
    public void TestBalancePerCustomer()
    {
      // The query returns 42 columns, BAKIYE among them.
      DataTable movements = new DataTable();
      for (int i = 0; i < 38; i++)
        movements.Columns.Add("COL" + i, typeof(string));
      movements.Columns.Add("CARI_KOD", typeof(string));
      movements.Columns.Add("BORC", typeof(double));
      movements.Columns.Add("ALACAK", typeof(double));
      movements.Columns.Add("BAKIYE", typeof(double));
      AddMovement(movements, "C001", 100d, 0d);
      AddMovement(movements, "C001", 0d, 40d);
      AddMovement(movements, "C002", 0d, 30d);

      Type dmType = typeof(CustomerTransReport).GetNestedType("CustomerTransDM", BindingFlags.NonPublic);
      object dm = Activator.CreateInstance(dmType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { null }, null);
      DataTable result = (DataTable)dmType.GetMethod("PrepareTable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dm, new object[] { null, movements });

      Assert.AreEqual(60d, result.Rows[1]["BORCBAKIYE"]);
      // The second customer's balance starts from zero: a credit of 30, no debit.
      Assert.AreEqual(0d, result.Rows[2]["BORCBAKIYE"]);
      Assert.AreEqual(30d, result.Rows[2]["ALACAKBAKIYE"]);
    }
  }
}
