// Stand-in for Infragistics.WebUI.Data.WebScheduleDataProviderBase (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. Base of a schedule's data provider: a
// control that joins the WebScheduleInfo named by WebScheduleInfoID, which then asks it for activities.
using System;
using System.Web.UI;
using Infragistics.WebUI.WebSchedule;

namespace Infragistics.WebUI.Data
{
    public abstract class WebScheduleDataProviderBase : Control
    {
        public string WebScheduleInfoID
        {
            get { return (string)ViewState["WebScheduleInfoID"] ?? string.Empty; }
            set { ViewState["WebScheduleInfoID"] = value; }
        }

        /// <summary>The schedule info this provider serves; null when none has the id.</summary>
        public WebScheduleInfo WebScheduleInfo
        {
            get { return WebScheduleInfo.Find(this, WebScheduleInfoID); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            WebScheduleInfo info = WebScheduleInfo;
            if (info != null)
                info.SetDataProvider(this);
        }
    }
}
