// Stand-in for Infragistics.WebUI.WebSchedule.WebMonthView (Infragistics NetAdvantage web controls, not served
// by any registry here): only the members this project calls. Renders the active month of its WebScheduleInfo
// as an HTML table of weeks, each day listing the activities its data provider gives; the previous and next
// buttons post back and move the active month.
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Style = Infragistics.WebUI.Shared.Style;
using Image = Infragistics.WebUI.WebControls.Image;

namespace Infragistics.WebUI.WebSchedule
{
    public class WebMonthView : WebControl, IPostBackEventHandler
    {
        private Style activeDayHeaderStyle, activeDayStyle, appointmentStyle, captionHeaderStyle, compressedDayStyle, dayHeaderStyle,
            dayStyle, monthDayOfWeekHeaderStyle, monthStyle, otherCompressedDayStyle, otherMonthDayHeaderStyle, otherMonthDayStyle,
            selectedAppointmentStyle, todayHeaderStyle, todayStyle, weekNumberStyle;
        private readonly Image prevButtonImage = new Image(), nextButtonImage = new Image();

        public WebMonthView()
            : base(HtmlTextWriterTag.Table)
        {
        }

        /// <summary>Id of the WebScheduleInfo whose month and activities are shown.</summary>
        public string WebScheduleInfoID
        {
            get { return (string)ViewState["WebScheduleInfoID"] ?? string.Empty; }
            set { ViewState["WebScheduleInfoID"] = value; }
        }

        public DefaultableBoolean EnableAppStyling
        {
            // EnableAppStyling is stored but never read in this stub. In the library it switches
            // the control over to the application styling framework.
            get { object o = ViewState["EnableAppStyling"]; return o == null ? DefaultableBoolean.False : (DefaultableBoolean)o; }
            set { ViewState["EnableAppStyling"] = value; }
        }

        /// <summary>
        /// ActiveDay, ActiveDayHeader, CompressedDay, Month, OtherCompressedDay,
        /// SelectedAppointment and WeekNumber styles are kept but never rendered in this stub,
        /// while the real control applies them when it draws those parts.
        /// </summary>
        public Style ActiveDayHeaderStyle { get { return activeDayHeaderStyle ?? (activeDayHeaderStyle = new Style()); } }
        public Style ActiveDayStyle { get { return activeDayStyle ?? (activeDayStyle = new Style()); } }
        public Style AppointmentStyle { get { return appointmentStyle ?? (appointmentStyle = new Style()); } }
        public Style CaptionHeaderStyle { get { return captionHeaderStyle ?? (captionHeaderStyle = new Style()); } }
        public Style CompressedDayStyle { get { return compressedDayStyle ?? (compressedDayStyle = new Style()); } }
        public Style DayHeaderStyle { get { return dayHeaderStyle ?? (dayHeaderStyle = new Style()); } }
        public Style DayStyle { get { return dayStyle ?? (dayStyle = new Style()); } }
        public Style MonthDayOfWeekHeaderStyle { get { return monthDayOfWeekHeaderStyle ?? (monthDayOfWeekHeaderStyle = new Style()); } }
        public Style MonthStyle { get { return monthStyle ?? (monthStyle = new Style()); } }
        public Style OtherCompressedDayStyle { get { return otherCompressedDayStyle ?? (otherCompressedDayStyle = new Style()); } }
        public Style OtherMonthDayHeaderStyle { get { return otherMonthDayHeaderStyle ?? (otherMonthDayHeaderStyle = new Style()); } }
        public Style OtherMonthDayStyle { get { return otherMonthDayStyle ?? (otherMonthDayStyle = new Style()); } }
        public Style SelectedAppointmentStyle { get { return selectedAppointmentStyle ?? (selectedAppointmentStyle = new Style()); } }
        public Style TodayHeaderStyle { get { return todayHeaderStyle ?? (todayHeaderStyle = new Style()); } }
        public Style TodayStyle { get { return todayStyle ?? (todayStyle = new Style()); } }
        public Style WeekNumberStyle { get { return weekNumberStyle ?? (weekNumberStyle = new Style()); } }
        public Image PrevButtonImage { get { return prevButtonImage; } }
        public Image NextButtonImage { get { return nextButtonImage; } }

