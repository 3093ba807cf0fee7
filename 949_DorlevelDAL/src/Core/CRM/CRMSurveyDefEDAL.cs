using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class CRMSurveyDefEDAL : TBLCRMANKSABITDAL
    {
        /// <summary>
        /// Child items with cardinality one to zero or more. Only a getter is
        /// exposed.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public TBLCRMANKDAL Items { get { return GetFieldObjectValue<TBLCRMANKDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); } }
    }
}
