/*
 * Holds the filter for the legal check and note list report. It derives from TSInputFilterData
 * directly, not from CPNFilterInputData, so it has no number, due-date or state fields and offers
 * print-date bounds, a printing type and two flags instead.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes.Reports
{
    [Serializable()]
    [RCDesc(0, "Legal CPN List filter input data")]
    public class IFDOfLegalCPNList : TSInputFilterData
    {
        /// <summary>
        /// Print-date bounds are two separate keys; nothing here keeps the lower one before the
        /// upper one.
        /// </summary>
        public DateTime PrintDateLowerBound
        {
            get
            {
                return GetValue<DateTime>("PrintDateLowerBound");               
            }
            set
            {
                SetValue<DateTime>("PrintDateLowerBound", value);
            }
        }

        public DateTime PrintDateUpperBound
        {
            get
            {
                return GetValue<DateTime>("PrintDateUpperBound");
            }
            set
            {
                SetValue<DateTime>("PrintDateUpperBound", value);
            }
        }

        /// <summary>
        /// The property shares its type's name, which C# allows; PrintingType.X in this class still
        /// resolves to the enum's member.
        /// </summary>
        public PrintingType PrintingType
        {
            get
            {
                return GetValue<PrintingType>("PrintingType");
            }
            set
            {
                SetValue<PrintingType>("PrintingType", value);
            }
        }

        /// <summary>
        /// PrintingOpening and LookForChartOfAccounts are independent booleans, one key each.
        /// </summary>
        public bool PrintingOpening
        {
            get
            {
                return GetValue<bool>("PrintingOpening");
            }
            set
            {
                SetValue<bool>("PrintingOpening", value);
            }
        }

        public bool LookForChartOfAccounts
        {
            get
            {
                return GetValue<bool>("LookForChartOfAccounts");
            }
            set
            {
                SetValue<bool>("LookForChartOfAccounts", value);
            }
        }
    }
}
