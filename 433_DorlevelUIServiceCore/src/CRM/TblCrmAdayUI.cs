/*
 * Pairs TblCrmAdayPOPS with TblCrmAdayDAL as a custom-field screen that reuses the candidate
 * caption. The constructor that takes CustomFields hands them to the base, while the parameterless
 * one adds nothing to the base's default construction.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;

using Dorlevel.Core;

using Dorlevel.DAL.Core.CRM;

using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.UIService.Core.CRM
{
    public class TblCrmAdayUI : CustomFieldUI<TblCrmAdayPOPS, TblCrmAdayDAL>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="customFields"></param>
        public TblCrmAdayUI(CustomFields customFields)
            : base(customFields)
        {
        }

        public TblCrmAdayUI()
        {
        }

        public override string BusinessObjectTypeName
        {
            // Reading this property always throws NotSupportedException, so any code that asks
            // this class for its business object type fails.
            get { throw new NotSupportedException(); }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1860); }//id: 1860 aday
        }
    }
}
