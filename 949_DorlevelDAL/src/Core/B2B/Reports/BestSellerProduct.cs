using System;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.B2B.Reports
{
  /// <summary>
  /// Base class for Products Sale Graphics reports based on the date.
  /// </summary>
  [Serializable]
  public class IDOfBaseProdSalesCurrOpenAccGraphic : Database.DAL.NECOInputData
  {    
    /// <summary>
    /// Sales lower bound
    /// </summary>
    public DateTime DateLowerBound
    {
      // Each property reads and writes a string key equal to its own name. The stored filter
      // carries that key, so renaming a property must keep the key. The get and set keys must also
      // stay identical, or a value that is set is never read back.
      get { return GetValue<DateTime>("DateLowerBound"); }
      set { SetValue("DateLowerBound", value); }
    }

    /// <summary>
    /// Sales Upper bound
    /// </summary>
    public DateTime DateUpperBound
    {
      get { return GetValue<DateTime>("DateUpperBound"); }
      set { SetValue("DateUpperBound", value); }
    }

    /// <summary>
    /// Group code lower Bound.
    /// </summary>
    public string GroupCodeLowerBound
    {
      // Group and Code1 to Code5 each come as a lower and upper pair, kept under separate keys.
      // Setting one side does not touch the other.
      get { return GetValue<string>("GroupCodeLowerBound"); }
      set { SetValue("GroupCodeLowerBound", value); }
    }

    /// <summary>
    /// Group code upper Bound.
    /// </summary>
    public string GroupCodeUpperBound
    {
      get { return GetValue<string>("GroupCodeUpperBound"); }
      set { SetValue("GroupCodeUpperBound", value); }
    }

    /// <summary>
    /// Code1 lower Bound.
    /// </summary>
    public string Code1LowerBound
    {
      get { return GetValue<string>("Code1LowerBound"); }
      set { SetValue("Code1LowerBound", value); }
    }

    /// <summary>
    /// Code1 Upper Bound.
    /// </summary>
    public string Code1UpperBound
    {
      get { return GetValue<string>("Code1UpperBound"); }
      set { SetValue("Code1UpperBound", value); }
    }

    /// <summary>
    /// Code2 Lower Bound.
    /// </summary>
    public string Code2LowerBound
    {
      get { return GetValue<string>("Code2LowerBound"); }
      set { SetValue("Code2LowerBound", value); }
    }

    /// <summary>
    /// Code2 Upper Bound.
    /// </summary>
    public string Code2UpperBound
    {
      get { return GetValue<string>("Code2UpperBound"); }
      set { SetValue("Code2UpperBound", value); }
    }

    /// <summary>
    /// Code3 Lower Bound.
    /// </summary>
    public string Code3LowerBound
    {
      get { return GetValue<string>("Code3LowerBound"); }
      set { SetValue("Code3LowerBound", value); }
    }

    /// <summary>
    /// Code3 Upper Bound.
    /// </summary>
    public string Code3UpperBound
    {
      get { return GetValue<string>("Code3UpperBound"); }
      set { SetValue("Code3UpperBound", value); }
    }

    /// <summary>
    /// Code4 Lower Bound.
    /// </summary>
    public string Code4LowerBound
    {
      get { return GetValue<string>("Code4LowerBound"); }
      set { SetValue("Code4LowerBound", value); }
    }

    /// <summary>
    /// Code4 Upper Bound.
    /// </summary>
    public string Code4UpperBound
    {
      get { return GetValue<string>("Code4UpperBound"); }
      set { SetValue("Code4UpperBound", value); }
    }      

    /// <summary>
    /// Code5 Lower Bound.
    /// </summary>
    public string Code5LowerBound
    {
      get { return GetValue<string>("Code5LowerBound"); }
      set { SetValue("Code5LowerBound", value); }
    }

    /// <summary>
    /// Code5 Upper Bound.
    /// </summary>
    public string Code5UpperBound
    {
      get { return GetValue<string>("Code5UpperBound"); }
      set { SetValue("Code5UpperBound", value); }
    }
  }

  /// <summary>
  /// Product Sales Graphics Input Filter DAL Class
  /// Base Product Sales Graphic dan Best Product in Currency Calculation Graphic raporlari icin input filter sinifi.
  /// </summary>
  [Serializable]
  public class IDOfProductSalesGraphic:IDOfBaseProdSalesCurrOpenAccGraphic
  {    
    /// <summary>
    /// Inventory code Lower Bound.
    /// </summary>
    public string InventoryCodeLB
    {
      // The inventory code bounds use the short LB and UB suffixes as keys. This differs from the
      // LowerBound and UpperBound keys inherited from the base class.
      get { return GetValue<string>("InventoryCodeLB"); }
      set { SetValue("InventoryCodeLB", value); }
    }

    /// <summary>
    /// Inventory code Upper Bound.
    /// </summary>
    public string InventoryCodeUB
    {
      get { return GetValue<string>("InventoryCodeUB"); }
      set { SetValue("InventoryCodeUB", value); }
    }

    /// <summary>
    /// Product Sales Graphic Criteria Property
    /// </summary>
    public DisplayCriteriaOfProductSales Criteria
    {
      // Criteria is stored as the enum value itself. The table name and customer type filters
      // below store a code instead.
      get { return GetValue<DisplayCriteriaOfProductSales>("Criteria"); }
      set { SetValue("Criteria", value); }
    }
  }

  /// <summary>
  /// Maps CheckPromissoryNoteGraphicTblName to the table name stored for it: CustomerCheck to MCEK
  /// and CustomerPNote to MSEN.
  /// </summary>
  [Serializable]
  public class DBCheckPromissoryNoteGraphicTblName : DAL.Common.DBEnum<CheckPromissoryNoteGraphicTblName, string>
  {
    private const string CUST_CHECK_TBL = "MCEK";
    private const string CUST_PNOTE_TBL = "MSEN";

    public DBCheckPromissoryNoteGraphicTblName()
      : base()
    { 
    }

    public DBCheckPromissoryNoteGraphicTblName(string value)
      : base(value)
    {
    }

    public DBCheckPromissoryNoteGraphicTblName(CheckPromissoryNoteGraphicTblName value)
      : base(value)
    {
    }

    public static implicit operator DBCheckPromissoryNoteGraphicTblName(string value)
    {
      return new DBCheckPromissoryNoteGraphicTblName(value);
    }

    public static implicit operator DBCheckPromissoryNoteGraphicTblName(CheckPromissoryNoteGraphicTblName value)
    {
      switch (value)
      {
        case CheckPromissoryNoteGraphicTblName.CustomerCheck:
          return CUST_CHECK_TBL;
        case CheckPromissoryNoteGraphicTblName.CustomerPNote:
          return CUST_PNOTE_TBL;
        // Any enum member without its own case falls back to the customer check table. A newly
        // added member therefore needs a case here and a yield below, or it reads checks.
        default:
          return CUST_CHECK_TBL;
      }
    }

    public static explicit operator CheckPromissoryNoteGraphicTblName(DBCheckPromissoryNoteGraphicTblName value)
    {
      return value.EnumValue;
    }

    /// <summary>
    /// Yields the same two table names the switch returns. Keep both lists in step when adding a
    /// table.
    /// </summary>
    protected override IEnumerable<string> GetEnumValues()
    {
      yield return CUST_CHECK_TBL;
      yield return CUST_PNOTE_TBL;
    }
  }

  /// <summary>
  /// B2B Cek Senet raporu input filtresi.
  /// </summary>
  [Serializable]
  public class IDOfCheckPromissoryNoteGraphic : Database.DAL.NECOInputData
  {    
    /// <summary>
    /// Cek Sened tablosunu temsil eden string ifadesi.
    /// </summary>
    public string CheckPNoteGraphicTblNameAsString
    {
      get { return GetValue<string>("CheckPNoteGraphicTblNameAsString"); }
      set { SetValue("CheckPNoteGraphicTblNameAsString", value); }
    }

    /// <summary>
    /// Cek Sened tablosunu temsil eden enum degeri.
    /// </summary>
    public CheckPromissoryNoteGraphicTblName CheckPNoteGraphicTblName
    {
      // Only the string is stored. The enum view builds a new DBCheckPromissoryNoteGraphicTblName
      // on every read, and setting it writes the table name; for example, CustomerPNote is stored
      // as MSEN.
      get { return new DBCheckPromissoryNoteGraphicTblName(CheckPNoteGraphicTblNameAsString).EnumValue; }
      set { CheckPNoteGraphicTblNameAsString = new DBCheckPromissoryNoteGraphicTblName(value).ObjectValue; }
    }

    /// <summary>
    /// B2B modulu icin raporun alt tarih sinirini verir.
    /// </summary>
    public DateTime DateLowerBound
    {
      get { return GetValue<DateTime>("DateLowerBound"); }
      set { SetValue("DateLowerBound", value); }
    }

    /// <summary>
    /// B2B modulu icin raporun ust tarih sinirini verir.
    /// </summary>
    public DateTime DateUpperBound
    {
      get { return GetValue<DateTime>("DateUpperBound"); }
      set { SetValue("DateUpperBound", value); }
    }
  }

  /// <summary>
  /// Maps CustomerType to one stored character: Buyer to 'A', Seller to 'S', and everything else to
  /// the ALL_TRK_CHAR space.
  /// </summary>
  [Serializable]
  public class DBCustomerType : DAL.Common.DBEnum<CustomerType, char>
  {
    private const char ALL_TRK_CHAR = ' ';
    private const char BUYER_TRK_CHAR = 'A';
    private const char SELLER_TRK_CHAR = 'S';

    public DBCustomerType()
      : base()
    { 
    }

    public DBCustomerType(char value)
      : base(value)
    {
    }

    public DBCustomerType(CustomerType value)
      : base(value)
    {
    }

    public static implicit operator DBCustomerType(char value)
    {
      return new DBCustomerType(value);
    }

    public static implicit operator DBCustomerType(CustomerType value)
    {
      switch (value)
      {
        case CustomerType.Buyer:
          return BUYER_TRK_CHAR;
        case CustomerType.Seller:
          return SELLER_TRK_CHAR;
        // Every member other than Buyer and Seller lands on the space code. A new customer type is
        // stored that way until it gets its own case and yield.
        default:
          return ALL_TRK_CHAR;
      }
    }

    public static explicit operator CustomerType(DBCustomerType value)
    {
      return value.EnumValue;
    }

    /// <summary>
    /// Keep this list in step with the switch above, so every character it can return is also
    /// yielded here.
    /// </summary>
    protected override IEnumerable<char> GetEnumValues()
    {
      yield return ALL_TRK_CHAR;
      yield return BUYER_TRK_CHAR;
      yield return SELLER_TRK_CHAR;
    }
  }

  /// <summary>
  /// B2B Base Customer Inventory input filter class
  /// </summary>
  [Serializable]
  public class IFDOfB2BBaseCustInv : DAL.Core.Common.TSInputFilterData
  {
    /// <summary>
    /// Grup kodu alt degerini verir.
    /// </summary>
    public string GroupCodeLowerBound
    {
      // These use the same bound keys as the report input base class. This class derives from
      // TSInputFilterData, though, so the two filters do not share these properties by
      // inheritance.
      get { return GetValue<string>("GroupCodeLowerBound"); }
      set { SetValue("GroupCodeLowerBound", value); }
    }

    /// <summary>
    /// Grup kodu ust degerini verir.
    /// </summary>
    public string GroupCodeUpperBound
    {
      get { return GetValue<string>("GroupCodeUpperBound"); }
      set { SetValue("GroupCodeUpperBound", value); }
    }

    /// <summary>
    /// kod 1 alt degerini verir.
    /// </summary>
    public string Code1LowerBound
    {
      get { return GetValue<string>("Code1LowerBound"); }
      set { SetValue("Code1LowerBound", value); }
    }

    /// <summary>
    /// kod 1 ust degerini verir.
    /// </summary>
    public string Code1UpperBound
    {
      get { return GetValue<string>("Code1UpperBound"); }
      set { SetValue("Code1UpperBound", value); }
    }

    /// <summary>
    /// kod 2 alt deger verir.
    /// </summary>
    public string Code2LowerBound
    {
      get { return GetValue<string>("Code2LowerBound"); }
      set { SetValue("Code2LowerBound", value); }
    }

    /// <summary>
    /// kod 2 ust deger verir.
    /// </summary>
    public string Code2UpperBound
    {
      get { return GetValue<string>("Code2UpperBound"); }
      set { SetValue("Code2UpperBound", value); }
    }

    /// <summary>
    /// kod 3 alt deger verir.
    /// </summary>
    public string Code3LowerBound
    {
      get { return GetValue<string>("Code3LowerBound"); }
      set { SetValue("Code3LowerBound", value); }
    }

    /// <summary>
    /// kod 3 ust deger verir.
    /// </summary>
    public string Code3UpperBound
    {
      get { return GetValue<string>("Code3UpperBound"); }
      set { SetValue("Code3UpperBound", value); }
    }

    /// <summary>
    /// kod 4 alt deger verir.
    /// </summary>
    public string Code4LowerBound
    {
      get { return GetValue<string>("Code4LowerBound"); }
      set { SetValue("Code4LowerBound", value); }
    }

    /// <summary>
    /// kod 4 ust deger verir.
    /// </summary>
    public string Code4UpperBound
    {
      get { return GetValue<string>("Code4UpperBound"); }
      set { SetValue("Code4UpperBound", value); }
    }

    /// <summary>
    /// kod 5 alt deger verir.
    /// </summary>
    public string Code5LowerBound
    {
      get { return GetValue<string>("Code5LowerBound"); }
      set { SetValue("Code5LowerBound", value); }
    }

    /// <summary>
    /// kod 5 ust deger verir.
    /// </summary>
    public string Code5UpperBound
    {
      get { return GetValue<string>("Code5UpperBound"); }
      set { SetValue("Code5UpperBound", value); }
    }
  }

  /// <summary>
  /// Customer master base rapor input filtre sinifi.
  /// CustTypeAsChar alanındaki musteri tipi karakterini modulde kullanilan enum tipine dontusturmek icin simetrik CustType alanı bulunmaktadır.
  /// </summary>
  [Serializable]
  public class IFDOfB2BCustMaster : IFDOfB2BBaseCustInv
  {
    /// <summary>
    /// Musteri tipi karakter ifadesi.
    /// </summary>
    public char CustTypeAsChar
    {
      get { return GetValue<char>("CustTypeAsChar"); }
      set { SetValue("CustTypeAsChar", value); }
    }

    /// <summary>
    /// Musteri tipini temsil eden enum degeri
    /// </summary>
    public CustomerType CustType
    {
      // Only CustTypeAsChar is stored, and CustType converts through DBCustomerType on each get
      // and set. For example, setting Seller stores 'S', and reading back 'S' gives Seller.
      get { return new DBCustomerType(CustTypeAsChar).EnumValue; }
      set { CustTypeAsChar = new DBCustomerType(value).ObjectValue; }
    }

    /// <summary>
    /// Carinin ilini tutar.
    /// </summary>
    public string CurrAccountProvince
    {
      get { return GetValue<string>("CurrAccountProvince"); }
      set { SetValue("CurrAccountProvince", value); }
    }
  }
}
