using System;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.Core.CRM
{
	/// <summary>
	/// Summary description for CRMSurveyResultBLL.
	/// </summary>
	public class CRMSurveyResultBLL : DRAVEVIA
	{
		private CrmAnkCevapTraDAL fSurveyAnswerTraObj;		//anket dalı
        private string fControlId;							//kontrolün Windows-Form Id'si
        private SurveyControlType fControlType;				//kontrolün tipi
        private string fCaption;							//anket cevabı için kullanılan kontrolün açıklama değeri
        private SurveyResultErrorType fSurveyResultError;	//hata değeri

        /// <summary>
        /// Starts with no error and a fresh empty answer line, so ControlSurveyResultRecord has an
        /// object to check.
        /// </summary>
        public CRMSurveyResultBLL()
        {
            fSurveyResultError = SurveyResultErrorType.errNone;
            ClearSurveyResult();
        }

        public CRMSurveyResultBLL(CrmAnkCevapTraDAL AnkCevTraDal, String ctrlId, SurveyControlType ctrlType, String caption)
        {
            fSurveyResultError = SurveyResultErrorType.errNone;
            ClearSurveyResult();
            fSurveyAnswerTraObj = AnkCevTraDal;
            fControlId = ctrlId;
            fControlType = ctrlType;
            fCaption = caption;
        }

		/// <summary>
		/// Ankete ait sorulara ait cevapların olduğu nesne
		/// </summary>
		public CrmAnkCevapTraDAL SurveyAnswerTraObj
		{
			get
			{
				return fSurveyAnswerTraObj;
			}
			set
			{
				fSurveyAnswerTraObj = value;
			}
		}

        /// <summary>
        /// Anket tarafından cevap olarak kaydedilen kontrolün Windows-Form Id'si
        /// </summary>
        public String ControlId
        {
            get { return fControlId; }
            set { fControlId = value; }
        }

        /// <summary>
        /// Anket tarafından cevap olarak kaydedilen kontrolün tipi
        /// </summary>
        public SurveyControlType ControlType
        {
            get { return fControlType; }
            set { fControlType = value; }
        }

        /// <summary>
        /// Anket tarafından cevap olarak kaydedilen kontrole verilen açıklama
        /// </summary>
        public String Caption
        {
            get { return fCaption; }
            set { fCaption = value; }
        }

        /// <summary>
        /// Hata durumu değeri
        /// </summary>
        public SurveyResultErrorType SurveyResultError
        {
            get { return fSurveyResultError; }
            set { fSurveyResultError = value; }
        }

        /// <summary>
        /// Both checks run and neither resets the error, so a passing record keeps any earlier
        /// error, and when both checks fail the content error wins. ContentCode must not be null.
        /// </summary>
        public void ControlSurveyResultRecord()
        {
            if (fSurveyAnswerTraObj.SurveyAnswerMasInckeyNo < 0)
            {
                fSurveyResultError = SurveyResultErrorType.errWrongOrderInckeyNo;
            }

            if (fSurveyAnswerTraObj.ContentCode.Equals(String.Empty))
            {
                fSurveyResultError = SurveyResultErrorType.errUndefinedSurveyContent;
            }
        }

        /// <summary>
        /// Resets the control and the answer line only; Caption and SurveyResultError keep their
        /// values.
        /// </summary>
        public void ClearSurveyResult()
        {
            fControlType = SurveyControlType.actNone;
            fControlId = "";
            fSurveyAnswerTraObj = new CrmAnkCevapTraDAL();
        }
	}
}
