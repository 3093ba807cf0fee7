/*
 * Maps a survey definition record to its database columns through PropertyMapping attributes and
 * exposes its detail rows through a CRMSurveyDefContents collection. CRMSurveyDefContent wraps one
 * DataRow with typed accessors. Attributes naming table "TBLCRMANK" point at the detail rows.
 * GetMemberObject returns CRMSurveyDefContents for that member name so the base processor can
 * reach them, and passes any other name to the base class.
 */
using System;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.CRM;
using System.Data;
using System.Collections;
using Dorlevel.DM.Core.Common;
using Dorlevel.DAL;
using Dorlevel.Core;

namespace Dorlevel.BLL.Core.CRM
{
    /// <summary>
    /// Entries with an empty table name map to the main record. ONAYNUM and ONAYTIPI each appear
    /// twice: once for the main record and once for the TBLCRMANK rows.
    /// </summary>
    [PropertyMapping("SurveyCode", "ANKETKODU", "")]
    [PropertyMapping("ContentWorkPlaceApprovalID", "ONAYNUM", "TBLCRMANK")]
    [PropertyMapping("SurveySubject", "KONU", "")]
    [PropertyMapping("GroupCode", "GRUPKODU", "")]
    [PropertyMapping("BeginDate", "BASTARIH", "")]
    [PropertyMapping("EndDate", "BITTARIH", "")]
    [PropertyMapping("Explanation", "ACIKLAMA", "")]
    [PropertyMapping("Status", "DURUM", "")]
    [PropertyMapping("EnetsisUsage", "WEBKULLANIM", "")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "")]
    [PropertyMapping("SurveyHtmlTitle", "ANKETHTMLBASLIK", "")]
    [PropertyMapping("WorkPlaceApprovalType", "ONAYTIPI", "")]
    [PropertyMapping("WorkPlaceApprovalID", "ONAYNUM", "")]
    [PropertyMapping("ContentCode", "ICERIKKODU", "TBLCRMANK")]
    [PropertyMapping("SeqNo", "SIRANO", "TBLCRMANK")]
	[PropertyMapping("ContentWorkPlaceApprovalType", "ONAYTIPI", "TBLCRMANK")]
    
	[Serializable]
	public class CRMSurveyDefBLL : DALProcessor<CRMSurveyDefEDAL>
	{
        private CRMSurveyDefContents fCRMSurveyDefContents;

        public CRMSurveyDefContents CRMSurveyDefContents
		{
            get { return fCRMSurveyDefContents; }
		}

        protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
            switch (memberName)
            {
                case "TBLCRMANK": return CRMSurveyDefContents;
                default: return base.GetMemberObject(memberName, parentKey, membersInfo);
            }
        }

        /// <summary>
        /// Gives the base processor a new, empty CRMSurveyDefEDAL whenever it asks for one.
        /// </summary>
        protected override CRMSurveyDefEDAL GetNewEDAL()
        {
            return new CRMSurveyDefEDAL();
        }
    }

    [Serializable]
    public class CRMSurveyDefContent
    {
        private DataRow fItemRow;

        /// <summary>
        /// Keeps a reference to the row itself, so setters write straight into it and getters see
        /// later changes made to the row elsewhere.
        /// </summary>
        public CRMSurveyDefContent(DataRow dr)
        {
            fItemRow = dr;
        }

        public string ContentCode
        {
            // The cast has no DBNull check, so a null cell makes the getter throw
            // InvalidCastException.
            get { return (string)fItemRow["ICERIKKODU"]; }
            set { fItemRow["ICERIKKODU"] = value; }
        }
        public string SeqNo
        {
            get { return (string)fItemRow["SIRANO"]; }
            set { fItemRow["SIRANO"] = value; }
        }
        public string ContentWorkPlaceApprovalType
        {
            get { return (string)fItemRow["ONAYTIPI"]; }
            set { fItemRow["ONAYTIPI"] = value; }
        }
        public int ContentWorkPlaceApprovalID
        {
            // ONAYNUM must hold a boxed int; any other numeric type makes the unboxing cast throw.
            get { return (int)fItemRow["ONAYNUM"]; }
            set { fItemRow["ONAYNUM"] = value; }
        }
    }
}
