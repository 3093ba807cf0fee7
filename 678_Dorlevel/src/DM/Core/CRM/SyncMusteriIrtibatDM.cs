using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using System;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Müşteri python irtibat işleyen iş katmanı sınıfı
    /// </summary>
    public class SyncMusteriIrtibatDM : MusteriIrtibatDM
    {

        /// <summary>
        /// Müşteri python irtibat kişisini arar.
        /// </summary>
        /// <param name="CustomerCode">Müşteri code</param>
        /// <returns>Müşteri python irtibat kişisi döndürerek.</returns>
        public MusteriIrtibatDAL GetSyncronizationRecords(string CustomerCode)
        {
            // Both conditions sit in one AND group, so only contacts of this customer whose AKTIF
            // column equals 1 are returned.
            using (var selqbuild = GetNewSelectQueryBuilder(true))
            {
                // AND Condition
                SQLAndGroup andgrp = new SQLAndGroup();
                andgrp.Filters.Add(new SQLCondition("CARI_KOD",
                                SQLOperator.Equal,
                                CustomerCode));

                andgrp.Filters.Add(new SQLCondition("AKTIF",
                                SQLOperator.Equal,
                                1));

                selqbuild.AddFilter(andgrp);
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

        /// <summary>
        /// Worlflow Type
        /// </summary>
        /// <returns></returns>
        protected override Type GetWorkflowType()
        {
            // This class supplies no workflow type and no DML workflow type, but it still requests
            // a transaction scope.
            return null;
        }

        /// <summary>
        /// DML İşlemi
        /// </summary>
        /// <returns></returns>
        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Transaction durumu
        /// </summary>
        /// <returns></returns>
        protected override Boolean GetTransactionScopeRequired()
        {
            return true;
        }
    }
}
