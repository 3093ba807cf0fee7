/*
 * Declares the error kinds a survey result check can report, with errNone for no error, and the
 * control kinds actMemo, actRadio, actChBox and actNone.
 */
using Dorlevel.BLL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.Core.CRM
{
    #region enum ErrorType
    public enum SurveyResultErrorType
    {
        errUndefinedSurveyContent, // Anket içeriği tanımlanmamış
        errWrongOrderInckeyNo, // Soru numarası yanlış sıra aralığında
        errNone
    }
    #endregion

    #region enum SurveyControlType

    public enum SurveyControlType
    {
        actMemo, actRadio, actChBox, actNone
    }
    #endregion

}
