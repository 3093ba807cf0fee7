/*
 * Exposes the page's UIObject through ISimpleWPage. Each member forwards straight to UIObject, so
 * the grid input, display and order columns and the grid filters always come from that object as
 * it stands at call time. The generic constraints make UIObject an InputGridNECOUI over P.
 */
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.WebForms.Common {
    public class SimpleWPage<N, P> : RCUIBusinessPage<N, P>, ISimpleWPage, IMasterPageOperations where N : InputGridNECOUI<P> where P : NECOPOPS {
        #region ISimpleWPage Members

        public BaseNECOUI GetNECOUI() {
            return UIObject;
        }

        public IEnumerable<NECOPOP> GridInputColumns {
            get { return UIObject.GridInputColumns; }
        }

        public IEnumerable<NECOPOP> GridColumns {
            get { return UIObject.GridColumns; }
        }

        public IEnumerable<NECOPOP> GridOrderColumns {
            get { return UIObject.GridOrderColumns; }
        }

        public SQLFilter GridFilters {
            get { return UIObject.GridFilters; }
        }

        #endregion
    }
}
