/*
 * Extends the survey answer UI contract: it moves a CrmAnkCevapTraDAL in and out and reports
 * whether an answer was entered.
 */
using System.Web.UI;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    public interface IDualSurveyAnswer : ISurveyAnswer
    {
        void SetData(CrmAnkCevapTraDAL SurveyAnswerTraDAL);
        CrmAnkCevapTraDAL GetData();
        bool AnswerEntered();
    }
}
