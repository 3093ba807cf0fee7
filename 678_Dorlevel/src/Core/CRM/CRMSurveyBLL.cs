using System;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Common;

namespace Dorlevel.Core.CRM
{
	/// <summary>
	/// Summary description for CRMSurveyBLL.	
	/// </summary>
	public class CRMSurveyBLL : DRAVEVIA
	{
        /// <summary>
        /// Plain holder: nothing here loads or saves these objects, and they stay null, null and
        /// false until set.
        /// </summary>
        private CrmAnkCevapMasDAL fSurveyAnswerMasObj;
        private CrmAnkCevapTraDAL fSurveyAnswersObj;
        private Boolean fIsCustomer;

        /// <summary>
        /// Ankete ait açıklamaların olduğu nesne
        /// </summary>
        public CrmAnkCevapMasDAL SurveyAnswerMasObj
        {
            get { return fSurveyAnswerMasObj; }
            set { fSurveyAnswerMasObj = value; }
        }

        /// <summary>
        /// Anketteki sorulara verilen cevapların olduğu nesne
        /// </summary>
        public CrmAnkCevapTraDAL SurveyAnswersObj
        {
            get
            {
                return fSurveyAnswersObj;
            }
            set
            {
                fSurveyAnswersObj = value;
            }
        }

        /// <summary>
        /// Gerekli durumlarda anketin müşteriye mi çözdürüleceğini söyleyen property
        /// </summary>
        public Boolean IsCustomer
        {
            get { return fIsCustomer; }
            set { fIsCustomer = value; }
        }

	}
}
