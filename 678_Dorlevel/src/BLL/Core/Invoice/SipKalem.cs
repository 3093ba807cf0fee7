/*
 * Keeps order lines and their serials in lists that mirror two DAL tables. SipKalemler holds one
 * SipKalem per row of a SipatraEDAL and stamps new rows with the order header from an OrderEDAL.
 * Each SipKalem lazily builds a SipSerials list over the SERITRADAL held in its row's "Serials"
 * value. Both lists stay aligned with their DAL records, so list entry i stands for record i:
 * inserts commit the record before wrapping it, and deletes remove the record before the entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL;


namespace Dorlevel.BLL.Core.Invoice
{
    [Serializable]
    public class SipKalemler : Dorlevel.NECO.BLLList<SipKalem>
    {
        SipatraEDAL fSipatraEDAL;
        OrderEDAL fOrderEDAL;
        /// <summary>
        /// Fills the current new row with the order's document number, date and customer id, and
        /// gives it the next SIRA.
        /// </summary>
        void PrepareItemsEDAL()
        {
            fSipatraEDAL.CurrentRow["FISNO"] = fOrderEDAL.DocumentNumber;
            fSipatraEDAL.CurrentRow["STHAR_TARIH"] = fOrderEDAL.Date;
            fSipatraEDAL.CurrentRow["STHAR_ACIKLAMA"] = fOrderEDAL.CustomerId;
            // SIRA is one more than the highest SIRA in the table, or 1 when it has no rows. For
            // example, rows with SIRA 1, 2 and 5 give 6, so gaps are not reused. Every SIRA value
            // must unbox as Int32 for the Cast to succeed.
            if (fSipatraEDAL.GetInternalDataTable().Rows.Count == 0)
                fSipatraEDAL.CurrentRow["SIRA"] = 1;
            else
                fSipatraEDAL.CurrentRow["SIRA"] = fSipatraEDAL.GetInternalDataTable().Rows.Cast<DataRow>().Select(p => p["SIRA"]).Cast<Int32>().Max() + 1;

        }
        /// <summary>
        /// Deletes the DAL record first and then the list entry at the same index, which keeps list
        /// and record positions matched.
        /// </summary>
        protected override void DoDeleteItem(int activeRowIndex)
        {
            fSipatraEDAL.DeleteByIndex(activeRowIndex);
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
        /// <summary>
        /// Builds a prefilled row for a new line without keeping it: the finally rolls the new
        /// record back after the returned row has been taken, even when PrepareItemsEDAL throws.
        /// </summary>
        protected override object DoGetNewItem()
        {
            fSipatraEDAL.StartNewRecord();
            try
            {
                PrepareItemsEDAL();
                return fSipatraEDAL.CurrentRow;
            }
            finally
            {
                fSipatraEDAL.RollBackNewRecord();
            }

        }
        /// <summary>
        /// Unlike DoGetNewItem, this commits the record, then wraps the DAL's current row in a
        /// SipKalem appended at the end of the list.
        /// </summary>
        public SipKalem AddKalem()
        {
            fSipatraEDAL.StartNewRecord();
            PrepareItemsEDAL();
            fSipatraEDAL.CommitNewRecord();
           
            SipKalem newItem = new SipKalem(fSipatraEDAL, fSipatraEDAL.CurrentRow);
            this.Add(newItem);
            return newItem;
        }
        /// <summary>
        /// Adds one SipKalem per existing row in table order, so entries line up with record
        /// indexes from the start.
        /// </summary>
        public SipKalemler(SipatraEDAL sipatraEDAL, OrderEDAL orderEDAL)
        {
            fSipatraEDAL = sipatraEDAL;
            fOrderEDAL = orderEDAL;
            foreach (DataRow row in fSipatraEDAL.GetInternalDataTable().Rows)
                this.Add(new SipKalem(fSipatraEDAL, row));
        }
        protected override NECODALRoot DoGetDALRoot()
        {
            return fSipatraEDAL;
        }
    }

    /// <summary>
    /// One order line: an item line over a row of the SipatraEDAL table, with its serials.
    /// </summary>
    [Serializable]
    public class SipKalem : Kalem
    {
        /// <summary>
        /// This field is not serialized, so after deserialization it is null and the list is
        /// rebuilt from the DAL on the next SipSerials access.
        /// </summary>
        [NonSerialized]
        private SipSerials fSipSerials;

        public SipKalem(SipatraEDAL sipatraEDAL, DataRow itemRow)
            : base(itemRow)
        {
        }

        public SipSerials SipSerials
        {
            get
            {
                if (fSipSerials == null)
                    fSipSerials = new SipSerials(this);
                return fSipSerials;
            }
        }
    }

    [Serializable]
    public class SipSerial
    {
        SipKalem fKalem;
        int fIndex;
        /// <summary>
        /// Looks the row up again through the line's "Serials" value on every access, so fIndex
        /// must stay a valid position. The property casts below throw on DBNull column values.
        /// </summary>
        DataRow fItemRow
        {
            get
            {
                SERITRADAL serialsDataRow = (SERITRADAL)fKalem.fItemRow["Serials"];
                return serialsDataRow.GetInternalDataTable().Rows[fIndex];
            }
        }
        public SipSerial(SipKalem kalem, int index)
        {

            fIndex = index;
            fKalem = kalem;
        }

        public String Code
        {
            get
            {
                return (String)fItemRow["STOK_KODU"];
            }
            set
            {
                fItemRow["STOK_KODU"] = value;
            }
        }
        public String SerialNumber
        {
            get
            {
                return (String)fItemRow["SERI_NO"];
            }
            set
            {
                fItemRow["SERI_NO"] = value;
            }
        }
        public String Description
        {
            get
            {
                return (String)fItemRow["ACIK1"];
            }
            set
            {
                fItemRow["ACIK1"] = value;
            }
        }
        public Int32 Quantity
        {
            get
            {
                return (Int32)fItemRow["MIKTAR"];
            }
            set
            {
                fItemRow["MIKTAR"] = value;
            }
        }
    }

    [Serializable]
    public class SipSerials : BLLList<SipSerial>
    {
        SipKalem fKalem;
        SERITRADAL SeriDal { get { return (SERITRADAL)fKalem.fItemRow["Serials"]; } }
        /// <summary>
        /// Commits an empty record and wraps it at the DAL's RecordPosition, which is taken as the
        /// new record's index.
        /// </summary>
        public SipSerial AddSerial()
        {
            SeriDal.StartNewRecord();
            SeriDal.CommitNewRecord();
            SipSerial result = new SipSerial(fKalem, SeriDal.RecordPosition);
            this.Add(result);
            return result;
        }
        protected override void DoDeleteItem(int activeRowIndex)
        {
            SeriDal.DeleteByIndex(activeRowIndex);
            // Entries hold row positions, so the entries from the deleted position on are rebuilt.
            if (this.Count > activeRowIndex)
                this.RemoveRange(activeRowIndex, this.Count - activeRowIndex);
            // Re-adds one entry for each remaining record from the deleted position on. With 5
            // records and index 1 deleted, RemoveRange leaves 1 entry and the loop adds positions
            // 1 to 3, giving 4 entries for 4 records.
            for (int i = activeRowIndex; i < SeriDal.RecordCount; i++)
                this.Add(new SipSerial(fKalem, i));
        }
        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }
        protected override object DoGetInsertItem()
        {
            return AddSerial();
        }
        /// <summary>
        /// Builds a template row for a new serial from the line's stock code and fixed values, then
        /// rolls it back in the finally as SipKalemler.DoGetNewItem does.
        /// </summary>
        protected override object DoGetNewItem()
        {
            SeriDal.StartNewRecord();
            try
            {
                SeriDal.CurrentRow["STOK_KODU"] = fKalem.Code;
                SeriDal.CurrentRow["SERI_NO"] = "a1";
                SeriDal.CurrentRow["MIKTAR"] = 5;
                SeriDal.CurrentRow["ACIK1"] = "descr" + Environment.TickCount.ToString();
                return SeriDal.CurrentRow;
            }
            finally
            {
                SeriDal.RollBackNewRecord();
            }
        }
        protected override NECODALRoot DoGetDALRoot()
        {
            return SeriDal;
        }
        public SipSerials(SipKalem kalem)
        {
            this.fKalem = kalem;
            for (int i = 0; i < SeriDal.RecordCount; i++)
                this.Add(new SipSerial(fKalem, i));
        }

    }


}
