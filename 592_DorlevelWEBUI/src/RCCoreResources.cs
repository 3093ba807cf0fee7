// Language id table: no language table ships with the repo, so the ids are numbered in order from 1.
namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Common resource ids (LanguageResource(int)) of the core command captions.
    /// </summary>
    public enum RCCoreResources
    {
        Delete = 1,
        Save = 2,
        Cancel = 3
    }
}
