/*
 * Holds the format that builds survey answer component ids; an argument of 7 gives "SA_7".
 */
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey {
    public static class SurveyAnswerConstants {
        public static readonly string CNS_SURVEYANSWER_COMPONENTID_FORMAT = "SA_{0}";
    }
}
