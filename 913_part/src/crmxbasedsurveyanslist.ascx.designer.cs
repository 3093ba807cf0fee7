using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

public partial class NUserControls_NPTemelSet_CRM_CRMXBasedSurveyAnsList
{
    protected RCLabel lblSurveyCode;
    protected RCTextEdit txtSurveyCodeLB;
    protected RCTextEdit txtSurveyCodeUB;
    protected RCLabel lblSurveySubject;
    protected RCTextEdit txtSurveySubjectLB;
    protected RCTextEdit txtSurveySubjectUB;
    protected RCLabel lblSurveyGroupCode;
    protected RCTextEdit txtSurveyGroupCodeLB;
    protected RCTextEdit txtSurveyGroupCodeUB;
    protected RCLabel lblDate;
    protected RCDateChooser dtDateLB;
    protected RCDateChooser dtDateUB;
    protected RCLabel lblProjectCode;
    protected RCTextEdit txtProjectCodeLB;
    protected RCTextEdit txtProjectCodeUB;
    protected RCLabel lblParticipationType;
    protected RCComboBox cbParticipationTypeLB;
    protected RCLabel lblContentGroupCode;
    protected RCTextEdit txtContentGroupCodeLB;
    protected RCTextEdit txtContentGroupCodeUB;
    protected global::System.Web.UI.WebControls.Panel PnlTop;
    protected global::System.Web.UI.WebControls.Panel PnlMain;
}
