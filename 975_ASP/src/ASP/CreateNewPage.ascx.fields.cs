public partial class NPCommon_PageDesigner_CreateNewPage
{
    /// <summary>
    /// Each field is filled from the markup control whose ID equals its name. Renaming a field or a
    /// control ID on one side only leaves the field null, and code-behind that uses it throws
    /// NullReferenceException.
    /// </summary>
    protected global::System.Web.UI.WebControls.PlaceHolder placeholderStepTitle;
    protected global::System.Web.UI.WebControls.Label labelTemplates;
    protected global::System.Web.UI.WebControls.ListBox listboxTemplates;
    protected global::System.Web.UI.WebControls.Label labelTemplateNameHeading;
    protected global::System.Web.UI.WebControls.Label labelTemplateName;
    protected global::System.Web.UI.WebControls.Label labelTemplateDescriptionHeading;
    protected global::System.Web.UI.WebControls.Label labelTemplateDescription;
    protected global::System.Web.UI.WebControls.Label labelTemplatePreview;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl previewFrame;
    protected global::System.Web.UI.WebControls.WizardStep wizardStepSelectTemplate;
    protected global::System.Web.UI.WebControls.Label labelEnterFilename;
    protected global::System.Web.UI.WebControls.TextBox textboxFilename;
    protected global::System.Web.UI.WebControls.Label labelFilenameError;
    protected global::System.Web.UI.WebControls.WizardStep wizardStepEnterFilename;
    protected global::System.Web.UI.WebControls.Label labelEnterPageTitle;
    protected global::System.Web.UI.WebControls.TextBox textboxPageTitle;
    protected global::System.Web.UI.WebControls.Label labelPageTitleError;
    protected global::System.Web.UI.WebControls.WizardStep wizardStepEnterPageTitle;
    protected global::System.Web.UI.WebControls.Wizard wizard;
    protected global::System.Web.UI.UpdatePanel updatePanel;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBagNewPage;
}
