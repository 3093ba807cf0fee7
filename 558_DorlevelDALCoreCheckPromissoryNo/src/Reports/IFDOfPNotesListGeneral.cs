/*
 * Extends the shared check and note report filter with a single extra string, CPNGeneralCode,
 * stored under a key of the same name.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes.Reports
{
    [Serializable()]
    public class IFDOfPNotesListGeneral : CPNFilterInputData
    {
        public string CPNGeneralCode
        {
            get
            {
                return GetValue<string>("CPNGeneralCode");
            }
            set
            {
                SetValue<string>("CPNGeneralCode", value);
            }
        }
    }
}
