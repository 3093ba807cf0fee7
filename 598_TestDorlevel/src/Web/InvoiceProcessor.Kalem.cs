/*
 * Test-side business objects for invoice line items. Kalem wraps a single DataRow and reads or
 * writes three columns by name. Kalemler is a BLLList of Kalem backed by a StHarEDAL, and it
 * implements the list's insert, update, delete and new-item hooks by calling that EDAL's record
 * methods. AddKalem commits each new row to the EDAL before wrapping it, so each Kalem it creates
 * refers to a row the EDAL holds.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;

namespace Test.Dorlevel.Web
{
    public partial class InvoiceProcessorTest
    {
        public class Kalem
        {
            private DataRow fItemRow;

            public Kalem(DataRow dr)
            {
                fItemRow = dr;
            }

            public string Code
            {
                // These are direct casts, so a DBNull cell throws InvalidCastException instead of
                // returning null.
                get { return (string) fItemRow["STOK_KODU"]; }
                set { fItemRow["STOK_KODU"] = value; }
            }

            public string DocumentNumber
            {
                get { return (string) fItemRow["FISNO"]; }
                set { fItemRow["FISNO"] = value; }
            }

            public DateTime OperationDate
            {
                get { return (DateTime) fItemRow["STHAR_TARIH"]; }
                set { fItemRow["STHAR_TARIH"] = value; }
            }
        }

        public class Kalemler : BLLList<Kalem>
        {
            private StHarEDAL fStHarEDAL;

            protected override void DoDeleteItem(int activeRowIndex)
            {
                // The EDAL row is removed first and then the list entry at the same index, keeping
                // both aligned by position.
                fStHarEDAL.DeleteByIndex(activeRowIndex);
                Remove(this[activeRowIndex]);
            }

            protected override object DoGetUpdateItem(int activeRowIndex)
            {
                return this[activeRowIndex];
            }

            protected override object DoGetInsertItem()
            {
                return AddKalem();
            }

            protected override object DoGetNewItem()
            {
                // The new row is only a template: it is filled and returned, and the finally block
                // rolls the new record back even on the return path.
                fStHarEDAL.StartNewRecord();


                try
                {
                    fStHarEDAL.CurrentRow["INCKEYNO"] = 122;
                    fStHarEDAL.CurrentRow["STOK_KODU"] = "001";
                    return fStHarEDAL.CurrentRow;
                }
                finally
                {
                    fStHarEDAL.RollBackNewRecord();
                }
            }

            public Kalem AddKalem()
            {
                fStHarEDAL.StartNewRecord();
                fStHarEDAL.CurrentRow["INCKEYNO"] = 122;
                fStHarEDAL.CommitNewRecord();
                Kalem kalem = new Kalem(fStHarEDAL.CurrentRow);
                Add(kalem);

                return kalem;
            }

            protected override NECODALRoot DoGetDALRoot()
            {
                return fStHarEDAL;
            }

            public Kalemler(StHarEDAL stHarEDAL)
            {
                fStHarEDAL = stHarEDAL;
            }
        }
    }
}
