using System;
using System.Xml.Serialization;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>Defines TblCrmAnkCevaMasDAL class and its relations (it is parent of the CrmAnkCevapMasDAL).</summary>
    /// <remarks>The CRMANKCEVAPMAS tables class that is used to reach the data in the TblCrmAnkCevapMasDAL</remarks>
    [Serializable]
    public class CrmAnkCevapMasEDAL : CrmAnkCevapMasDAL
    {
        #region props

        /// <summary>
        /// Survey answers.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public CrmAnkCevapTraDAL Answers
        {
            // The cardinality is Zero to Multiple, so an answer header may have no answers.
            // Extended property index 1 holds the whole answer set.
            get { return GetFieldObjectValue<CrmAnkCevapTraDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
        #endregion
    }

}
