// Language ids of the CRM pages' own actions: no language table ships with the repo, so the members
// the callers only name are numbered in order from 1 (as in Dorlevel.Core.LanguageModules).
namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    /// <summary>
    /// Resource ids (CRM module) of the captions of the CRM pages' local actions.
    /// </summary>
    public static class UIObjects
    {
        /// <summary>
        /// Caption of the admin's "refresh parameters" action (CRMBusinessPage).
        /// </summary>
        public const int RefreshParametersACMD = 1;
    }
}
