// Stand-in for the schedule classes of Infragistics.WebUI.WebSchedule (Infragistics NetAdvantage web controls,
// not served by any registry here): only the members this project calls. WebScheduleInfo holds the shown month
// and the data provider; a provider fills the activities of a time frame through IDataFetch.
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
    /// <summary>The schedule's state, shared by its views: the active day and the provider of activities.</summary>
    public class WebScheduleInfo : WebControl
    {
        private Control dataProvider;

        /// <summary>The day the views show; today when none was chosen.</summary>
        internal DateTime ActiveDay
        {
            get { object o = ViewState["ActiveDay"]; return o == null ? DateTime.Today : (DateTime)o; }
            set { ViewState["ActiveDay"] = value.Date; }
        }

        internal void SetDataProvider(Control provider)
        {
            dataProvider = provider;
        }

        /// <summary>Asks the data provider for the activities from start up to end.</summary>
        internal ActivityCollection FetchActivities(DateTime start, DateTime end)
        {
            FetchActivitiesContext context = new FetchActivitiesContext(new DateInterval(new SmartDate(start), new SmartDate(end)));
            IDataFetch fetch = dataProvider as IDataFetch;
            if (fetch != null)
                fetch.Fetch(context);
            return context.Activities;
        }

        /// <summary>The schedule info named by id, looked for from the given control outwards.</summary>
        internal static WebScheduleInfo Find(Control from, string id)
        {
            if (string.IsNullOrEmpty(id) || from == null)
                return null;
            for (Control c = from.NamingContainer; c != null; c = c.NamingContainer)
            {
                WebScheduleInfo info = c.FindControl(id) as WebScheduleInfo;
                if (info != null)
                    return info;
                if (c.NamingContainer == c)
                    break;
            }
            return from.Page == null ? null : from.Page.FindControl(id) as WebScheduleInfo;
        }

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }

    public interface IDataFetch
    {
        void Fetch(DataContext context);
    }

    public interface IDataUpdate
    {
        void Update(DataContext context);
    }

    /// <summary>A request to a data provider; Operation names it.</summary>
    public class DataContext
    {
        private readonly string operation;

        protected DataContext(string operation)
        {
            this.operation = operation;
        }

        public string Operation
        {
            get { return operation; }
        }
    }

    /// <summary>Asks for the activities of a time frame, which the provider adds to Activities.</summary>
    public class FetchActivitiesContext : DataContext
    {
        private readonly DateInterval frameInterval;
        private readonly ActivityCollection activities = new ActivityCollection();

        public FetchActivitiesContext(DateInterval frameInterval)
            : base("FetchActivities")
        {
            this.frameInterval = frameInterval;
        }

        public DateInterval FrameInterval
        {
            get { return frameInterval; }
        }

        public ActivityCollection Activities
        {
            get { return activities; }
        }
    }

    /// <summary>A time frame from StartDate to EndDate.</summary>
    public class DateInterval
    {
        private readonly SmartDate startDate, endDate;

        public DateInterval(SmartDate startDate, SmartDate endDate)
        {
            this.startDate = startDate;
            this.endDate = endDate;
        }

        public SmartDate StartDate { get { return startDate; } }
        public SmartDate EndDate { get { return endDate; } }
    }

    public class ActivityCollection : CollectionBase
    {
        public int Add(Appointment appointment)
        {
            return List.Add(appointment);
        }
    }

    /// <summary>An activity of a schedule, shown in its views with its style.</summary>
    public class Appointment
    {
        private readonly Style style = new Style();

        /// <summary>Makes an activity of the schedule; the provider adds it to the fetched activities.</summary>
        public Appointment(WebScheduleInfo scheduleInfo)
        {
        }

        public object DataKey { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public SmartDate StartDateTime { get; set; }

        public Style Style
        {
            get { return style; }
        }
    }
}
