// Stand-in for Infragistics.WebUI.WebSchedule.WebCalendar and CalendarLayout (Infragistics NetAdvantage web
// controls, not served by any registry here): only the members this project calls. The System.Web calendar,
// laid out from its Layout settings.
using System;
using System.Web.UI.WebControls;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
    public class WebCalendar : Calendar
    {
        private readonly CalendarLayout layout = new CalendarLayout();

        public CalendarLayout Layout
        {
            get { return layout; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            CellPadding = layout.CellPadding;
            DayNameFormat = layout.DayNameFormat;
            layout.ApplyTo(this);
        }
    }

    /// <summary>Look of a month calendar: its parts' styles, padding, day names, footer and drop-downs.</summary>
    public class CalendarLayout
    {
        private Style calendarStyle, dayHeaderStyle, dropDownStyle, footerStyle, otherMonthDayStyle, selectedDayStyle, titleStyle, todayDayStyle;
        private int cellPadding = 2;
        private DayNameFormat dayNameFormat = DayNameFormat.Short;

        public int CellPadding { get { return cellPadding; } set { cellPadding = value; } }
        public DayNameFormat DayNameFormat { get { return dayNameFormat; } set { dayNameFormat = value; } }
        public bool ShowFooter { get; set; }
        /// <summary>Format of the footer's date, e.g. "{0:d}".</summary>
        public string FooterFormat { get; set; }
        public bool ShowMonthDropDown { get; set; }
        public bool ShowYearDropDown { get; set; }

        public Style CalendarStyle { get { return calendarStyle ?? (calendarStyle = new Style()); } }
        public Style DayHeaderStyle { get { return dayHeaderStyle ?? (dayHeaderStyle = new Style()); } }
        public Style DropDownStyle { get { return dropDownStyle ?? (dropDownStyle = new Style()); } }
        public Style FooterStyle { get { return footerStyle ?? (footerStyle = new Style()); } }
        public Style OtherMonthDayStyle { get { return otherMonthDayStyle ?? (otherMonthDayStyle = new Style()); } }
        public Style SelectedDayStyle { get { return selectedDayStyle ?? (selectedDayStyle = new Style()); } }
        public Style TitleStyle { get { return titleStyle ?? (titleStyle = new Style()); } }
        public Style TodayDayStyle { get { return todayDayStyle ?? (todayDayStyle = new Style()); } }

        /// <summary>
        /// The footer, month and year drop-downs, FooterStyle and DropDownStyle are kept but never
        /// applied in this stub. The Infragistics WebCalendar shows them when they are set.
        /// </summary>
        internal void ApplyTo(Calendar calendar)
        {
            if (calendarStyle != null) calendar.ControlStyle.MergeWith(calendarStyle);
            if (dayHeaderStyle != null) calendar.DayHeaderStyle.MergeWith(dayHeaderStyle);
            if (otherMonthDayStyle != null) calendar.OtherMonthDayStyle.MergeWith(otherMonthDayStyle);
            if (selectedDayStyle != null) calendar.SelectedDayStyle.MergeWith(selectedDayStyle);
            if (titleStyle != null) calendar.TitleStyle.MergeWith(titleStyle);
            if (todayDayStyle != null) calendar.TodayDayStyle.MergeWith(todayDayStyle);
        }
    }
}
