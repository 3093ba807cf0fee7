using System.Web.UI;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// An editor that opens a lookup dialog (CallerUI) and takes its value back, optionally with a
    /// description control and a filter that its OnLookUpFilter handlers give.
    /// </summary>
    public interface IRCLookupEditor
    {
        string Text { get; }
        string CallerUI { get; set; }
        string DescriptionObjID { get; set; }
        string ReturnColDBFields { get; set; }
        string DescriptionDBFields { get; set; }
        bool IsMultipleSelection { get; set; }
        string BeforeLaunchLookupJS { get; set; }
        string AfterLaunchLookupJS { get; set; }
        string OwnerGridJSObjName { get; set; }

        SQLFilter GetDynamicLookUpFilter();
        event LookUpFilterEventType OnLookUpFilter;
        void ApplyButtonChange(Page page);
    }

    public delegate void LookUpFilterEventType(LookUpFilterEventArgs e);
}
