/*
 * Supplies the shared filter fields for check and note list reports on top of TSInputFilterData.
 * Each property maps one-to-one to a key of the same name through GetValue<T> and SetValue<T>, so
 * report input types that derive from it inherit the same number and due-date ranges, state, order
 * and print flags. It stores values only and does not check that lower bounds stay below upper
 * bounds.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common
{
    [Serializable]
    [RCDesc(0, "Check Promissory Notes filter input data")]
    public class CPNFilterInputData : TSInputFilterData
    {        
        /// <summary>
        /// Number bounds are strings, not numbers; compared as text, "10" sorts before "9", so
        /// ranges over unpadded numbers may not match numeric order.
        /// </summary>
        public string CPNNumberLowerBound
        {
            get
            {
                return GetValue<string>("CPNNumberLowerBound");
            }
            set
            {
                SetValue<string>("CPNNumberLowerBound", value);
            }
        }

        public string CPNNumberUpperBound
        {
            get
            {
                return GetValue<string>("CPNNumberUpperBound");
            }
            set
            {
                SetValue<string>("CPNNumberUpperBound", value);
            }
        }

        /// <summary>
        /// The due-date pair is two separate keys, and nothing here checks that the lower bound is
        /// not after the upper one.
        /// </summary>
        public DateTime DueDateLowerBound
        {
            get
            {
                return GetValue<DateTime>("DueDateLowerBound");
            }
            set
            {
                SetValue<DateTime>("DueDateLowerBound", value);
            }
        }

        public DateTime DueDateUpperBound
        {
            get
            {
                return GetValue<DateTime>("DueDateUpperBound");
            }
            set
            {
                SetValue<DateTime>("DueDateUpperBound", value);
            }
        }

        /// <summary>
        /// Holds one CheckState value rather than a set of states.
        /// </summary>
        public CheckState State
        {
            get
            {
                return GetValue<CheckState>("State");
            }
            set
            {
                SetValue<CheckState>("State", value);
            }
        }

        /// <summary>
        /// The sort choice is an OrderType value under the key Order.
        /// </summary>
        public OrderType Order
        {
            get
            {
                return GetValue<OrderType>("Order");
            }
            set
            {
                SetValue<OrderType>("Order", value);
            }
        }

        public string ReportCode
        {
            get
            {
                return GetValue<string>("ReportCode");
            }
            set
            {
                SetValue<string>("ReportCode", value);
            }
        }

        /// <summary>
        /// IncludeBranches and the three flags below are independent booleans, one key each.
        /// </summary>
        public bool IncludeBranches
        {
            get
            {
                return GetValue<bool>("IncludeBranches");
            }
            set
            {
                SetValue<bool>("IncludeBranches", value);
            }
        }

        public bool PrintBankInfo
        {
            get
            {
                return GetValue<bool>("PrintBankInfo");
            }
            set
            {
                SetValue<bool>("PrintBankInfo", value);
            }
        }
        
        public bool PrintRemainderAmount
        {
            get
            {
                return GetValue<bool>("PrintRemainderAmount");
            }
            set
            {
                SetValue<bool>("PrintRemainderAmount", value);
            }
        }

        public bool GroupingOnProjectCode
        {
            get
            {
                return GetValue<bool>("GroupingOnProjectCode");
            }
            set
            {
                SetValue<bool>("GroupingOnProjectCode", value);
            }
        }

        /// <summary>
        /// Kept apart from GroupingOnProjectCode; setting one does not set the other.
        /// </summary>
        public string ProjectCode
        {
            get
            {
                return GetValue<string>("ProjectCode");
            }
            set
            {
                SetValue<string>("ProjectCode", value);
            }
        }        
    }
}
