/*
 * Binds check and promissory-note item rows to business objects. SlipItem wraps one DataRow and
 * maps each property to one named column through GetValue and SetValue. SlipItemList keeps a list
 * of these wrappers in step with the item DAL's internal table. EnsureBLList rebuilds the list
 * from the table when the list is built, before each new, insert or update request, and after a
 * delete, so list index i wraps Rows[i]. New records go through the DAL's StartNewRecord, then
 * CommitNewRecord or RollBackNewRecord, with the defaults from PrepareNewItem written in between.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System;
using System.Data;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    #region SlipItem
    /// <summary>
    /// The DAL and row fields are NonSerialized, so an instance that has been deserialized holds
    /// neither and cannot reach its columns until it is wrapped again.
    /// </summary>
    [Serializable]
    public class SlipItem<gtDAL> where gtDAL : CekSenBaseDAL
    {
        #region Variables
        [NonSerialized]
        private gtDAL fCekSenDAL;
        [NonSerialized]
        private DataRow fItemRow;
        #endregion

        #region Methods
        /// <summary>
        /// Writes to a row in the Deleted state are dropped without notice, because a deleted
        /// DataRow has no current version that can be set.
        /// </summary>
        private void SetValue<T>(string columnName, T val)
        {
            if (fItemRow.RowState != DataRowState.Deleted)
                fItemRow[columnName] = val;
        }

        /// <summary>
        /// A deleted row has no current version, so its Original version is read instead. A value
        /// that DALUtils.IsNull treats as null gives default(T): null for string, '\0' for char, 0
        /// for numbers, DateTime.MinValue for dates. (T)val is an unboxing cast, so the column's
        /// stored type must match T exactly; for example, an Int16 column read through an int
        /// property throws InvalidCastException.
        /// </summary>
        private T GetValue<T>(string columnName)
        {
            object val = fItemRow.RowState == DataRowState.Deleted ? fItemRow[columnName, DataRowVersion.Original] : fItemRow[columnName];
            return DALUtils.IsNull(val) ? default(T) : (T)val;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps references to the DAL and the row, so setters write straight into that DAL's
        /// table.
        /// </summary>
        public SlipItem(gtDAL dal, DataRow row)
        {
            fCekSenDAL = dal;
            fItemRow = row;
        }
        #endregion

        #region CheckPromissoryNoteNumber
        public string CheckPromissoryNoteNumber
        {
            get { return GetValue<string>("SC_NO"); }
            set { SetValue("SC_NO", value); }
        }
        #endregion

        #region ReceivedDate
        public DateTime ReceivedDate
        {
            get { return GetValue<DateTime>("SC_GIRTRH"); }
            set { SetValue("SC_GIRTRH", value); }
        }
        #endregion

        #region DueDate
        public DateTime DueDate
        {
            get { return GetValue<DateTime>("VADETRH"); }
            set { SetValue("VADETRH", value); }
        }
        #endregion
        #region IssuedDate
        public DateTime IssuedDate
        {
            get { return GetValue<DateTime>("SC_CIKTRH"); }
            set { SetValue("SC_CIKTRH", value); }
        }
        #endregion

        #region PaymentDate
        public DateTime PaymentDate
        {
            get { return GetValue<DateTime>("SC_ODETRH"); }
            set { SetValue("SC_ODETRH", value); }
        }

        #endregion

        #region ReceivedFrom
        public string ReceivedFrom
        {
            get { return GetValue<string>("SC_VERENK"); }
            set { SetValue("SC_VERENK", value); }
        }

        #endregion

        #region ActualDeb
        public string ActualDeb
        {
            get { return GetValue<string>("SC_ABORCLU"); }
            set { SetValue("SC_ABORCLU", value); }
        }

        #endregion

        #region ActualEndorser
        public char ActualEndorser
        {
            get { return GetValue<char>("AS_C"); }
            set { SetValue("AS_C", value); }
        }
        #endregion

        #region IssuedToCode
        public string IssuedToCode
        {
            get { return GetValue<string>("SC_VERILENK"); }
            set { SetValue("SC_VERILENK", value); }
        }
        #endregion

        #region SC_VERYCM
        public char SC_VERYCM
        {
            get { return GetValue<char>("SC_VERYCM"); }
            set { SetValue("SC_VERYCM", value); }
        }
        #endregion

        #region BankNumber
        public string BankNumber
        {
            get { return GetValue<string>("SC_BANKNO"); }
            set { SetValue("SC_BANKNO", value); }
        }
        #endregion

        #region InternalStatus
        public char InternalStatus
        {
            get { return GetValue<char>("SC_SONDUR"); }
            set { SetValue("SC_SONDUR", value); }
        }
        #endregion

        #region InternalPlaceCode
        public char InternalPlaceCode
        {
            get { return GetValue<char>("SC_YERI"); }
            set { SetValue("SC_YERI", value); }
        }
        #endregion

        #region ReportCode
        public char ReportCode
        {
            get { return GetValue<char>("RAPOR_KODU"); }
            // A '\0' value is ignored, so assigning default(char) leaves the stored code as it was
            // and does not write a NUL. This includes the value the getter returns for a null
            // column.
            set { if (!value.Equals('\0')) SetValue("RAPOR_KODU", value); }
        }
        #endregion

        #region Amount
        public double Amount
        {
            get { return GetValue<double>("TUTAR"); }
            set { SetValue("TUTAR", value); }
        }
        #endregion

        #region ExchangeDifference
        public double ExchangeDifference
        {
            get { return GetValue<double>("KURFARKI"); }
            set { SetValue("KURFARKI", value); }
        }
        #endregion

        #region ReceivedSlipNo
        public string ReceivedSlipNo
        {
            get { return GetValue<string>("SC_ALB_NO"); }
            set { SetValue("SC_ALB_NO", value); }
        }
        #endregion

        #region IssuedSlipNo
        public string IssuedSlipNo
        {
            get { return GetValue<string>("SC_VERB_NO"); }
            set { SetValue("SC_VERB_NO", value); }
        }
        #endregion

        #region ArrangedAt
        public string ArrangedAt
        {
            get { return GetValue<string>("YERI"); }
            set { SetValue("YERI", value); }
        }
        #endregion

        #region C_NUMARA
        public string C_NUMARA
        {
            get { return GetValue<string>("C_NUMARA"); }
            set { SetValue("C_NUMARA", value); }
        }
        #endregion

        #region UpdateCode
        public char UpdateCode
        {
            get { return GetValue<char>("UPDATE_KODU"); }
            set { SetValue("UPDATE_KODU", value); }
        }
        #endregion

        #region FXType
        public byte FXType
        {
            get { return GetValue<byte>("DOVTIP"); }
            set { SetValue("DOVTIP", value); }
        }
        #endregion

        #region FXAmount
        public double FXAmount
        {
            get { return GetValue<double>("DOVTUT"); }
            set { SetValue("DOVTUT", value); }
        }
        #endregion

        #region ReceivedPlace
        public byte ReceivedPlace
        {
            get { return GetValue<byte>("GIRILDIGIYER"); }
            set { SetValue("GIRILDIGIYER", value); }
        }
        #endregion

        #region CompanyFXType
        public byte CompanyFXType
        {
            get { return GetValue<byte>("FIRMADOVTIP"); }
            set { SetValue("FIRMADOVTIP", value); }
        }
        #endregion

        #region CompanyFXAmount
        public double CompanyFXAmount
        {
            get { return GetValue<double>("FIRMADOVTUT"); }
            set { SetValue("FIRMADOVTUT", value); }
        }
        #endregion

        #region SerialNo
        public string SerialNo
        {
            get { return GetValue<string>("CEKSERI"); }
            set { SetValue("CEKSERI", value); }
        }
        #endregion

        #region SalesManCode
        public string SalesManCode
        {
            get { return GetValue<string>("PLASIYER_KODU"); }
            set { SetValue("PLASIYER_KODU", value); }
        }
        #endregion

        #region SalesManDate
        public DateTime SalesManDate
        {
            get { return GetValue<DateTime>("PLASIYER_TARIH"); }
            set { SetValue("PLASIYER_TARIH", value); }
        }
        #endregion

        #region CustomerReportCode
        public string CustomerReportCode
        {
            get { return GetValue<string>("RAP_KOD"); }
            set { SetValue("RAP_KOD", value); }
        }
        #endregion

        #region ReceivedSlip
        public char ReceivedSlip
        {
            get { return GetValue<char>("GIRIS_BORDRO"); }
            set { SetValue("GIRIS_BORDRO", value); }
        }
        #endregion

        #region IssuedSlip
        public char IssuedSlip
        {
            get { return GetValue<char>("CIKIS_BORDRO"); }
            set { SetValue("CIKIS_BORDRO", value); }
        }
        #endregion

        #region Reserved1
        public string Reserved1
        {
            get { return GetValue<string>("YEDEK1"); }
            set { SetValue("YEDEK1", value); }
        }
        #endregion

        #region Reserved2
        public string Reserved2
        {
            get { return GetValue<string>("YEDEK2"); }
            set { SetValue("YEDEK2", value); }
        }
        #endregion

        #region Reserved3
        public double Reserved3
        {
            get { return GetValue<double>("YEDEK3"); }
            set { SetValue("YEDEK3", value); }
        }
        #endregion

        #region Reserved4
        public double Reserved4
        {
            get { return GetValue<double>("YEDEK4"); }
            set { SetValue("YEDEK4", value); }
        }
        #endregion

        #region Reserved5
        public char Reserved5
        {
            get { return GetValue<char>("YEDEK5"); }
            set { SetValue("YEDEK5", value); }
        }
        #endregion

        #region Reserved6
        public char Reserved6
        {
            get { return GetValue<char>("YEDEK6"); }
            set { SetValue("YEDEK6", value); }
        }
        #endregion

        #region Reserved7
        public byte Reserved7
        {
            get { return GetValue<byte>("YEDEK7"); }
            set { SetValue("YEDEK7", value); }
        }
        #endregion

        #region Reserved8
        public short Reserved8
        {
            get { return GetValue<short>("YEDEK8"); }
            set { SetValue("YEDEK8", value); }
        }
        #endregion

        #region Reserved9
        public int Reserved9
        {
            get { return GetValue<int>("YEDEK9"); }
            set { SetValue("YEDEK9", value); }
        }
        #endregion

        #region Reserved10
        public DateTime Reserved10
        {
            get { return GetValue<DateTime>("YEDEK10"); }
            set { SetValue("YEDEK10", value); }
        }
        #endregion

        #region ProjectCode
        public string ProjectCode
        {
            get { return GetValue<string>("PROJE_KODU"); }
            set { SetValue("PROJE_KODU", value); }
        }
        #endregion

        #region ConfirmType
        public char ConfirmType
        {
            get { return GetValue<char>("ONAYTIPI"); }
            set { SetValue("ONAYTIPI", value); }
        }
        #endregion

        #region ConfirmNumber
        public int ConfirmNumber
        {
            get { return GetValue<int>("ONAYNUM"); }
            set { SetValue("ONAYNUM", value); }
        }
        #endregion

        #region VConfirmNumber
        public int VConfirmNumber
        {
            get { return GetValue<int>("VONAYNUM"); }
            set { SetValue("VONAYNUM", value); }
        }
        #endregion

        #region VConfirmType
        public char VConfirmType
        {
            get { return GetValue<char>("VONAYTIPI"); }
            set { SetValue("VONAYTIPI", value); }
        }
        #endregion

        #region BranchOfCheck
        public string BranchOfCheck
        {
            get { return GetValue<string>("CEK_SUBE"); }
            set { SetValue("CEK_SUBE", value); }
        }
        #endregion

        #region CityOfCheck
        public string CityOfCheck
        {
            get { return GetValue<string>("CEK_IL"); }
            set { SetValue("CEK_IL", value); }
        }
        #endregion

        #region ProvinceOfCheck
        public string ProvinceOfCheck
        {
            get { return GetValue<string>("CEK_ILCE"); }
            set { SetValue("CEK_ILCE", value); }
        }
        #endregion

        #region IBANNo
        public string IBANNo
        {
            get { return GetValue<string>("IBANNO"); }
            set { SetValue("IBANNO", value); }
        }
        #endregion

        #region LastReturnDate
        /// <summary>
        /// Uses column YEDEK11, the next name after the YEDEK1–YEDEK10 columns behind Reserved1 to
        /// Reserved10.
        /// </summary>
        public DateTime LastReturnDate
        {
            get { return GetValue<DateTime>("YEDEK11"); }
            set { SetValue("YEDEK11", value); }
        }
        #endregion

        #region Description1
        public string Description1
        {
            get { return GetValue<string>("ACIKLAMA1"); }
            set { SetValue("ACIKLAMA1", value); }
        }
        #endregion

        #region Description2
        public string Description2
        {
            get { return GetValue<string>("ACIKLAMA2"); }
            set { SetValue("ACIKLAMA2", value); }
        }
        #endregion

        #region Description3
        public string Description3
        {
            get { return GetValue<string>("ACIKLAMA3"); }
            set { SetValue("ACIKLAMA3", value); }
        }
        #endregion

        #region BranchId
        public int BranchId
        {
            get { return GetValue<int>("SUBE_KODU"); }
            set { SetValue("SUBE_KODU", value); }
        }
        #endregion

        #region InsertDateTime
        public DateTime InsertDateTime
        {
            get { return GetValue<DateTime>("KAYITTARIHI"); }
            set { SetValue("KAYITTARIHI", value); }
        }
        #endregion

        #region InsertOwner
        public string InsertOwner
        {
            get { return GetValue<string>("KAYITYAPANKUL"); }
            set { SetValue("KAYITYAPANKUL", value); }
        }
        #endregion

        #region UpdateDateTime
        public DateTime UpdateDateTime
        {
            get { return GetValue<DateTime>("DUZELTMETARIHI"); }
            set { SetValue("DUZELTMETARIHI", value); }
        }
        #endregion

        #region UpdateOwner
        public string UpdateOwner
        {
            get { return GetValue<string>("DUZELTMEYAPANKUL"); }
            set { SetValue("DUZELTMEYAPANKUL", value); }
        }
        #endregion
    }
    #endregion

    #region SlipItemList
    [Serializable]
    public partial class SlipItemList<gtSlipDAL, gtItemDAL> : BLLList<SlipItem<gtItemDAL>>, ISlipItems
                        where gtSlipDAL : BordroMasBaseEDAL<gtItemDAL>
                        where gtItemDAL : CekSenBaseDAL
    {
        #region Private Variables
        [NonSerialized]
        private gtSlipDAL fSlip;
        /// <summary>
        /// This item DAL serves two roles. Its internal table is the source of every wrapper, and
        /// its current record is the one that StartNewRecord, CurrentRow and DeleteByIndex act on.
        /// </summary>
        [NonSerialized]
        private gtItemDAL fItem;
        #endregion

        #region Methods
        /// <summary>
        /// Writes into fItem's current record, so it must run after StartNewRecord. Both callers do
        /// this. The dates use local DateTime.Now, and the note number is a single space.
        /// </summary>
        private void PrepareNewItem()
        {
            fItem.CheckPromissoryNoteNumber = " ";
            fItem.DueDate = DateTime.Now;
            fItem.PaymentDate = DateTime.Now;
            fItem.Amount = 0;
            fItem.ActualEndorser = 'A';
        }
        /// <summary>
        /// Rows still contains rows marked Deleted until changes are accepted, so those rows are
        /// wrapped too. This is why SlipItem reads their Original version. Every call creates new
        /// wrapper objects: a wrapper kept from an earlier call still points at its DataRow but is
        /// no longer a member of this list.
        /// </summary>
        private void EnsureBLList()
        {
            Clear();
            foreach (DataRow row in fItem.GetInternalDataTable().Rows)
                Add(new SlipItem<gtItemDAL>(fItem, row));
        }
        /// <summary>
        /// The record gets the PrepareNewItem defaults between start and commit. Only the committed
        /// row is wrapped and appended, so it takes the last list position.
        /// </summary>
        private SlipItem<gtItemDAL> AddSlipItem()
        {
            fItem.StartNewRecord();
            PrepareNewItem();
            fItem.CommitNewRecord();
            SlipItem<gtItemDAL> item = new SlipItem<gtItemDAL>(fItem, fItem.CurrentRow);
            Add(item);
            return item;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the list straight away, so it reflects any rows already loaded in itemDAL.
        /// </summary>
        public SlipItemList(gtSlipDAL slipDAL, gtItemDAL itemDAL)
            : base()
        {
            fSlip = slipDAL;
            fItem = itemDAL;
            EnsureBLList();
        }
        #endregion

        #region DoGetDALRoot
        /// <summary>
        /// Returns the item DAL, not the slip DAL, as the root this list works on.
        /// </summary>
        protected override NECODALRoot DoGetDALRoot()
        {
            return fItem;
        }
        #endregion

        #region DoGetNewItem
        /// <summary>
        /// Returns the raw DataRow filled with defaults, not a SlipItem, and adds nothing to the
        /// list. The finally block runs after the return value has been taken, so RollBackNewRecord
        /// has already run when the caller gets the row. If PrepareNewItem throws, the rollback
        /// still runs.
        /// </summary>
        protected override object DoGetNewItem()
        {
            EnsureBLList();
            fItem.StartNewRecord();
            try
            {
                PrepareNewItem();
                return fItem.CurrentRow;
            }
            finally
            {
                fItem.RollBackNewRecord();
            }

        }
        #endregion

        #region DoGetInsertItem
        /// <summary>
        /// Unlike DoGetNewItem, this commits the record and returns a SlipItem wrapper. The rebuild
        /// comes first so that the appended item lines up with the table's last row.
        /// </summary>
        protected override object DoGetInsertItem()
        {
            EnsureBLList();
            return AddSlipItem();
        }
        #endregion

        #region DoGetUpdateItem
        /// <summary>
        /// The list is rebuilt before indexing so that activeRowIndex is matched against the
        /// table's current row order.
        /// </summary>
        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            EnsureBLList();
            return this[activeRowIndex];
        }
        #endregion

        #region DoDeleteItem
        /// <summary>
        /// The row is deleted through the DAL first, and the list is rebuilt afterwards. The order
        /// matters: the rebuild reads the table, so running it first would leave a stale wrapper.
        /// </summary>
        protected override void DoDeleteItem(int activeRowIndex)
        {
            fItem.DeleteByIndex(activeRowIndex);
            EnsureBLList();
        }
        #endregion

        #region ISlipItems
        public void EnsureBLLList()
        {
            EnsureBLList();
        }
        /// <summary>
        /// Goes through the list's Remove rather than fItem.DeleteByIndex, which DoDeleteItem uses,
        /// and no rebuild follows.
        /// </summary>
        public void RemoveItem(int activeRowIndex)
        {
            Remove(this[activeRowIndex]);
        }
        #endregion
    }
    #endregion
}
