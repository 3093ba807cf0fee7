using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.UserManagement;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.UserManagement
{
    /// <summary>
    /// KullanP Lookup UI-Service class
    /// </summary>
    public class KullanPCoreLUUI : LookupUI<KullanPLookUpPOPS>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(591);
        }

        /// <summary>
        /// Awaited by base class. Returns the form's grid columns as an IEnumerable of the format "NECOPOP->ColumnName->OrderNo" separated by commas ('->' is a string delimeter). Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns appear in the grid in yield order. Each key is looked up by name in
                // NECOPOPS, so renaming a property on KullanPLookUpPOPS means changing the string
                // here too.
                yield return NECOPOPS["UserId"];
                yield return NECOPOPS["UserName"];
                yield return NECOPOPS["NameSurname"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["GroupName"];
                yield return NECOPOPS["EMail"];
            }
        }

        /// <summary>
        /// Awaited by base class. Returns the column(s) on which the form will be ordered in descending order. Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // UserId is the only sort column. Any further yield would add a secondary sort
                // column after it.
                yield return NECOPOPS["UserId"];
            }
        }
    }
}
