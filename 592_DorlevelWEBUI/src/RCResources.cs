// Language id table: no language table ships with the repo, so the ids are numbered in order from 1.
namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Common resource ids (LanguageResource(int)) of general messages.
    /// </summary>
    public enum RCResources
    {
        YouNeedToCreateColumn = 1
    }
}
