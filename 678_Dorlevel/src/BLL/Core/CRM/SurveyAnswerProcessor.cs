/*
 * Wraps a survey answer master record and its answer rows for the business layer.
 * SurveyAnswerProcessor exposes the master's participant fields through the DAL held by its base
 * class. The first time SurveyAnswers is read, it builds a list over the master's Answers DAL.
 * SurveyAnswers holds one SurveyAnswer for each row of that DAL's internal table, and its
 * overrides turn list operations (new, insert, delete) into DAL record calls. SurveyAnswer reads
 * and writes the columns of a single DataRow. The mapping attributes tie property names to column
 * names, and "CRMANKCEVAPTRA" names the answers member that GetMemberObject resolves to the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.CRM
{
    /// <summary>
    /// Is Logic Katmanı anket cevap sınıfı.
    /// </summary>
    [PropertyMappingAttribute("InternalParticipationType", "KATILIMCITIPI", "")]	
	[PropertyMappingAttribute("ParticipationDate", "TARIH", "")]	
	[PropertyMappingAttribute("MasterSurveyInckeyNo", "ANKCEVMASINCKEYNO", "CRMANKCEVAPTRA")]	
	[PropertyMappingAttribute("AnswerInckeyNo", "INCKEYNO", "CRMANKCEVAPTRA")]	
	[PropertyMappingAttribute("ParticipantCustomerCode", "KATCARIKODU", "")]	
	[PropertyMappingAttribute("ParticipantBranchCode", "KATSUBE_KODU", "")]	
	[PropertyMappingAttribute("ParticipantUserNo", "KATKULLANICI_NO", "")]	
	[PropertyMappingAttribute("ParticipationInckeyNo", "INCKEYNO", "")]	
	[PropertyMappingAttribute("SurveyCode", "ANKETKODU", "")]	
	[PropertyMappingAttribute("ContentCode", "ICERIKKODU", "CRMANKCEVAPTRA")]	
	[PropertyMappingAttribute("SelectionCode", "SECENEKKODU", "CRMANKCEVAPTRA")]	
	[PropertyMappingAttribute("AnswerText", "CEVAP", "CRMANKCEVAPTRA")]	
	[PropertyMappingAttribute("AnswerWeighing", "AGIRLIK", "CRMANKCEVAPTRA")]	
	[Serializable]
	public class SurveyAnswerProcessor : DALProcessor<CrmAnkCevapMasEDAL> {
        /// <summary>
        /// Marked NonSerialized, so it is not carried through serialization; the SurveyAnswers
        /// getter builds it again once NotAssigned reports it unset.
        /// </summary>
        [NonSerialized] private SurveyAnswers fSurveyAnswers;

        /// <summary>
        /// Sınıfta kullanılan iç nesnelerin özellikleri
        /// </summary>
        public SurveyAnswers SurveyAnswers {
          get {
                if (RCCoreLib.NotAssigned(fSurveyAnswers)) {
                    // The list is filled from the answer rows that exist at this moment, so it
                    // reflects Data.Answers only as of its first read.
                    fSurveyAnswers = new SurveyAnswers(Data.Answers, Data);
                }
                return fSurveyAnswers;
            }
        }

        private CrmAnkCevapMasEDAL Data {
            get { return fData; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SurveyAnswerProcessor() : base(new CrmAnkCevapMasEDAL()) {
            // Only an empty DAL gets a committed starting record, defaulting to Account
            // participation and the current time; a DAL that already holds data is left as it is.
            if (Data.IsEmpty)
            {
                Data.StartNewRecord();

                Data.ParticipationType = ParticipationType.Account;
                Data.ParticipationDate = DateTime.Now;
                Data.CommitNewRecord();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SurveyAnswerProcessor(CrmAnkCevapMasEDAL dal) : base(dal) {
            // A DAL still in new-record mode is committed here, so the processor never works on a
            // pending record.
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
            }
        }

        /// <summary>
        /// Anket kodu
        /// </summary>
        public string SurveyCode
        {
            get { return Data.SurveyCode; }
            set { Data.SurveyCode = value; }
        }

        /// <summary>
        /// Kurum içindeki katılımcı ise katılımcı tipi
        /// </summary>
        public char InternalParticipationType
        {
            get { return Data.InternalParticipationType; }
            set { Data.InternalParticipationType = value; }
        }

        /// <summary>
        /// Müşteri ise müşterinin cari kodu
        /// </summary>
        public string ParticipantCustomerCode
        {
            get { return Data.ParticipantCustomerCode; }
            set { Data.ParticipantCustomerCode = value; }
        }

        /// <summary>
        /// Kullanıcı ise kullanıcının ait olduğu kurum şubesi
        /// </summary>
        public short ParticipantBranchCode
        {
            get { return Data.ParticipantBranchCode; }
            set { Data.ParticipantBranchCode = value; }
        }

        /// <summary>
        /// Kullanıcı ise katılımcı kullanıcı numarası
        /// </summary>
        public short ParticipantUserNo
        {
            get { return Data.ParticipantUserNo; }
            set { Data.ParticipantUserNo = value; }
        }

        /// <summary>
        /// Anketin yapıldığı kaydın incKeyNo ’su
        /// </summary>
        public int ParticipationInckeyNo
        {
            // The attribute maps this to the master's INCKEYNO column, unlike AnswerInckeyNo,
            // which maps to the same column name on CRMANKCEVAPTRA.
            get { return Data.InckeyNo; }
            set { Data.InckeyNo = value; }
        }

        /// <summary>
        /// Anket tarihi
        /// </summary>
        public DateTime ParticipationDate
        {
            get { return Data.ParticipationDate; }
            set { Data.ParticipationDate = value; }
        }

        protected override CrmAnkCevapMasEDAL GetNewEDAL() {
            return new CrmAnkCevapMasEDAL();
        }

        protected override Object GetMemberObject(String memberName, Object[] parentKey, Hashtable membersInfo) {
            switch (memberName)
            {
                // This member name matches the third attribute argument used for the answer
                // properties, so those mappings resolve to the SurveyAnswers list; any other name
                // is handled by the base class.
                case "CRMANKCEVAPTRA":
                    return SurveyAnswers;
            }

            return base.GetMemberObject(memberName, parentKey, membersInfo);
        }

        public void DeleteAllAnswers()
        {
            SurveyAnswers.DeleteAllAnswers();
        }

        /// <summary>
        /// Resets the participant fields to the same defaults the parameterless constructor uses
        /// and deletes every answer. SurveyCode, InternalParticipationType and
        /// ParticipationInckeyNo are left unchanged.
        /// </summary>
        public void ClearData()
        {
            Data.ParticipationType = ParticipationType.Account;
            Data.ParticipantCustomerCode = null;
            Data.ParticipantUserNo = 0;
            Data.ParticipationDate = DateTime.Now;
            Data.ParticipantBranchCode = 0;

            DeleteAllAnswers();
        }
    }

    [Serializable]
    public class SurveyAnswers : BLLList<SurveyAnswer>
    {
        /// <summary>
        /// Wraps each row in table order, so a list index equals a row index in the DAL table;
        /// DoDeleteItem depends on that alignment.
        /// </summary>
        public SurveyAnswers(CrmAnkCevapTraDAL answerTraDal, CrmAnkCevapMasEDAL ankCevapMasEDAL)
        {
            fAnswerTraDAL = answerTraDal;
            fAnkCevapMasEDAL = ankCevapMasEDAL;

            foreach (DataRow dr in fAnswerTraDAL.GetInternalDataTable().Rows)
            {
                Add(new SurveyAnswer(fAnswerTraDAL, dr));
            }
        }

        #region IList Implementation

        /// <summary>
        /// Aktif index'e gore kaydin BLL referansini doner.
        /// </summary>
        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        /// <summary>
        /// Yeni kayit ekleme isleminin gerceklesmesini saglar. Ekleme islemi baslatilir fakat
        /// eklenen kayit DB'ye yazilmaz (DALRoot.InNewRecord = true olarak birakilir).
        /// Boylece eklenen kayit iptal edilebilir (Iptal DALRoot.RollBackNewRecord cagirilir).
        /// Eklenen kayit DALRoot.CommitNewRecord ile onaylanabilir.
        /// </summary>
        protected override object DoGetNewItem()
        {
            // The return expression is evaluated before the finally block runs. The caller
            // therefore receives the row that was current while the new record was open, and
            // RollBackNewRecord has already been called by the time this method returns.
            fAnswerTraDAL.StartNewRecord();
            try
            {
                return fAnswerTraDAL.CurrentRow;
            }
            finally
            {
                fAnswerTraDAL.RollBackNewRecord();
            }
        }

        /// <summary>
        /// Kayit silme islemini gerceklestirir.
        /// </summary>
        protected override void DoDeleteItem(int activeRowIndex)
        {
            // The DAL row is deleted first. this[activeRowIndex] still reads the list entry at
            // that index, because the list itself has not yet changed.
            fAnswerTraDAL.DeleteByIndex(activeRowIndex);
            Remove(this[activeRowIndex]);
        }

        /// <summary>
        /// Insert edilecek kayda ilk ekleme olacagi icin new record baslatmaz direkt kaydi
        /// insert eder ve iliskilerin kurulmakilmasini saglar.
        /// </summary>
        protected override object DoGetInsertItem()
        {
            // Starting and then committing at once means the row is already committed when it is
            // wrapped; the new SurveyAnswer is appended at the end of the list.
            fAnswerTraDAL.StartNewRecord();
            fAnswerTraDAL.CommitNewRecord();

            SurveyAnswer survey;
            Add(survey = new SurveyAnswer(fAnswerTraDAL, fAnswerTraDAL.CurrentRow));
            return survey;
        }

        /// <summary>
        /// The answer DAL, not the master, is the record root for this list's operations.
        /// </summary>
        protected override NECODALRoot DoGetDALRoot()
        {
            return fAnswerTraDAL;
        }

        #endregion

        private CrmAnkCevapTraDAL fAnswerTraDAL;
        private CrmAnkCevapMasEDAL fAnkCevapMasEDAL;

        public void DeleteAllAnswers()
        {
            // Deletes the records in the DAL and then empties the list with a predicate that
            // matches every entry, so both stay in step at zero items.
            fAnswerTraDAL.DeleteAllRecords();
            RemoveAll(s => true);
        }
    }

    [Serializable]
    public class SurveyAnswer
    {
        private CrmAnkCevapTraDAL fAnkCevapTraDAL;

        /// <summary>
        /// Every column property below reads and writes through this row, so changes go straight
        /// into the DAL's DataTable.
        /// </summary>
        public DataRow fItemRow
        {
            get { return fRow; }
        }

        public SurveyAnswer(CrmAnkCevapTraDAL ankCevapTraDAL, DataRow dr)
        {
            fAnkCevapTraDAL = ankCevapTraDAL;
            fRow = dr;
        }

        private DataRow fRow;

        public int MasterSurveyInckeyNo
        {
            // The casts unbox directly, so a DBNull value in the column throws
            // InvalidCastException instead of returning a default.
            get { return (int) fItemRow["ANKCEVMASINCKEYNO"]; }
            set { fItemRow["ANKCEVMASINCKEYNO"] = value; }
        }

        public string ContentCode
        {
            get { return (string) fItemRow["ICERIKKODU"]; }
            set { fItemRow["ICERIKKODU"] = value; }
        }

        public string SelectionCode
        {
            get { return (string) fItemRow["SECENEKKODU"]; }
            set { fItemRow["SECENEKKODU"] = value; }
        }

        public string AnswerText
        {
            get { return (string) fItemRow["CEVAP"]; }
            set { fItemRow["CEVAP"] = value; }
        }

        public double AnswerWeighing
        {
            // Unboxing to double requires the column to store a double; a column of any other
            // numeric type makes the cast throw.
            get { return (double) fItemRow["AGIRLIK"]; }
            set { fItemRow["AGIRLIK"] = value; }
        }

        public int AnswerInckeyNo
        {
            get { return (int) fItemRow["INCKEYNO"]; }
            set { fItemRow["INCKEYNO"] = value; }
        }
    }
}
