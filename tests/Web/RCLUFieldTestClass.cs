using System;
using NUnit.Framework;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.LookUp;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A lookup window field turns its search and sort choice into the grid's filter operator and
  /// sort direction; a new field searches text and dates by prefix and other columns by equality.
  /// </summary>
  public class RCLUFieldTestClass : BaseTestClass
  {
    [Test]
    public void TestDefaultSearchByColumnType()
    {
      Assert.AreEqual(FilterComparisionOperator.StartsWith, new RCLUField("CARI_ISIM", "Name", typeof(string)).SearchTypetoComparisonType());
      Assert.AreEqual(FilterComparisionOperator.StartsWith, new RCLUField("TARIH", "Date", typeof(DateTime)).SearchTypetoComparisonType());
      Assert.AreEqual(FilterComparisionOperator.Equals, new RCLUField("BAKIYE", "Balance", typeof(decimal)).SearchTypetoComparisonType());
      Assert.AreEqual(RCSortDirection.notSet, new RCLUField("BAKIYE", "Balance", typeof(decimal)).SortTypetoDirection());
    }

    [Test]
    public void TestChosenSearchAndSort()
    {
      RCLUField field = new RCLUField("CARI_KOD", "Code", typeof(string));

      field.FldSearch = RCLUField.RCLUFldSearchType.fsrcStartWN;
      Assert.AreEqual(FilterComparisionOperator.StartsWithNoCase, field.SearchTypetoComparisonType());
      field.FldSearch = RCLUField.RCLUFldSearchType.fsrcContains;
      Assert.AreEqual(FilterComparisionOperator.Contains, field.SearchTypetoComparisonType());

      field.FldSort = RCLUField.RCLUFldSortType.fsortASC;
      Assert.AreEqual(RCSortDirection.Ascending, field.SortTypetoDirection());
      field.FldSort = RCLUField.RCLUFldSortType.fsortDESC;
      Assert.AreEqual(RCSortDirection.Descending, field.SortTypetoDirection());
    }
  }
}
