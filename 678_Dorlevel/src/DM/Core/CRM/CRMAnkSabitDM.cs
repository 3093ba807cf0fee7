/*
 * Copies a survey definition under a new code. It loads the source header by primary key and
 * inserts a new header carrying the source's fields. It then collects the content codes from the
 * source's ordered content list and loads those content rows. Each row gets the matching source
 * sequence number and a freshly generated content code, and the prepared list is inserted for the
 * destination survey. The class also provides an insert helper for an already built header and two
 * private factories. Each factory returns a new record in new-record state, created inside a data
 * center scope.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.BLL;
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Catalog;
using Dorlevel.DM.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages.Globals;
using Dorlevel.DM.Core.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages;



using RCFRBridge;


namespace Dorlevel.DM.Core.CRM
{
	public class CRMAnkSabitDM : Dorlevel.DM.Core.CRM.TBLCRMAnkSabitDM<Dorlevel.DAL.Core.CRM.CRMANKSABITDAL>
	{ 




        /// <summary>
        /// Copies the specified survey definition with all its contents to a new survey with the new Survey Code.
        /// </summary>
        /// <param name="srcSurCode">Source survey code.</param>
        /// <param name="destSurCode">New survey code.</param>
        /// <returns>The SurveyCode of the new survey.</returns>
        public string CopySurveyDefWithContentsViaCode(string srcSurCode, string destSurCode)
        { 
            CRMANKSABITDAL destSurvey = new CRMANKSABITDAL();

            using (CRMANKDM crmAnkDM = new CRMANKDM())
            using (CRMANKICERIKEDM contentEDM = new CRMANKICERIKEDM())
            { 

                // Set before any content call, so GetContents, code generation and Insert on
                // contentEDM all run with its default transaction scope turned off.
                contentEDM.DisableDefaultTransactionScope = true;

                //Assert survey code.
                CRMANKSABITDAL srcSurvey = fillByPKValues(srcSurCode);
                // When the source is missing, the method returns the literal text
                // SurveyCodeNotFound instead of a code. Nothing has been inserted at that point,
                // so callers must compare against this string.
                if (RCCoreLib.NotAssigned(srcSurvey.SurveyCode))
                {
                    return "SurveyCodeNotFound";
                }

                //Copy Survey
                destSurvey.StartNewRecord();
                destSurvey.SurveyCode = destSurCode;
                destSurvey.SurveySubject = srcSurvey.SurveySubject;
                destSurvey.GroupCode = srcSurvey.GroupCode;
                destSurvey.BeginDate = srcSurvey.BeginDate;
                destSurvey.EndDate = srcSurvey.EndDate;
                destSurvey.Explanation = srcSurvey.Explanation;
                destSurvey.Status = srcSurvey.Status;
                destSurvey.EDorlevelUsageAsBool = srcSurvey.EDorlevelUsageAsBool;
                // The project code is copied only when assigned; otherwise the new header keeps
                // whatever StartNewRecord gave it.
                if(RCCoreLib.Assigned(srcSurvey.ProjectCode))
                    destSurvey.ProjectCode = srcSurvey.ProjectCode;
                destSurvey.SurveyHtmlTitle = srcSurvey.SurveyHtmlTitle;
                destSurvey.WorkPlaceApprovalType = srcSurvey.WorkPlaceApprovalType;
                destSurvey.WorkPlaceApprovalID = srcSurvey.WorkPlaceApprovalID;
                destSurvey.EntityBranchId = srcSurvey.EntityBranchId;
                destSurvey.CommitNewRecord();
                // The header is inserted before any contents, whether or not the source has
                // contents.
                Insert(destSurvey);

                //Copy Survey Contents metadata.
                CRMANKDAL sourceSurveyContentList = crmAnkDM.GetOrderedSurveyContents(srcSurCode);

                // The codes feed the IN filter below. An empty list means the source has no
                // contents, so only the header is copied.
                List<string> contentCodeFilter = new List<string>();
                sourceSurveyContentList.WhileNotEOF(delegate(NECODALRoot dalRoot)
                {
                    CRMANKDAL srcContent = dalRoot as CRMANKDAL;
                    contentCodeFilter.Add(srcContent.ContentCode);
                });

                if (contentCodeFilter.Count > 0)
                {
                    TBLCRMANKICERIKEDAL contents = contentEDM.GetContents(new Dorlevel.Database.SQLQuery.SQLInCondition("ICERIKKODU", contentCodeFilter.ToArray()));

                    //Copy Survey Contents.
                    string baseContentCode = contentEDM.GetNewContentCode();

                    contents.WhileNotEOF(delegate(NECODALRoot dalRoot)
                    {
                        TBLCRMANKICERIKEDAL contentToCopy = dalRoot as TBLCRMANKICERIKEDAL;

                        // For each loaded content the whole source list is scanned again, matching
                        // codes case-insensitively. If several entries match, the last one's SeqNo
                        // remains; if none match, ReservedInteger1 stays unchanged.
                        sourceSurveyContentList.WhileNotEOF(delegate(NECODALRoot innerDalRoot)
                        {
                            CRMANKDAL srcContent = innerDalRoot as CRMANKDAL;
                            if (srcContent.ContentCode.Equals(contentToCopy.ContentCode, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Store first the source sequence number to assign
                                // the new content's parent(question) code later.
                                contentToCopy.ReservedInteger1 = srcContent.SeqNo;
                            }
                        });

                        // Assign the new contentCode
                        contentToCopy.ContentCode = baseContentCode;
                        // Codes are handed out in sequence from one base: three contents get base,
                        // then IncreaseContentCode(base), then IncreaseContentCode of that. They
                        // follow the order in which the contents are iterated.
                        baseContentCode = contentEDM.IncreaseContentCode(baseContentCode);
                    });

                    // Inserts the list built from the renumbered rows for destSurCode in a single
                    // call.
                    contentEDM.Insert(contentEDM.GetNewContentListForInsert(contents, destSurCode));
                }
            }

            // Returns the code stored on the new header, which was set from destSurCode.
            return destSurvey.SurveyCode;

        }

      

        /// <summary>
        /// Saves (inserts) the copied survey defiition to database 
        /// </summary>
        public void SaveCopiedSurveyDefiniton(TBLCRMANKSABITDAL ankDal) 
        { 

            // Inserts ankDal as given through a short-lived generic data manager that is disposed
            // after the insert.
            using (TBLCRMAnkSabitDM<TBLCRMANKSABITDAL> tblCrmAnkSabitDM = new TBLCRMAnkSabitDM<TBLCRMANKSABITDAL>())
            
                tblCrmAnkSabitDM.Insert(ankDal);
        }

       

        private TBLCRMANKSABITDAL CreateNewCRMAnkSabitDAL()
        {

            // The data center instance lives only while the record is created and is disposed
            // before the record is returned.
            using (DataCenterFactory.CreateInstance())
            {

                TBLCRMANKSABITDAL crmAnkSabitDal = new TBLCRMANKSABITDAL();
                // The record is returned still in new-record state, so the caller fills it and
                // calls CommitNewRecord before inserting.
                crmAnkSabitDal.StartNewRecord();

                return crmAnkSabitDal;
            }


        }

        private TBLCRMANKDAL CreateNewCRMAnkDAL()
        {

            using (DataCenterFactory.CreateInstance())
            {

                TBLCRMANKDAL crmAnkDal = new TBLCRMANKDAL();
                // Same pattern as the header factory: a started record returned for the caller to
                // fill and commit.
                crmAnkDal.StartNewRecord();

                return crmAnkDal;
            }


        }

    } 
}
