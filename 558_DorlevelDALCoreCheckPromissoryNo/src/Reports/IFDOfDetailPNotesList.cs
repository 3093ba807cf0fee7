/*
 * Reuses the shared report filter unchanged under its own type.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes.Reports
{
    [Serializable()]
    public class IFDOfDetailPNotesList : CPNFilterInputData
    {
    }
}
