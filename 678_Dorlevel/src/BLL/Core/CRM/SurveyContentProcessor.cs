/*
 * Exposes one survey content record and its option rows as business objects.
 * SurveyContentProcessor forwards its properties to a TBLCRMANKICERIKEDAL and builds a
 * ContentOptions list over that DAL's Items. The mapping attributes tie each property to a column,
 * and option columns are tagged TBLCRMANKSECENEK, a name that GetMemberObject resolves to that
 * list. ContentOptions keeps list positions in step with the option rows, so index-based deletes
 * reach both. Each ContentOption reads and writes its own DataRow, so edits land directly in the
 * table.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.CRM
{
    #region class /* SurveyContentProcessor */

    #region Map
    // Weight and OptionWeight share column AGIRLIK, as do the ONAYTIPI and ONAYNUM pairs; the
    // third argument separates them, empty for content-level properties and TBLCRMANKSECENEK for
    // option properties.
    [PropertyMappingAttribute("OptionApprovalNumber", "ONAYNUM", "TBLCRMANKSECENEK")]
    [PropertyMappingAttribute("Status", "DURUM", "")]
    [PropertyMappingAttribute("CategoryType", "KATEGORITIPI", "")]
    [PropertyMappingAttribute("OptionWeight", "AGIRLIK", "TBLCRMANKSECENEK")]
    [PropertyMappingAttribute("ContentCode", "ICERIKKODU", "")] 
    [PropertyMappingAttribute("Subject", "KONU", "")]
    [PropertyMappingAttribute("GroupCode", "GRUPKODU", "")]
    [PropertyMappingAttribute("StartDate", "BASTARIH", "")]
    [PropertyMappingAttribute("EndDate", "BITTARIH", "")]
    [PropertyMappingAttribute("OptionApprovalType", "ONAYTIPI", "TBLCRMANKSECENEK")]
    [PropertyMappingAttribute("AnswerType", "CEVAPTIPI", "")]
    [PropertyMappingAttribute("CategoryField", "KATEGORIALAN", "")]
    [PropertyMappingAttribute("Weight", "AGIRLIK", "")]
    [PropertyMappingAttribute("ApprovalType", "ONAYTIPI", "")]
    [PropertyMappingAttribute("ApprovalNumber", "ONAYNUM", "")]
    [PropertyMappingAttribute("OptionCode", "SECENEKKODU", "TBLCRMANKSECENEK")]
    [PropertyMappingAttribute("Option", "SECENEK", "TBLCRMANKSECENEK")]
    #endregion
    [Serializable()]
    public class SurveyContentProcessor : NECO.DALProcessor<TBLCRMANKICERIKEDAL>
    {
        #region Protected/Private Objects

        /// <summary>
        /// Built once in each constructor, and the ContentOptions getter always returns this same
        /// instance.
        /// </summary>
        private ContentOptions fContentOptions;

        TBLCRMANKICERIKEDAL Data
        {
            get { return fData; }
        }
        #endregion

        #region Public Objects
         public ContentOptions ContentOptions
        {
            get { return fContentOptions; }
        }
    
        #endregion
        #region Constructor
        public SurveyContentProcessor(TBLCRMANKICERIKEDAL dalObject)
            : base(dalObject)
        {
            // A record still being added when the DAL is handed in is committed before the options
            // list is built over Data.Items.
            if (dalObject.InNewRecord)
                dalObject.CommitNewRecord();
            fContentOptions = new ContentOptions(Data.Items);
        }

        public SurveyContentProcessor()
            : base(new TBLCRMANKICERIKEDAL())
        {
            // Unlike the other constructor, the new record started here is left open, not
            // committed.
            Data.StartNewRecord();
            fContentOptions = new ContentOptions(Data.Items);
        }
        #endregion

        #region Public/Internal Interfaces

        #region Map
        public string ContentCode
        {
            get { return Data.ContentCode; }
            set { Data.ContentCode = value; }
        }
        public string Subject
        {
            get { return Data.Subject; }
            set { Data.Subject = value; }
        }
        public string GroupCode
        {
            get { return Data.GroupCode; }
            set { Data.GroupCode = value; }
        }
        public DateTime StartDate
        {
            get { return Data.StartDate; }
            set { Data.StartDate = value; }
            
        }
        public DateTime EndDate
        {
            get { return Data.EndDate; }
            set { Data.EndDate = value; }

        }
        public char Status
        {
            get { return Data.InternalStatus; }
            set { Data.InternalStatus = value; }
        }
        public byte CategoryType
        {
            get { return Data.InternalCategoryType; }
            set { Data.InternalCategoryType = value; }
        }
        public byte AnswerType
        {
            get { return Data.InternalAnswerType; }
            set { Data.InternalAnswerType = value; }
        }
        public string CategoryField
        {
            get { return Data.CategoryField; }
            set { Data.CategoryField = value; }
        }
        public double Weight
        {
            get { return Data.Weight; }
            set { Data.Weight = value; }
        }
        public char ApprovalType
        {
            get { return Data.ApprovalType; }
            set { Data.ApprovalType = value; }
            
        }
        public int ApprovalNumber
        {
            get { return Data.ApprovalNumber; }
            set { Data.ApprovalNumber = value; }
           
        }
        #endregion
        #endregion

        #region Protected Interfaces
        protected override TBLCRMANKICERIKEDAL GetNewEDAL()
        {
            // The EDM is disposed when the using block ends, and only the DAL it prepared is
            // returned.
            using (DM.Core.CRM.CRMANKICERIKEDM EDM = new Dorlevel.DM.Core.CRM.CRMANKICERIKEDM())
                return EDM.PrepareNewDAL();
        }
        #endregion

        #region Override
        protected override object GetMemberObject(string memberName, object[] parentKey, System.Collections.Hashtable membersInfo)
        {
            // Option-table members resolve to the existing ContentOptions list, so mapping works
            // on the rows already loaded; any other member name goes to the base lookup.
            switch (memberName)
            {
                case "TBLCRMANKSECENEK":
                    {
                        return ContentOptions;
                    }
                default:
                    return base.GetMemberObject(memberName, parentKey, membersInfo);
            }
        }

        #endregion
    }

    #endregion
    #region class /* ContentOptions */

    [Serializable()]
    public class ContentOptions : NECO.BLLList<ContentOption>
    {

        #region Protected/Private Objects
        private TBLCRMANKSECENEKDAL fAnkSecenekDAL;
        #endregion

        #region Constructor
        public ContentOptions(TBLCRMANKSECENEKDAL secenekDAL)
            : base()
        {
            fAnkSecenekDAL = secenekDAL;
            // One item per loaded option row, in table order, so list index i addresses DAL row i.
            foreach (System.Data.DataRow dr in fAnkSecenekDAL.GetInternalDataTable().Rows)
                this.Add(new ContentOption(dr));
        }
        #endregion

        #region Override
        protected override void DoDeleteItem(int activeRowIndex)
        {
            // The DAL row is deleted before the list item at the same index is removed, so the
            // list and the table shrink together.
            fAnkSecenekDAL.DeleteByIndex(activeRowIndex);
            this.Remove(this[activeRowIndex]);
        }

        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        protected override object DoGetInsertItem()
        {
            return AddOption();
        }

        #endregion
        #region Public Interfaces
        /// <summary>
        /// Called from DoGetInsertItem: the record is started and committed, then the DAL's current
        /// row is wrapped and appended, so the list grows along with the table.
        /// </summary>
        ContentOption AddOption()
        {
            fAnkSecenekDAL.StartNewRecord();
            fAnkSecenekDAL.CommitNewRecord();

            ContentOption item = new ContentOption(fAnkSecenekDAL.CurrentRow);
            this.Add(item);
            return item;
        }
        protected override object DoGetNewItem()
        {
            fAnkSecenekDAL.StartNewRecord();
            try
            {
                // The template takes the parent content's ContentCode in ICERIKKODU; ParentDal
                // must be a TBLCRMANKICERIKEDAL, or the cast throws InvalidCastException.
                fAnkSecenekDAL.CurrentRow["ICERIKKODU"] = ((TBLCRMANKICERIKEDAL)fAnkSecenekDAL.ParentDal).ContentCode;
                return fAnkSecenekDAL.CurrentRow;
            }
            finally
            {
                // This runs after CurrentRow has been read, so the returned template is captured
                // before the new record is rolled back.
                fAnkSecenekDAL.RollBackNewRecord();
            }
        }
      
        #endregion
        protected override Dorlevel.Database.DAL.NECODALRoot DoGetDALRoot()
        {
            // This list has no DAL root of its own, so every call throws.
            throw new NotSupportedException();
        }
    }
    #endregion
    #region class /* ContentOption */

    [Serializable()]
    public class ContentOption
    {
        #region Protected/Private Objects
        /// <summary>
        /// The row from the option table itself; every setter writes straight into it.
        /// </summary>
        private System.Data.DataRow fItemRow;
        #endregion

        #region Constructor
        public ContentOption(System.Data.DataRow dr)
        {
            fItemRow = dr;
        }
        #endregion

        #region Public Interfaces
        /// <summary>
        /// Each getter casts the column value directly, so a DBNull or a value of another type
        /// throws InvalidCastException.
        /// </summary>
        public string OptionCode { get { return (string)fItemRow["SECENEKKODU"]; } set { fItemRow["SECENEKKODU"] = value; } }
        public string Option { get { return (string)fItemRow["SECENEK"]; } set { fItemRow["SECENEK"] = value; } }
        public double OptionWeight { get { return (Double)fItemRow["AGIRLIK"]; } set { fItemRow["AGIRLIK"] = value; } }
        public char OptionApprovalType { get { return (char)fItemRow["ONAYTIPI"]; } set { fItemRow["ONAYTIPI"] = value; } }
        public int OptionApprovalNumber { get { return (int)fItemRow["ONAYNUM"]; } set { fItemRow["ONAYNUM"] = value; } }

        #endregion

    }

    #endregion
}