        private WebScheduleInfo ScheduleInfo
        {
            get { return WebScheduleInfo.Find(this, WebScheduleInfoID); }
        }

        /// <summary>"Prev" and "Next" move the active day a month back or forward.</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            WebScheduleInfo info = ScheduleInfo;
            if (info == null)
                return;
            if (eventArgument == "Prev")
                info.ActiveDay = info.ActiveDay.AddMonths(-1);
            else if (eventArgument == "Next")
                info.ActiveDay = info.ActiveDay.AddMonths(1);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
                Page.ClientScript.GetPostBackEventReference(this, string.Empty);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            WebScheduleInfo info = ScheduleInfo;
            DateTime active = info == null ? DateTime.Today : info.ActiveDay;
            DateTime first = new DateTime(active.Year, active.Month, 1);
            DayOfWeek weekStart = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            DateTime start = first.AddDays(-(((int)first.DayOfWeek - (int)weekStart + 7) % 7));
            DateTime end = start.AddDays(42);
            ActivityCollection activities = info == null ? new ActivityCollection() : info.FetchActivities(start, end);

            RenderCaption(writer, first);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            for (int d = 0; d < 7; d++)
            {
                Render(writer, monthDayOfWeekHeaderStyle);
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)(((int)weekStart + d) % 7)));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            for (DateTime week = start; week < end; week = week.AddDays(7))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                for (DateTime day = week; day < week.AddDays(7); day = day.AddDays(1))
                    RenderDay(writer, day, day.Month == first.Month, activities);
                writer.RenderEndTag();
            }
        }

        private void RenderCaption(HtmlTextWriter writer, DateTime first)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "7");
            Render(writer, captionHeaderStyle);
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            RenderButton(writer, "Prev", prevButtonImage, "&lt;");
            writer.Write(" ");
            writer.WriteEncodedText(first.ToString("MMMM yyyy", CultureInfo.CurrentCulture));
            writer.Write(" ");
            RenderButton(writer, "Next", nextButtonImage, "&gt;");
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        private void RenderButton(HtmlTextWriter writer, string argument, Image image, string text)
        {
            if (Page != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "javascript:" + Page.ClientScript.GetPostBackEventReference(this, argument));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            if (!string.IsNullOrEmpty(image.Url))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(image.Url));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, image.AlternateText ?? argument);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            else
                writer.Write(text);
            writer.RenderEndTag();
        }

        private void RenderDay(HtmlTextWriter writer, DateTime day, bool inMonth, ActivityCollection activities)
        {
            bool today = day == DateTime.Today;
            Style style = new Style();
            if (dayStyle != null) style.CopyFrom(dayStyle);
            if (!inMonth && otherMonthDayStyle != null) style.CopyFrom(otherMonthDayStyle);
            if (today && todayStyle != null) style.CopyFrom(todayStyle);
            style.AddAttributesToRender(writer, this);
            writer.AddStyleAttribute(HtmlTextWriterStyle.VerticalAlign, "top");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            Style header = new Style();
            if (dayHeaderStyle != null) header.CopyFrom(dayHeaderStyle);
            if (!inMonth && otherMonthDayHeaderStyle != null) header.CopyFrom(otherMonthDayHeaderStyle);
            if (today && todayHeaderStyle != null) header.CopyFrom(todayHeaderStyle);
            header.AddAttributesToRender(writer, this);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.Write(day.Day);
            writer.RenderEndTag();

            foreach (Appointment appointment in activities)
            {
                if (appointment.StartDateTime == null || appointment.StartDateTime.Value.Date != day)
                    continue;
                Style a = new Style();
                if (appointmentStyle != null) a.CopyFrom(appointmentStyle);
                a.CopyFrom(appointment.Style);
                a.AddAttributesToRender(writer, this);
                if (!string.IsNullOrEmpty(appointment.Description))
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, appointment.Description);
                if (appointment.DataKey != null)
                    writer.AddAttribute("data-key", Convert.ToString(appointment.DataKey));
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(appointment.Subject ?? string.Empty);
                if (!string.IsNullOrEmpty(appointment.Location))
                    writer.WriteEncodedText(" (" + appointment.Location + ")");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void Render(HtmlTextWriter writer, Style style)
        {
            if (style != null)
                style.AddAttributesToRender(writer, this);
        }
    }
}
