/*
 * Provides a sealed custom-field UI that pairs TblCRMCaSabitPOPS with TBLCRMCaSabitDAL. It can be
 * built with or without a CustomFields set, and it has no usable business object name.
 */
using System;
using Dorlevel.UIService.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public sealed class TblCRMCaSabitUI : CustomFieldUI<TblCRMCaSabitPOPS, TBLCRMCaSabitDAL>      
    {
        public TblCRMCaSabitUI(CustomFields customFields) : base (customFields)
        {
        }

        public TblCRMCaSabitUI()
        {
        }

        public override string BusinessObjectTypeName
        {
            // Reading this property always throws NotSupportedException, so any path that needs
            // the object name fails with this class.
            get { throw new NotSupportedException(); }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Cari); }
        }
    }
}
