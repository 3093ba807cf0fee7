/*
 * Copies survey contents for a new survey and checks option weights. GetNewContentListForInsert
 * clones each content row with its options, stamps the new survey code on it, then orders the rows
 * by sequence number. A factory maps a category and answer type pair to a validator class, which
 * caps option weights against the content row's Weight.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.DM.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CRM
{
	public class CRMANKICERIKEDM : Dorlevel.DM.Core.CRM.TBLCRMANKICERIKDM<Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL>
    {
        /// <summary>
        /// Links header rows to their option Items by ICERIKKODU, so each content row's options are
        /// reached through it.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] pCol = new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["ICERIKKODU"] };
            DataColumn[] cCol = new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["ICERIKKODU"] };
            yield return new RCDataRelation(pCol, cCol);

        }

        public Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL GetContents(SQLFilter SqlFilter)
        {
            using (SelectQueryBuilder selectQb = GetNewSelectQueryBuilder(true))
            {
                selectQb.AddFilter(SqlFilter);
                return FillBySelectQueryBuilder(selectQb);
            }
        }

        /// <summary>
        /// Pairs this manager with the validator whose hooks write survey links and cap option
        /// weights.
        /// </summary>
        override protected Database.DAL.DALBaseValidation<Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL> GetDALValidationInstance()
        {
            return new CRMANKICERIKEVALIDATOR<Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL>();
        }

        /// <summary>
        /// Produces an unsaved copy of SourceContentList for the survey NewSurveyCode. The first
        /// pass clones rows and options; the second pass sorts them by ReservedInteger1, so the
        /// result's row order follows that sequence rather than the source order.
        /// </summary>
        public Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL GetNewContentListForInsert(Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL SourceContentList, string NewSurveyCode)
        {
            Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL NewContentList = new Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL();

            SourceContentList.WhileNotEOF(delegate(NECODALRoot dalRoot)
                {
                    Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL contentListRecord = (Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL)dalRoot;
                    NewContentList.StartNewRecord();
                    NewContentList.AnswerType = contentListRecord.AnswerType;
                    NewContentList.ApprovalNumber = contentListRecord.ApprovalNumber;
                    NewContentList.ApprovalType = contentListRecord.ApprovalType;
                    NewContentList.BranchId = contentListRecord.BranchId;
                    NewContentList.CategoryField = contentListRecord.CategoryField;
                    NewContentList.CategoryType = contentListRecord.CategoryType;
                    NewContentList.ContentCode = contentListRecord.ContentCode;
                    NewContentList.EndDate = contentListRecord.EndDate;
                    NewContentList.EntityBranchId = contentListRecord.EntityBranchId;
                    NewContentList.GroupCode = contentListRecord.GroupCode;
                    NewContentList.StartDate = contentListRecord.StartDate;
                    NewContentList.Status = contentListRecord.Status;
                    NewContentList.Subject = contentListRecord.Subject;
                    NewContentList.Weight = contentListRecord.Weight;

                    // ReservedString1 carries the target survey code; the validator's after-insert
                    // hook reads it to write the survey-content link row.
                    NewContentList.ReservedString1 = NewSurveyCode;

                    NewContentList.ReservedInteger1 = contentListRecord.ReservedInteger1;

                    Dorlevel.DAL.Core.CRM.TBLCRMANKSECENEKDAL newContentOptionList = new TBLCRMANKSECENEKDAL();
                    contentListRecord.Items.WhileNotEOF(delegate(NECODALRoot sourceContentOptionAsObj)
                        {
                            TBLCRMANKSECENEKDAL contentOption = (TBLCRMANKSECENEKDAL)sourceContentOptionAsObj;
                            newContentOptionList.StartNewRecord();
                            newContentOptionList.ApprovalNumber = contentOption.ApprovalNumber;
                            newContentOptionList.ApprovalType = contentOption.ApprovalType;
                            // Option rows take the content code just copied onto the new content
                            // row, which equals the source row's code.
                            newContentOptionList.ContentCode = NewContentList.ContentCode;
                            newContentOptionList.Option = contentOption.Option;
                            newContentOptionList.OptionCode = contentOption.OptionCode;
                            newContentOptionList.Weight = contentOption.Weight;
                            newContentOptionList.CommitNewRecord();
                        }
                    );

                    // The rebuilt option DAL is stored in the ITEMS column before the content row
                    // is committed.
                    NewContentList["ITEMS"] = newContentOptionList;
                    NewContentList.CommitNewRecord();
                });

            Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL orderedContentList = new TBLCRMANKICERIKEDAL();

            // Content codes already moved to the ordered list. Each pass skips them, which marks
            // them as removed in this selection sort.
            List<string> addedContentCodeList = new List<string>();

            // There is one pass per record. Each pass scans all rows and picks the unselected row
            // with the smallest ReservedInteger1.
            for (int i = 0; i < NewContentList.RecordCount; i++)
            {
                int recordPositionForMinSequence = 0;

                int minSequence = int.MaxValue;
                bool recordPositionFound = false;
                NewContentList.WhileNotEOF(delegate(NECODALRoot dalRoot)
                {
                    Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL contentListRecord = (Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL)dalRoot;
                    // Because the test is <=, a tie goes to the last matching row in scan order.
                    // Example: sequences A=3, B=1, C=1 give C first, then B, then A.
                    if (contentListRecord.ReservedInteger1 <= minSequence && !RCCoreLib.isInList
                            (contentListRecord.ContentCode, addedContentCodeList.ToArray()))
                    {
                        minSequence = contentListRecord.ReservedInteger1;
                        recordPositionForMinSequence = contentListRecord.RecordPosition;
                        recordPositionFound = true;
                    }
                });

                // No row is found when every remaining row shares a content code that was already
                // added. Rows with a repeated ContentCode therefore appear only once, and the
                // result can be shorter than NewContentList.
                if (recordPositionFound)
                {
                    NewContentList.MoveTo(recordPositionForMinSequence);
                    orderedContentList.StartNewRecord();
                    // The whole row, including the ITEMS option DAL, is copied as an item array.
                    orderedContentList.CurrentRow.ItemArray = NewContentList.GetItemArray();
                    orderedContentList.CommitNewRecord();
                    addedContentCodeList.Add(NewContentList.ContentCode);
                }
            }

            return orderedContentList;

        }

    }

    /// <summary>
    /// Maps a content's category and answer type to the validator class that adjusts its option
    /// weights; only the two pairs registered in the static constructor have entries.
    /// </summary>
    public static class SurveyContentDataValidatorFactory
    {
        static System.Collections.Hashtable fList;


        static SurveyContentDataValidatorFactory()
        {
            fList = new System.Collections.Hashtable();
            fList[GetKey(Dorlevel.DAL.Core.CRM.ContCategoryType.Question, Dorlevel.DAL.Core.CRM.ContAnswerType.MultiSel)] = typeof(MultiChoiceContentValidator);
            fList[GetKey(Dorlevel.DAL.Core.CRM.ContCategoryType.Question, Dorlevel.DAL.Core.CRM.ContAnswerType.SingleSel)] = typeof(SingleChoiceContentValidator);
        }

		/// <summary>
		/// Builds the key as "{category}_{answer}" from the database values of the two enum
		/// wrappers, so the same pair always gives the same key.
		/// </summary>
		public static string GetKey(Dorlevel.DAL.Core.CRM.ContCategoryType CategoryType, Dorlevel.DAL.Core.CRM.ContAnswerType AnswerType)
		{
			return string.Format("{0}_{1}", new DBContCategoryType(CategoryType).ObjectValue, new DBContAnswerType(AnswerType).ObjectValue);
		}

        /// <summary>
        /// Returns the registered validator, built with DalObject as its constructor argument. For
        /// an unregistered pair it returns the base validator, whose Validate does nothing.
        /// </summary>
        public static SurveyContentDataBaseValidator Create(Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL DalObject)
        {
            if (RCCoreLib.Assigned(fList[GetKey(DalObject.CategoryType,DalObject.AnswerType)]))
                return (SurveyContentDataBaseValidator)Activator.CreateInstance((Type)fList[GetKey(DalObject.CategoryType,DalObject.AnswerType)], new object[] { DalObject });
            else
                return new SurveyContentDataBaseValidator(DalObject);

        }
        

    }

    public class SurveyContentDataBaseValidator
    {
        protected Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL contentInfoEDAL;
        public SurveyContentDataBaseValidator(Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL DalObject)
        {
            contentInfoEDAL = DalObject;
        }

        virtual public void Validate()
        {
                               
        }
                
    }

    /// <summary>
    /// Caps multiple-choice options so that their weights together never exceed the content row's
    /// Weight.
    /// </summary>
    public class MultiChoiceContentValidator : SurveyContentDataBaseValidator
    {
        public MultiChoiceContentValidator(Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL DalObject):base(DalObject){}

        override public void Validate()
        {
            base.Validate();
            double totalWeight = 0;

            //secılen secenegın component wız dakı weıghtının ınventorydakı en yuksek ozelık degerının ustune cıkarsa 
            //yazılacak weıght degerı burada set edılır.
            
            contentInfoEDAL.Items.WhileNotEOF(delegate(NECODALRoot dalRoot)
            {
                // Rows marked deleted are skipped, so they are neither changed nor counted toward
                // the total.
                if (dalRoot.RowState != DataRowState.Deleted)
                {
                    Dorlevel.DAL.Core.CRM.TBLCRMANKSECENEKDAL dalObject = dalRoot as Dorlevel.DAL.Core.CRM.TBLCRMANKSECENEKDAL;
                    // Each option keeps at most what is left of the content Weight. Example:
                    // Weight 10 with options 4, 5, 3 gives 4 (10 left), then 5 (6 left), then 1 (1
                    // left), for a total of 10.
                    dalObject.Weight = Math.Min(Math.Max(0, contentInfoEDAL.Weight - totalWeight), dalObject.Weight);
                    totalWeight += dalObject.Weight;
                }
            });
        }
    }

    public class SingleChoiceContentValidator : SurveyContentDataBaseValidator
    {
        public SingleChoiceContentValidator(Dorlevel.DAL.Core.CRM.TBLCRMANKICERIKEDAL DalObject) : base(DalObject) { }

        override public void Validate()
        {
            base.Validate();
            contentInfoEDAL.Items.WhileNotEOF(delegate(NECODALRoot dalRoot)
            {
                if (dalRoot.RowState != DataRowState.Deleted)
                {
                    Dorlevel.DAL.Core.CRM.TBLCRMANKSECENEKDAL dalObject = dalRoot as Dorlevel.DAL.Core.CRM.TBLCRMANKSECENEKDAL;
                    // Each live option is limited to the content Weight on its own, with no
                    // running total. For Weight 10, options 12 and 7 become 10 and 7.
                    dalObject.Weight = Math.Min(contentInfoEDAL.Weight, dalObject.Weight);
                }
            });

        }

        
    }

}
