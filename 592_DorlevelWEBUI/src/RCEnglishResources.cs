// Language id table: no language table ships with the repo, so the ids are numbered in order from 1.
namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Common resource ids (LanguageResource(int)) of the grid's English-sourced texts.
    /// </summary>
    public enum RCEnglishResources
    {
        Grid_Columns_Button_ToolTip = 1,
        DeleteWarning = 2
    }
}
