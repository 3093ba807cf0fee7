/*
 * Declares the input fields for the type IDOfAJM: a start time, daily and weekly intervals,
 * weekday, month, day and day-group selections, and several optional timing settings. DoInit
 * registers each field under a string key with a LanguageResource. Single-value fields that must
 * be filled get POPRequiredValidation, and the checkbox-list selections get
 * PopRequiredCheckBoxListValidator. Every validator is bound to the same "ValGrp" group name. The
 * last five fields (date type, expiry, repeat duration, repetition and stop duration) carry no
 * validation.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;

namespace Dorlevel.POPS.Common
{
    /// <summary>
    /// The class is sealed, so this set of fields cannot be extended or overridden by subclassing.
    /// </summary>
    public sealed class AJMPOPS : NECOPOPS
    {
        /// <summary>
        /// The Type passed to the base is the only link between this class and IDOfAJM; the keys
        /// below are string literals, so renaming a member there is not caught by the compiler.
        /// </summary>
        public AJMPOPS() : base(typeof(IDOfAJM)) { }

        /// <summary>
        /// Each Add pairs a string key with a descriptor; ValidationList is filled through a
        /// collection initializer, which appends to the list the descriptor already holds rather
        /// than assigning a new one.
        /// </summary>
        protected override void DoInit()
        {
            this.Add("StartDateTime", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4356),
                ValidationList =
                {
                   new POPValidationData(new POPRequiredValidation(), "ValGrp")
                }
            });

            this.Add("DailyInterval", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4361),
                ValidationList =
                {
                   new POPValidationData(new POPRequiredValidation(), "ValGrp")
                }
            });

            this.Add("WeeklyInterval", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4362),
                ValidationList =
                {
                   new POPValidationData(new POPRequiredValidation(), "ValGrp")
                }
            });
            // The multi-select fields from here to SelectedDaysofWeekForMonthly use the
            // checkbox-list validator instead of POPRequiredValidation, but stay in the same
            // "ValGrp" group.
            this.Add("SelectedDaysofWeekForWeekly", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4363),
                ValidationList =
                {
                   new POPValidationData(new PopRequiredCheckBoxListValidator(), "ValGrp")
                }
            });
            this.Add("SelectedMonths", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4365),
                ValidationList =
                {
                   new POPValidationData(new PopRequiredCheckBoxListValidator(), "ValGrp")
                }
            });
            this.Add("SelectedDays", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4376),
                ValidationList =
                {
                   new POPValidationData(new PopRequiredCheckBoxListValidator(), "ValGrp")
                }
            });
            this.Add("SelectedDayGroups", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4370),
                ValidationList =
                {
                   new POPValidationData(new PopRequiredCheckBoxListValidator(), "ValGrp")
                }
            });
            this.Add("SelectedDaysofWeekForMonthly", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4369),
                ValidationList =
                {
                   new POPValidationData(new PopRequiredCheckBoxListValidator(), "ValGrp")
                }
            });
            // From here on the entries have no ValidationList items, so these fields carry only
            // their label resource.
            this.Add("SelectedDateType", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4366)
            });
            this.Add("ExpireDateTime", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(3945)
            });
            // RepeatDuration is the only entry in this class built with the two-argument
            // LanguageResource constructor.
            this.Add("RepeatDuration", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 2460)
            });
            this.Add("TaskRepeatition", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4359)
            });
            this.Add("TaskStopDuration", new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(4360)
            });
        }
    }
}
