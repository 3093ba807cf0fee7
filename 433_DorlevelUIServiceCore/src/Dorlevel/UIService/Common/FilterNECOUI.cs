/*
 * Gives filter screens three overridable hooks: whether the common filter and the common order are
 * allowed, and which screen object supplies the filter parameters. Each public property calls its
 * hook on every read, so subclasses such as CRMFilterUI change behaviour by overriding the hook
 * alone. FilterPOPS lists the parameters of the object that DoGetFilterUIObject returns.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Common;

namespace Dorlevel.UIService.Common
{
    public abstract class FilterNECOUI<gtFilterPOPS, gtFilterInputData>:InputNECOUI<gtFilterPOPS, gtFilterInputData>
        where gtFilterPOPS : FilterPOPS<gtFilterInputData>
        where gtFilterInputData : FilterInputData
    {
        protected virtual bool DoGetAllowCommonFilter()
        {
            return true;
        }

        protected virtual bool DoGetAllowCommonOrder()
        {
            return true;
        }

        /// <summary>
        /// The default is this screen, so the filter parameters are its own unless a subclass
        /// points elsewhere.
        /// </summary>
        protected virtual BaseNECOUI DoGetFilterUIObject()
        {
            return this;
        }

        /// <summary>
        /// As an iterator, this runs nothing until it is enumerated. The filter object is looked up
        /// again at each enumeration, and if RCCoreLib.NotAssigned reports it unset, the sequence
        /// is empty.
        /// </summary>
        protected virtual IEnumerable<NECOPOP> DoGetFilterPOPS()
        {
            BaseNECOUI _FilterUIObject= DoGetFilterUIObject();
            if (RCCoreLib.NotAssigned(_FilterUIObject)) yield break;

            foreach (NECOPOP pop in  _FilterUIObject.BaseTypeNECOPops.ToIEnumerable())
                yield return pop;
        }

        #region Properties

        public bool AllowCommonFilter
        {
            get { return DoGetAllowCommonFilter(); }
        }

        public bool AllowCommonOrder
        {
            get { return DoGetAllowCommonOrder(); }
        }

        public BaseNECOUI FilterUIObject
        {
            get { return DoGetFilterUIObject(); }
        }

        public IEnumerable<NECOPOP> FilterPOPS
        {
            // Returns a new lazy sequence on each read, not a cached list.
            get { return DoGetFilterPOPS(); }

        }
        #endregion
    }
}
