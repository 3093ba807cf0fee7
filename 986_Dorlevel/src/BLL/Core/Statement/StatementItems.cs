/*
 * Keeps a statement's detail lines as StatementItem wrappers over the rows of one UIDekoTraDAL
 * table. The owning StatementEDAL supplies the serial and statement number of each line's
 * composite key. The constructor wraps every row already in the table. AddStatementItem and
 * DoGetNewItem both start a DAL record and fill it through PrepareStatementsEDAL, but only
 * AddStatementItem commits it and wraps it. Deletion goes by DAL row index and update by list
 * index, which assumes list position i wraps DAL row i.
 */
using System;
using Dorlevel.Database.DAL;
using System.Data;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.DAL.Common;
using Dorlevel.Forerunner;

namespace Dorlevel.BLL.Core.Statement
{
  [Serializable]
  public class StatementItems : NECO.BLLList<StatementItem>
  {
    /// <summary>
    /// Columns copied from the last non-deleted line into each new line, so a new entry repeats the
    /// previous line's voucher, value date, salesman, first description and similar fields.
    /// </summary>
    string[] fColumnNames = new string[]{
      "FISNO",
      "VALORTRH",
      "VALORGUN",
      "CRAPKOD",
      "PLASIYER",
      "ACIKLAMA1",
      "YEDEK1",
      "YEDEK7",
      "PROJE_KODU",
      "BFORMCARI_KODU",
      "DEPO_KODU"
    };

    UIDekoTraDAL fDekotraDAL;
    StatementEDAL fStatementEDAL;

    protected override void DoDeleteItem(int activeRowIndex)
    {
      fDekotraDAL.DeleteByIndex(activeRowIndex);
    }

    protected override object DoGetUpdateItem(int activeRowIndex)
    {
      return this[activeRowIndex];
    }

    protected override object DoGetInsertItem()
    {
      return AddStatementItem();      
    }

    private void PrepareStatementsEDAL()
    {
      fDekotraDAL.CurrentRow["C_M"] = 'C';
      fDekotraDAL.CurrentRow["B_A"] = 'A';
      fDekotraDAL.CurrentRow["TUTAR"] = 0;
      fDekotraDAL.CurrentRow["MIKTAR"] = 0;
      fDekotraDAL.CurrentRow["KDV_ORAN"] = 0;
      fDekotraDAL.CurrentRow["GENEL_KDV"] = 0;
      fDekotraDAL.CurrentRow["YEDEK3"] = 0;
      fDekotraDAL.CurrentRow["YEDEK4"] = 0;
      fDekotraDAL.CurrentRow["YEDEK5"] = 0;
      fDekotraDAL.CurrentRow["KDVDOVIZ"] = 0;
      fDekotraDAL.CurrentRow["DOVTL"] = 'T';
      fDekotraDAL.CurrentRow["DOVTUT"] = 0;
      // Round-tripping through the short date string drops the time of day, leaving today at
      // midnight.
      fDekotraDAL.CurrentRow["TARIH"] = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
      fDekotraDAL.CurrentRow["VALORTRH"] = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
      fDekotraDAL.CurrentRow["VALORGUN"] = 0;
      fDekotraDAL.CurrentRow["YEDEK1"] = 'H';

      using (FrBridgeGlobal lFrBridgeGlobal = new FrBridgeGlobal())
      {
        bool lGruptaPromtForDekontSeri = !(lFrBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("MUHASEBE", "BFORMUDEKONTSERI"));
        bool lIsaretli = !(lFrBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("DEKONT", "BFORM_ISARETLI_GELMESIN"));

        // YEDEK1 becomes 'E' only when both parameter lookups return false; otherwise the 'H' set
        // above stays.
        if (lIsaretli)
        {
          if (lGruptaPromtForDekontSeri)
          {
            fDekotraDAL.CurrentRow["YEDEK1"] = 'E';
          }
        }
      }

      fDekotraDAL.CurrentRow["SUBE_KODU"] = Database.LogonDetail.currentLogonDetail.PackageSegmentValue;
      fDekotraDAL.CurrentRow["SUBEGIRILECEK"] = 'H';
      fDekotraDAL.CurrentRow["YEDEK9"] = 0;

      //set composite primary key values
      fDekotraDAL.CurrentRow["SERI_NO"] = fStatementEDAL.SerialNo;
      fDekotraDAL.CurrentRow["DEKONT_NO"] = fStatementEDAL.StatementID;
      DataTable lTable = fDekotraDAL.GetInternalDataTable();
      // Deleted rows are skipped because reading their values throws. Example: live lines numbered
      // 1, 2 and 5 give SIRA_NO 6. When every row is deleted, numbering restarts at 1.
      if (lTable.Rows.Count == 0) fDekotraDAL.CurrentRow["SIRA_NO"] = 1;
      else
      {
        var lRows = lTable.Rows.Cast<DataRow>().Where(p => p.RowState != DataRowState.Deleted);
        if (lRows.Assigned() && lRows.Count() > 0)
        {
          fDekotraDAL.CurrentRow["SIRA_NO"] = lRows.Select(p => p["SIRA_NO"]).Cast<int>().Max() + 1;
          foreach (string lColumn in fColumnNames)
          {
            fDekotraDAL.CurrentRow[lColumn] = lRows.Last()[lColumn];
          }
        }
        else
          fDekotraDAL.CurrentRow["SIRA_NO"] = 1;
      }
    }

    protected override object DoGetNewItem()
    {
      // The record is rolled back in finally, even if preparation throws, so the returned row only
      // carries defaults and no line is committed to the table.
      fDekotraDAL.StartNewRecord();
      try
      {
        PrepareStatementsEDAL();
        return fDekotraDAL.CurrentRow;
      }
      finally
      {
        fDekotraDAL.RollBackNewRecord();
      }
    }
    public StatementItem AddStatementItem()
    {
      fDekotraDAL.StartNewRecord();
      PrepareStatementsEDAL();
      fDekotraDAL.CommitNewRecord();

      // The wrapper is built after the commit, over the DAL's CurrentRow.
      StatementItem lItem = new StatementItem(fDekotraDAL, fDekotraDAL.CurrentRow);
      this.Add(lItem);
      return lItem;
    }
    public StatementItems(StatementEDAL statementEDAL, UIDekoTraDAL dekotraDAL)
    {
      fStatementEDAL = statementEDAL;
      fDekotraDAL = dekotraDAL;

      foreach (DataRow lRow in fDekotraDAL.GetInternalDataTable().Rows)
      {
        this.Add(new StatementItem(fDekotraDAL, lRow));
      }

    }

    protected override NECODALRoot DoGetDALRoot()
    {
      return fDekotraDAL;
    }
  }
}
