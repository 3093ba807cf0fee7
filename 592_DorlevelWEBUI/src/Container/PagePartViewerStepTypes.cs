namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Role of an RCPagePartView in the wizard: a plain view or step, the step that offers
    /// Finish, or the closing step that shows no navigation.
    /// </summary>
    public enum PagePartViewerStepTypes
    {
        PageView,
        WizardStep,
        Finish,
        Complete
    }
}
