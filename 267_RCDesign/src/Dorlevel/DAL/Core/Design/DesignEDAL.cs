/*
 * Two design entities over UIDizaynSabitDAL that expose the linked DizaynGenelDAL record as a
 * read-only extended property.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Design
{
    [Serializable()]
    public class DesignEDAL : UIDizaynSabitDAL
    {
        #region Supplemental
        /// <summary>
        /// Extended property id 1 is a single-to-single link. The getter fetches it through the id
        /// that NECOExtendedDALPropertyAttribute.GetId(1) returns, so this ordinal must stay in
        /// step with GetId.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Single, DataCardinality.Single)]
        public DizaynGenelDAL Supplemental
        {
            get { return GetFieldObjectValue<DizaynGenelDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
        #endregion
    }

    [Serializable()]
    public class UIDesignEDAL : UIDizaynSabitDAL
    {
        #region Supplemental
        /// <summary>
        /// Same mapping as DesignEDAL.Supplemental; both classes expose the same link in the same
        /// way.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Single, DataCardinality.Single)]
        public DizaynGenelDAL Supplemental
        {
            get { return GetFieldObjectValue<DizaynGenelDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
        #endregion
    }
}
