using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Whether a survey content of the given category asks for an answer type: only questions do; captions and
    /// texts have no answer.
    /// </summary>
    public static class AnswerTypeVisibleFactory
    {
        public static bool GetVisiblity(ContCategoryType categoryType)
        {
            return categoryType == ContCategoryType.Question;
        }
    }
}
