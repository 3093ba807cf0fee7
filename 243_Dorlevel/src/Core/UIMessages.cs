// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument).
    /// </summary>
    public enum UIMessages
    {
        Message_Budget_APF_List = 1,
        Message_Budget_Component_Registration = 2,
        Budget_Component_Rights = 3,
        Message_Users_Assigned_On_Component = 4,
        Delete_Budget_Component = 5,
        Make_Preparing_Component = 6,
        Make_Prepared_Component = 7,
        Make_Locked_Component = 8
    }
}
