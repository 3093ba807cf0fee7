/*
 * Contracts between the printing page and its user controls. The page loads each control from a
 * path, casts it to one of these interfaces, passes setup values through the setter methods and
 * subscribes to the OK and cancel events. Only the query and explanation OK events carry data; the
 * others are parameterless signals.
 */
namespace Dorlevel.WEB.WebForms.Common.Design
{
    #region QueryDesign
    /// <summary>
    /// The page calls SetDesignType right after loading the control, passing its design constant.
    /// </summary>
    public interface IPrintInit
    {
        void SetDesignType(int dType);
        event QueryDesignOKEvent OnQueryDesignOK;
        event QueryDesignCancelEvent OnQueryDesignCancel;
    }

    public delegate void QueryDesignOKEvent(DestInputEventArgs e);

    public delegate void QueryDesignCancelEvent();
    #endregion

    #region Explanation
    public interface IPrintExplanationInit
    {
        /// <summary>
        /// Called only when RCCoreLib.Assigned accepts the page's DesignID.
        /// </summary>
        void SetDesignID(int dID);

        event ExplanationOKEvent OnExplanationOK;
        event ExplanationCancelEvent OnExplanationCancel;
    }

    public delegate void ExplanationOKEvent(ExplanationEventArgs e);

    public delegate void ExplanationCancelEvent();
    #endregion

    #region PrintConfirm
    public interface IPrintConfirmInit
    {
        event PrintConfirmOKEvent OnPrintConfirmOK;
        event PrintConfirmCancelEvent OnPrintConfirmCancel;
        void SetPrintConfirmTitle(string pcTitle);
        void SetPrintConfirmMessage(string pcMessage);
    }

    public delegate void PrintConfirmOKEvent();

    public delegate void PrintConfirmCancelEvent();
    #endregion

    #region PrintErrorMessage
    public interface IPrintErrorInit
    {
        event PrintErrorOKEvent OnPrintErrorOK;
        void SetPrintErrorMessage(string pErrMessage);
    }

    public delegate void PrintErrorOKEvent();
    #endregion

    #region PrintDocumentBasedQuestions
    /// <summary>
    /// Optional control whose path comes from the page's DoAddControls override.
    /// </summary>
    public interface IPrintDocumentBasedQuestionsInit
    {
        event PrintDocumentBasedQuestionsOKEvent OnPrintDocumentBasedQuestionsOK;
        event PrintDocumentBasedQuestionsCancelEvent OnPrintDocumentBasedQuestionsCancel;
    }

    public delegate void PrintDocumentBasedQuestionsOKEvent();

    public delegate void PrintDocumentBasedQuestionsCancelEvent();
    #endregion
}
