/*
 * Maps each survey category and answer-type pair to the control class that renders it and creates
 * a new instance on request. The static constructor fills a string-keyed table once, and GetKey
 * builds the key both when registering and when looking up, so the two stay in step.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    public static class ComponentFactory
    {
        private static System.Collections.Hashtable fList;

        /// <summary>
        /// Nine entries cover the three categories and three answer types used here; the caption
        /// and text categories map to one control whatever the answer type.
        /// </summary>
        static ComponentFactory()
        {
            fList = new System.Collections.Hashtable();
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Caption, DAL.Core.CRM.ContAnswerType.Free)] = typeof(SurveyAnswerCaptionControl);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Caption, DAL.Core.CRM.ContAnswerType.MultiSel)] = typeof(SurveyAnswerCaptionControl);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Caption, DAL.Core.CRM.ContAnswerType.SingleSel)] = typeof(SurveyAnswerCaptionControl);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Question, DAL.Core.CRM.ContAnswerType.Free)] = typeof(SurveyAnswerFreeTextQuestion);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Question, DAL.Core.CRM.ContAnswerType.MultiSel)] = typeof(SurveyAnswerMultiChoiceQuestion);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Question, DAL.Core.CRM.ContAnswerType.SingleSel)] = typeof(SurveyAnswerSingleChoiceQuestion);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Text, DAL.Core.CRM.ContAnswerType.Free)] = typeof(SurveyAnswerTextControl);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Text, DAL.Core.CRM.ContAnswerType.MultiSel)] = typeof(SurveyAnswerTextControl);
            fList[GetKey(DAL.Core.CRM.ContCategoryType.Text, DAL.Core.CRM.ContAnswerType.SingleSel)] = typeof(SurveyAnswerTextControl);
        }

        /// <summary>
        /// The key is the two database values joined by an underscore.
        /// </summary>
        public static string GetKey(DAL.Core.CRM.ContCategoryType CategoryType, DAL.Core.CRM.ContAnswerType AnswerType)
        {
            return string.Format("{0}_{1}", new DAL.Core.CRM.DBContCategoryType(CategoryType).ObjectValue, new DAL.Core.CRM.DBContAnswerType(AnswerType).ObjectValue);
        }

        public static Control CreateComponent(DAL.Core.CRM.ContCategoryType CategoryType, DAL.Core.CRM.ContAnswerType AnswerType)
        {
            // The mapped type needs a public parameterless constructor; a pair missing from the
            // table yields a null type, which Activator.CreateInstance rejects with
            // ArgumentNullException.
            return (Control)Activator.CreateInstance((Type)fList[GetKey(CategoryType, AnswerType)]);
        }
    }
}
