// Language id table: no language table ships with the repo, so the ids are numbered in order from 1.
namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Common resource ids (LanguageResource(int)) of the web controls' captions.
    /// </summary>
    public enum RCWEBResources
    {
        Yes = 1,
        No = 2,
        Question = 3,
        Grid_Update = 4,
        Grid_ShowFilter = 5,
        Grid_HideFilter = 6
    }
}
