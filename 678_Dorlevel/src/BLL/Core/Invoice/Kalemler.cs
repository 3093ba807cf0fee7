using System;
using System.Data;
using System.Linq;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// The item lines of an invoice, kept in step with the rows of its StHarEDAL: each item wraps
    /// one row, and an item's list index is its row index.
    /// </summary>
    [Serializable]
    public class Kalemler : BLLList<Kalem>
    {
        private StHarEDAL fStHarEDAL;
        private InvoiceEDAL fInvoiceEDAL;

        /// <summary>
        /// Copies the invoice's document number, date and customer into the current line row
        /// and numbers it one above the highest SIRA (1 for the first line).
        /// </summary>
        private void PrepareItemsEDAL()
        {
            fStHarEDAL.CurrentRow["FISNO"] = fInvoiceEDAL.DocumentNumber;
            fStHarEDAL.CurrentRow["STHAR_TARIH"] = fInvoiceEDAL.Date;
            fStHarEDAL.CurrentRow["STHAR_ACIKLAMA"] = fInvoiceEDAL.CustomerId;
            if (fStHarEDAL.GetInternalDataTable().Rows.Count == 0)
                fStHarEDAL.CurrentRow["SIRA"] = 1;
            else
                fStHarEDAL.CurrentRow["SIRA"] = fStHarEDAL.GetInternalDataTable().Rows.Cast<DataRow>().Select(p => p["SIRA"]).Cast<Int32>().Max() + 1;
        }

        protected override void DoDeleteItem(int activeRowIndex)
        {
            fStHarEDAL.DeleteByIndex(activeRowIndex);
            this.Remove(this[activeRowIndex]);
        }

        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        protected override object DoGetInsertItem()
        {
            return AddKalem();
        }

        /// <summary>A prefilled template row; the new record is always rolled back.</summary>
        protected override object DoGetNewItem()
        {
            fStHarEDAL.StartNewRecord();
            try
            {
                PrepareItemsEDAL();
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
            PrepareItemsEDAL();
            fStHarEDAL.CommitNewRecord();

            Kalem newItem = new Kalem(fStHarEDAL.CurrentRow);
            this.Add(newItem);
            return newItem;
        }

        public Kalemler(StHarEDAL stHarEDAL, InvoiceEDAL invoiceEDAL)
        {
            fStHarEDAL = stHarEDAL;
            fInvoiceEDAL = invoiceEDAL;
            foreach (DataRow row in fStHarEDAL.GetInternalDataTable().Rows)
                this.Add(new Kalem(row));
        }

        protected override NECODALRoot DoGetDALRoot()
        {
            return fStHarEDAL;
        }
    }
}
