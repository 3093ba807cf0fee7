/*
 * Loads every row of the calendar-form table and resolves each row's FormRecordId to a custom form
 * through RCEkFormDM. For each form that has custom fields, it then fetches that form's records
 * whose calendar date field falls in a given range. GetCalendarAppointments depends on
 * GetCalendarCustomForms for its form list. Its result maps each form id to a pair holding the
 * fetched DAL and the form.
 */
using System;
using System.Collections;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Core;

using Dorlevel.DAL.Customization;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL.CustomForms;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// This is RCEKFORMTAKVIM DM class
    /// </summary>
    public class RCEKFORMTAKVIMDM : NECODMRoot<RCEKFORMTAKVIMDAL>
    {
        /// <summary>
        /// Gets the forms defined for data management from database.
        /// </summary>
        /// <returns>Collection of CustomForms</returns>

        public Hashtable GetCalendarCustomForms()
        {
            Hashtable result = new Hashtable();
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            { 
                RCEKFORMTAKVIMDAL rcrekformtakvimdal = this.FillBySelectQueryBuilder(sqb);
                rcrekformtakvimdal.MoveFirst();
                while (rcrekformtakvimdal.EOF == false)
                {
                    // A separate RCEkFormDM is created and disposed for each row.
                    using (RCEkFormDM ucr = new RCEkFormDM())
                    {
                        var customForm = ucr.GetUICustomFormByID(rcrekformtakvimdal.FormRecordId.ToString());
                        // Hashtable.Add throws ArgumentException if the same FormRecordId appears
                        // on two rows.
                        result.Add(rcrekformtakvimdal.FormRecordId, customForm);
                    }
                    rcrekformtakvimdal.MoveNext();
                }
            }
            return result;
        }

        public Hashtable GetCalendarAppointments(DateTime startDate, DateTime endDate, bool includeFirstDay)
        {
            Hashtable result = new Hashtable();
            Hashtable forms = GetCalendarCustomForms();
            
            foreach (DictionaryEntry entry in forms)
            {
                // A value that is not a CustomForm, or whose CustomFields is unassigned or empty,
                // is skipped and gets no entry in the result.
                if (!(entry.Value is CustomForm) || !(entry.Value as CustomForm).CustomFields.Assigned() || !((entry.Value as CustomForm).CustomFields.Count > 0) )
                {
                    continue;
                }
                using (Dorlevel.DM.CustomForms.CustomFormDM dm = new Dorlevel.DM.CustomForms.CustomFormDM())
                {
                    dm.CustomForm = entry.Value as CustomForm;
                    SQLAndGroup filter = new SQLAndGroup();
                    // The start bound depends on includeFirstDay: true gives date >= start, false
                    // gives date > start. The end bound is always exclusive, so with start S and
                    // end E the range is either [S, E) or (S, E).
                    filter.Filters.Add(new SQLCondition((entry.Value as CustomForm).CalendarView.DateField, includeFirstDay ? SQLOperator.GreatOrEqual : SQLOperator.Great, startDate));
                    filter.Filters.Add(new SQLCondition((entry.Value as CustomForm).CalendarView.DateField, SQLOperator.Less, endDate));
                    // The key is converted to int. Index 0 of the pair is the fetched
                    // CustomFormDAL, or null when GetAll returns another type; index 1 is the form
                    // itself.
                    result.Add(Convert.ToInt32(entry.Key), new object [] { dm.GetAll(filter) as CustomFormDAL, entry.Value as CustomForm });
                }
            }
            return result;
        }
    }
}
