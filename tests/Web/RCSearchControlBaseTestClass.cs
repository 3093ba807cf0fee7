using System;
using System.Reflection;
using NUnit.Framework;
using Dorlevel.WEB.UI.Editors;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The SQL text filter a search editor builds for one selected column from its conditions.
  /// </summary>
  public class RCSearchControlBaseTestClass : BaseTestClass
  {
    private static Condition NewCondition(string op, Type type, object value)
    {
      Condition condition = new Condition();
      condition.Operator = new Operator() { OperatorName = op };
      condition.Add(new Operand() { ValueType = type, Value = value });
      return condition;
    }

    private static string ColumnFilter(Column column)
    {
      // The builder is private; it is invoked on a fresh RCSearchControl.
      MethodInfo method = typeof(RCSearchControlBase).GetMethod("GetStringSQLConditionOfColumn", BindingFlags.Instance | BindingFlags.NonPublic);
      return (string)method.Invoke(new RCSearchControl(), new object[] { column });
    }

    [Test]
    public void TestEveryConditionKept()
    {
      Column column = new Column() { ColumnName = "MIKTAR", DataType = typeof(int), Selected = true };
      column.Add(NewCondition("GreatOrEqual", typeof(int), "5"));
      column.Add(NewCondition("LessOrEqual", typeof(int), "10"));
      // Each condition is wrapped in parentheses and all are joined by AND, padded with spaces
      // exactly as the builder writes them.
      Assert.AreEqual(" ( MIKTAR >= 5 )  AND  ( MIKTAR <= 10 ) ", ColumnFilter(column));
    }

    [Test]
    public void TestDateQuoted()
    {
      Column column = new Column() { ColumnName = "TARIH", DataType = typeof(DateTime), Selected = true };
      // The value comes in the current culture's text form; the filter must carry it quoted, in
      // ISO 8601 form.
      column.Add(NewCondition("Equal", typeof(DateTime), new DateTime(2024, 3, 1).ToString()));
      Assert.AreEqual(" ( TARIH = '2024-03-01T00:00:00' ) ", ColumnFilter(column));
    }
  }
}
