/*
 * Extends the shared check and note report filter with one extra DateTime, BaseDate, kept under
 * its own key beside the inherited due-date bounds.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes.Reports
{
    [Serializable()]
    public class IFDOfCheckListAtCollection : CPNFilterInputData
    {
        public DateTime BaseDate
        {
            get
            {
                return GetValue<DateTime>("BaseDate");
            }
            set
            {
                SetValue<DateTime>("BaseDate", value);
            }
        }
    }
}
