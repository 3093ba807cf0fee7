using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Whether a survey content has an option list: only questions answered by choosing (single or multiple
    /// selection); a free answer has no options.
    /// </summary>
    public static class OptionListVisibleFactory
    {
        public static bool GetVisibility(ContCategoryType categoryType, ContAnswerType answerType)
        {
            return AnswerTypeVisibleFactory.GetVisiblity(categoryType) && answerType != ContAnswerType.Free;
        }
    }
}
