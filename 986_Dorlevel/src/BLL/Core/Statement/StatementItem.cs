using System;
using System.Data;
using Dorlevel.Database.DAL;

using Dorlevel.Core;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.DAL.Common;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.BLL.Core.Statement
{
  /// <summary>
  /// Typed view over one statement line row. Every property reads and writes that row directly, so
  /// changes are visible to anything else holding the same DataRow. Getters convert on every read
  /// and throw when a column holds DBNull or a value of the wrong shape.
  /// </summary>
  public class StatementItem
  {
    #region Private Fields
    UIDekoTraDAL fUIDekoTraDAL;
    DataRow fRow;
    /// <summary>
    /// Set only by the Code and StatementItemTypeAsChar setters. The description lookup runs once
    /// both have been set, in either order, and again on every later set of either.
    /// </summary>
    bool fCodeSet, fTypeSet;
    #endregion
    #region Constructor
    public StatementItem(UIDekoTraDAL dal, DataRow row)
    {
      fRow = row;
      fUIDekoTraDAL = dal;
    }
    #endregion

    /// <summary>
    /// Returns the wrapped row itself. Writing KOD or C_M through it skips the flags above, so
    /// CLC_ACIKLAMA is not refreshed.
    /// </summary>
    public DataRow fItemRow
    {
      get { return fRow; }
    }
    //SUBE_KODU,SERI_NO,DEKONT_NO,SIRA_NO, INCKEYNO, FISNO TARIH, VALORTRH, VALORGUN, C_M, KOD, CLC_ACIKLAMA, REFERANS, CRAPKOD, PLASIYER, ACIKLAMA1, ACIKLAMA2, ACIKLAMA3, ACIKLAMA4, B_A, TUTAR, KDV_ORAN, KDV_DAHIL, GENEL_KDV, MIKTAR, DOVTL, DOVTIP, DOVTUT, ENTEGREFKEY, YEDEK1, YEDEK2, YEDEK3, YEDEK4, YEDEK5, YEDEK6, YEDEK7, YEDEK8, YEDEK9, YEDEK10, PROJE_KODU, EXPORTREFNO, EXEXPENSETYPE, CMISLENECEK, SUBEGIRILECEK, KDVDOVIZ
    #region Public Properties
    //INCKEYNO ,INTEGER, NUMBER, N(20));C(20
    public int StatementItemInckeyNo
    {
      // Convert.ToInt32 throws InvalidCastException on DBNull, so read this only once INCKEYNO
      // holds a value.
      get { return Convert.ToInt32(fItemRow["INCKEYNO"]); }
      set { fItemRow["INCKEYNO"] = value; }
    }
    //SERI_NO      ,Char ,C(20)}               ,nvarchar ,C(20
    public string StatementItemSerialNo
    {
      // DBNull.ToString() yields an empty string, so this and the other string getters return ""
      // for a null column instead of throwing.
      get { return fItemRow["SERI_NO"].ToString(); }
      set { fItemRow["SERI_NO"] = value; }
    }
    //DEKONT_NO ,INTEGER, NUMBER ,Integer,N(10)
    public int StatementItemStatementID
    {
      // SERI_NO, DEKONT_NO and SIRA_NO together form the line's composite key; StatementItems
      // fills all three when it prepares a new line.
      get { return Convert.ToInt32(fItemRow["DEKONT_NO"]); }
      set { fItemRow["DEKONT_NO"] = value; }
    }
    //SIRA_NO  ,INTEGER ,NUMBER ,N(10)           ,Integer   ,N(10)
    public int SequenceID
    {
      get { return Convert.ToInt32(fItemRow["SIRA_NO"]); }
      set { fItemRow["SIRA_NO"] = value; }
    }
    //FISNO    ,nvarchar ,Char ,C(20 	,nvarchar ,C(20     		,C(12)
    public string VoucherID
    {
      get { return fItemRow["FISNO"].ToString(); }
      set { fItemRow["FISNO"] = value; }
    }
    //TARIH   ,DATETIME,Date        ,Date ,D(10)
    public DateTime Date
    {
      // Convert.ToDateTime throws on DBNull; new lines get TARIH and VALORTRH set to today at
      // midnight.
      get { return Convert.ToDateTime(fItemRow["TARIH"]); }
      set { fItemRow["TARIH"] = value; }
    }
    //VALORTRH ,DATETIME,Date  ,Date ,D(10)
    public DateTime ValorDate
    {
      get { return Convert.ToDateTime(fItemRow["VALORTRH"]); }
      set { fItemRow["VALORTRH"] = value; }
    }
    //VALORGUN
    public Int16 ValorDay
    {
      get { return Convert.ToInt16(fItemRow["VALORGUN"]); }
      set { fItemRow["VALORGUN"] = value; }
    }
    //C_M   ,nvarchar  ,C(1) ,char          ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)
    public StatementItemType StatementItemType
    {
      // C_M comes back as a one-character string. Convert.ToChar throws FormatException if it is
      // empty or longer, and InvalidCastException on DBNull. The same holds for every char-backed
      // property below.
      get { return new DBStatementItemType(Convert.ToChar(fItemRow["C_M"])).EnumValue; }
      // Unlike StatementItemTypeAsChar, this setter leaves fTypeSet alone and does not refresh the
      // description.
      set { fItemRow["C_M"] = new DBStatementItemType(value).ObjectValue; }
    }
    //C_M   ,nvarchar  ,C(1) ,char          ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)
    public char StatementItemTypeAsChar
    {
      get { return Convert.ToChar(fItemRow["C_M"]); }
      set
      {
        // Written before the lookup runs so that SetCodeDescription switches on the new type, not
        // the old one.
        fItemRow["C_M"] = value;
        fTypeSet = true;
        if (fCodeSet) SetCodeDescription();
      }
    }

    //SET ITEM CODE AND DESCRIPTION
    void SetCodeDescription()
    {
      string lIcode = fItemRow["KOD"].ToString();
      // A code that is not Assigned clears the description rather than looking it up.
      if (!lIcode.Assigned())
      {
        fItemRow["CLC_ACIKLAMA"] = "";
        return;
      }
      //set description
      switch (this.StatementItemType)
      {
        case StatementItemType.CurrentAccount:
          // The lookup object is created by catalog key and disposed at the end of each block. The
          // name method is found by reflection. If it is missing, GetMethod returns null and the
          // call throws NullReferenceException; the same happens if the method returns null.
          using (IDisposable lDM = TypeCaching.CreateDisposable(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT))
          {
            var lMethod = lDM.GetType().GetMethod("GetCustomerName");
            fItemRow["CLC_ACIKLAMA"] = lMethod.Invoke(lDM, new object[] { lIcode }).ToString();
          }
          break;
        case StatementItemType.Inventory:
          using (IDisposable lDM = TypeCaching.CreateDisposable(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED))
          {
            var lMethod = lDM.GetType().GetMethod("GetItemName");
            fItemRow["CLC_ACIKLAMA"] = lMethod.Invoke(lDM, new object[] { lIcode }).ToString();
          }
          break;
        case StatementItemType.GeneralLedger:
          using (IDisposable lDM = TypeCaching.CreateDisposable(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN))
          {
            var lMethod = lDM.GetType().GetMethod("GetAccountName");
            fItemRow["CLC_ACIKLAMA"] = lMethod.Invoke(lDM, new object[] { lIcode }).ToString();
          }
          break;
      }
    }

    //KOD   ,nvarchar ,Char           ,NCHAR,C(25) ,nvarchar
    public string Code
    {
      get { return fItemRow["KOD"].ToString(); }
      set
      {
        // Mirrors StatementItemTypeAsChar: the code is stored first, then the description is
        // refreshed if a type has been set.
        fItemRow["KOD"] = value;
        fCodeSet = true;
        if (fTypeSet) SetCodeDescription();
      }
    }
    //REFERANS     ,nvarchar  ,C(32)         ,nchar         ,C(32)               ,C(22)
    public string Reference
    {
      get { return fItemRow["REFERANS"].ToString(); }
      set { fItemRow["REFERANS"] = value; }
    }
    //CRAPKOD       ,nvarchar  ,C(1) ,char          ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)
    public char CustomerReportCode
    {
      get { return Convert.ToChar(fItemRow["CRAPKOD"]); }
      set { fItemRow["CRAPKOD"] = value; }
    }
    //PLASIYER           ,nvarchar         ,C(32)         ,nch arC(32)         ,C(8)                ,C(22)
    public string Salesman
    {
      get { return fItemRow["PLASIYER"].ToString(); }
      set { fItemRow["PLASIYER"] = value; }
    }
    //ACIKLAMA1 ,nvarchar   ,C(40) ,nchar         ,C(40)               ,C(50)               ,C(MODEL13_DEKONTUR.ACIKLAMA1)
    public string Description1
    {
      get { return fItemRow["ACIKLAMA1"].ToString(); }
      set { fItemRow["ACIKLAMA1"] = value; }
    }
    //ACIKLAMA2 ,nvarchar   ,C(40) ,nchar         ,C(40)               ,C(50)               ,C(MODEL13_DEKONTUR.ACIKLAMA2)
    public string Description2
    {
      get { return fItemRow["ACIKLAMA2"].ToString(); }
      set { fItemRow["ACIKLAMA2"] = value; }
    }
    //ACIKLAMA3 ,nvarchar   ,C(40)             ,nchar         ,C(40)               ,C(50)               ,C(MODEL13_DEKONTUR.ACIKLAMA3)
    public string Description3
    {
      get { return fItemRow["ACIKLAMA3"].ToString(); }
      set { fItemRow["ACIKLAMA3"] = value; }
    }
    //ACIKLAMA4 ,nvarchar    ,C(40)         ,nchar         ,C(40)               ,C(50)               ,C(MODEL13_DEKONTUR.ACIKLAMA4)
    public string Description4
    {
      get { return fItemRow["ACIKLAMA4"].ToString(); }
      set { fItemRow["ACIKLAMA4"] = value; }
    }
    //B_A     ,nvarchar  ,C(1) ,char          ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)
    public DebitCredit DebitCredit
    {
      // New lines start with B_A set to 'A'.
      get { return new DBDebitCredit(Convert.ToChar(fItemRow["B_A"])).EnumValue; }
      set { fItemRow["B_A"] = new DBDebitCredit(value).ObjectValue; }
    }
    //B_A  ,nvarchar ,C(1) ,char          ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)      
    public char DebitCreditAsChar
    {
      get { return Convert.ToChar(fItemRow["B_A"]); }
      set { fItemRow["B_A"] = value; }
    }
    //TUTAR                float(54)        ,NUMBER     ,N(19,4)         ,double      ,Double        ,13    ,4
    public double Amount
    {
      // This is an unboxing cast, so the column must hold a boxed double. DBNull, decimal or int
      // values throw InvalidCastException, as for every (double) getter here.
      get { return (double)fItemRow["TUTAR"]; }
      set { fItemRow["TUTAR"] = value; }
    }
    //KDV_ORAN          float(54)     ,NUMBER  ,N(19,4)     ,double     ,Double  ,13     ,4 
    public double VATRate
    {
      get { return (double)fItemRow["KDV_ORAN"]; }
      set { fItemRow["KDV_ORAN"] = value; }
    }
    //KDV_DAHIL   ,nvarchar ,C(1)       ,char            ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)
    public YesNo VATIncluded
    {
      get { return new DBYesNo(Convert.ToChar(fItemRow["KDV_DAHIL"])).EnumValue; }
      set { fItemRow["KDV_DAHIL"] = new DBYesNo(value).ObjectValue; }
    }
    //KDV_DAHIL   ,nvarchar ,C(1)       ,char            ,nvarchar         ,C(1)               ,C(MODEL13_DEKONTUR.CM)
    public char VATIncludedAsChar
    {
      get { return Convert.ToChar(fItemRow["KDV_DAHIL"]); }
      set { fItemRow["KDV_DAHIL"] = value; }
    }
    //GENEL_KDV   ,nvarchar  ,C(1)      ,char                ,nvarchar        ,C(1)         ,C(MODEL13_DEKONTUR.CM)
    public char GeneralVAT
    {
      get { return Convert.ToChar(fItemRow["GENEL_KDV"]); }
      set { fItemRow["GENEL_KDV"] = value; }
    }
    //MIKTAR                float(54)        ,NUMBER      ,N(19,4)         ,double        ,Double         ,13    ,4
    public double Quantity
    {
      get { return (double)fItemRow["MIKTAR"]; }
      set { fItemRow["MIKTAR"] = value; }
    }
    //DOVTL    ,nvarchar    ,C(1)       ,char                ,nvarchar       ,C(1)        ,C(MODEL13_DEKONTUR.CM)
    public FXTL FXTL
    {
      get { return new DBFXTL(Convert.ToChar(fItemRow["DOVTL"])).EnumValue; }
      set { fItemRow["DOVTL"] = new DBFXTL(value).ObjectValue; }
    }
    //DOVTL    ,nvarchar    ,C(1)       ,char                ,nvarchar       ,C(1)        ,C(MODEL13_DEKONTUR.CM)
    public char FXTLAsChar
    {
      get { return Convert.ToChar(fItemRow["DOVTL"]); }
      set { fItemRow["DOVTL"] = value; }
    }
    //DOVTIP                  Tinyint       ,numeric         ,N(3)         ,byte             ,byte              ,3
    public byte FXType
    {
      // Convert.ToByte throws OverflowException outside 0 to 255; this applies to YEDEK7 and
      // EXEXPENSETYPE too.
      get { return Convert.ToByte(fItemRow["DOVTIP"]); }
      set { fItemRow["DOVTIP"] = value; }
    }
    //DOVTUT                float(54)  ,NUMBER   ,N(19,4) ,double    ,Double   ,13 ,4
    public double FXAmount
    {
      get { return (double)fItemRow["DOVTUT"]; }
      set { fItemRow["DOVTUT"] = value; }
    }
    //ENTEGREFKEY    ,nvarchar     ,C(20)      ,nchar           ,C(20)      ,C(20)
    public string IntegrationFKey
    {
      get { return fItemRow["ENTEGREFKEY"].ToString(); }
      set { fItemRow["ENTEGREFKEY"] = value; }
    }
    //YEDEK1 ,nvarchar  ,C(1) ,char                   ,nvarchar             ,C(1)          ,C(MODEL13_DEKONTUR.CM)
    public YesNo BFormSelected
    {
      // New lines start with 'H' here; StatementItems may switch it to 'E' from custom parameters.
      get { return new DBYesNo(Convert.ToChar(fItemRow["YEDEK1"])).EnumValue; }
      set { fItemRow["YEDEK1"] = new DBYesNo(value).ObjectValue; }
    }
    //YEDEK1 ,nvarchar  ,C(1) ,char                   ,nvarchar             ,C(1)          ,C(MODEL13_DEKONTUR.CM)
    public char BFormSelectedAsChar
    {
      get { return Convert.ToChar(fItemRow["YEDEK1"]); }
      set { fItemRow["YEDEK1"] = value; }
    }
    //YEDEK2          ,nvarchar      ,C(32)            ,nchar                    ,C(32)       ,C(22)
    public string ItemReserved2
    {
      get { return fItemRow["YEDEK2"].ToString(); }
      set { fItemRow["YEDEK2"] = value; }
    }  
    public Double ItemReserved3
    {
      get { return (double)fItemRow["YEDEK3"]; }
      set { fItemRow["YEDEK3"] = value; }
    }
    public Double ItemReserved4
    {
      get { return (double)fItemRow["YEDEK4"]; }
      set { fItemRow["YEDEK4"] = value; }
    }
    public Double ItemReserved5
    {
      get { return (double)fItemRow["YEDEK5"]; }
      set { fItemRow["YEDEK5"] = value; }
    }
    //YEDEK6             ,nvarchar       ,C(1)               ,CHAR             ,C(1)               ,   C(1)
    public char ItemReserved6
    {
      get { return Convert.ToChar(fItemRow["YEDEK6"]); }
      set { fItemRow["YEDEK6"] = value; }
    }
    //YEDEK7     ,Tinyint           ,numeric         ,N(3)         ,byte             ,byte              ,3
    public ValuetoChange ValuetoChange
    {
      get { return new DBValuetoChange(Convert.ToByte(fItemRow["YEDEK7"])).EnumValue; }
      set { fItemRow["YEDEK7"] = new DBValuetoChange(value).ObjectValue; }
    }
    //YEDEK7     ,Tinyint           ,numeric         ,N(3)         ,byte             ,byte              ,3
    public byte ValuetoChangeAsByte
    {
      get { return Convert.ToByte(fItemRow["YEDEK7"]); }
      set { fItemRow["YEDEK7"] = value; }
    }
    //YEDEK8             SmallInt     ,Integer  ,Short           ,short         ,N(5)                  ,int32
    public Int16 ItemReserved8
    {
      // Convert.ToInt16 throws OverflowException outside -32768 to 32767, as does ValorDay.
      get { return Convert.ToInt16(fItemRow["YEDEK8"]); }
      set { fItemRow["YEDEK8"] = value; }
    }
    //YEDEK9             INTEGER       ,NUMBER          ,N(20)          ,Integer               ,N(10)
    public Int32 ItemReserved9
    {
      get { return Convert.ToInt32(fItemRow["YEDEK9"]); }
      set { fItemRow["YEDEK9"] = value; }
    }
    //YEDEK10               ,DATETIME,Date(50)   ,Date               ,Date
    public DateTime ItemReserved10
    {
      // Throws on DBNull; PrepareStatementsEDAL does not set YEDEK10.
      get { return Convert.ToDateTime(fItemRow["YEDEK10"]); }
      set { fItemRow["YEDEK10"] = value; }
    }

    //PROJE_KODU    ,VARCHAR ,nvarchar  ,C(
    public string ProjectCode
    {
      get { return fItemRow["PROJE_KODU"].ToString(); }
      set { fItemRow["PROJE_KODU"] = value; }
    }
    //EXPORTREFNO         ,nvarchar   ,C(20
    public string ExportRefID
    {
      get { return fItemRow["EXPORTREFNO"].ToString(); }
      set { fItemRow["EXPORTREFNO"] = value; }
    }
    //EXEXPENSETYPE      ,Tinyint ,numeric ,N(3)          ,byte             ,byte              ,3
    public ExportType ExpenseType
    {
      get { return new DBExportType(Convert.ToByte(fItemRow["EXEXPENSETYPE"])).EnumValue; }
      set { fItemRow["EXEXPENSETYPE"] = new DBExportType(value).ObjectValue; }
    }
    //EXEXPENSETYPE      ,Tinyint ,numeric ,N(3)          ,byte             ,byte              ,3
    public byte ExpenseTypeAsByte
    {
      get { return Convert.ToByte(fItemRow["EXEXPENSETYPE"]); }
      set { fItemRow["EXEXPENSETYPE"] = value; }
    }
    //CMISLENECEK     ,nvarchar  ,C(1) ,char                   ,nvarchar                                        ,C(1)                      ,C(MODEL13_DEKONTUR.CM)
    public YesNo EndAccBankOrInvUsed
    {
      get { return new DBYesNo(Convert.ToChar(fItemRow["CMISLENECEK"])).EnumValue; }
      set { fItemRow["CMISLENECEK"] = new DBYesNo(value).ObjectValue; }
    }
    //CMISLENECEK     ,nvarchar  ,C(1) ,char                   ,nvarchar                       ,C(1)           ,C(MODEL13_DEKONTUR.CM)
    public char EndAccBankOrInvUsedAsChar
    {
      get { return Convert.ToChar(fItemRow["CMISLENECEK"]); }
      set { fItemRow["CMISLENECEK"] = value; }
    }
    //SUBEGIRILECEK     ,nvarchar  ,C(1) ,char                   ,nvarchar                                        ,C(1)                      ,C(MODEL13_DEKONTUR.CM)
    public YesNo IsBranchDifferent
    {
      get { return new DBYesNo(Convert.ToChar(fItemRow["SUBEGIRILECEK"])).EnumValue; }
      set { fItemRow["SUBEGIRILECEK"] = new DBYesNo(value).ObjectValue; }
    }
    //SUBEGIRILECEK     ,nvarchar  ,C(1) ,char                   ,nvarchar  ,C(1)           ,C(MODEL13_DEKONTUR.CM)
    public char IsBranchDifferentAsChar
    {
      get { return Convert.ToChar(fItemRow["SUBEGIRILECEK"]); }
      set { fItemRow["SUBEGIRILECEK"] = value; }
    }
    //KDVDOVIZ    ,float(54)     ,NUMBER         ,N(19,4)  ,double      ,Double  ,13      ,4
    public double VATFX
    {
      get { return (double)fItemRow["KDVDOVIZ"]; }
      set { fItemRow["KDVDOVIZ"] = value; }
    }
    //RAPOR_KODU2     ,nvarchar  ,C(40
    public string PNoteReportCode2
    {
      get { return fItemRow["RAPOR_KODU2"].ToString(); }
      set { fItemRow["RAPOR_KODU2"] = value; }
    }
    //BFORMCARI_KODU ,nvarchar  ,C(40)
    public string BFormCrrAccCode
    {
      get { return fItemRow["BFORMCARI_KODU"].ToString(); }
      set { fItemRow["BFORMCARI_KODU"] = value; }
    }
    #endregion
  }
}
