/*
 * Declares a branch grid. It points the GridNECOUI base at the branches business object, gives a
 * caption resource, and lists three columns.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;

using Dorlevel.Core;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Catalog;

using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Common
{
    public class TblSubelerUI : GridNECOUI<TblSubelerPOPS>
    {
        #region Partial Methods

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Common.TBLBARANCHES_DM; }
        }
        /// <summary>
        /// The columns come as BranchId, EntityId, then BranchName. Each key is resolved against
        /// NECOPOPS when the iterator is enumerated, not when the getter is called.
        /// </summary>
        public override IEnumerable< NECOPOP> GridColumns
	    {
            get 
	        { 
                yield return NECOPOPS["BranchId"];
                yield return NECOPOPS["EntityId"];
                yield return NECOPOPS["BranchName"]; 
	        }
	    }
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(22, 1035); }
        }
        #endregion
    }
}
