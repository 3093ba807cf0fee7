/*
 * Groups three sets of CRM counters under one entry set bound to CRMSaleRecordSumInfo. The outer
 * DoInit registers one nested entry set per counter group. Each nested class binds to the matching
 * nested type inside CRMSaleRecordSumInfo and registers its open, closed and total counts. All
 * count entries are data-bound NECOPOPForDAL entries with two-argument language resources whose
 * first argument is 42.
 */
using System.Data.SqlClient;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Açık Adaylarımın, Devam Edeceğim İşlerin, Kapalı Adaylarımın sayılarını pops ı
    /// </summary>
    public class CRMSaleRecordMainInfoPOPS : NECOPOPS
    {
        public CRMSaleRecordMainInfoPOPS()
            : base(typeof(CRMSaleRecordSumInfo))
        {
        }

        protected override void DoInit()
        {
            // The values here are whole NECOPOPS instances rather than single fields, and the keys
            // end in DAL even though the values are POPS objects.
            Add("OpCountDAL", new CRMOPCOUNTPOPS());
            Add("CandCountDAL", new CRMCANDCOUNTPOPS());
            Add("SaleActCountDAL", new CRMSALEACTCOUNTPOPS());
        }

        #region SaleRecordMainInfoFirmalararıPOPS

        public class CRMOPCOUNTPOPS : NECOPOPS
        {
            /// <summary>
            /// Each nested constructor passes the CRMSaleRecordSumInfo nested type with the same
            /// name stem, so this entry set describes CRMOPCOUNTDAL.
            /// </summary>
            public CRMOPCOUNTPOPS()
                : base(typeof(CRMSaleRecordSumInfo.CRMOPCOUNTDAL))
            {
            }

            protected override void DoInit()
            {
                this.Add("OpenOpportunityCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 234) });
                this.Add("ClosedOpportunityCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1529) });
                this.Add("TotalOpportunityCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 237) });
            }
        }

        #endregion

        #region SaleRecordMainInfoAdaylarPOPS

        public class CRMCANDCOUNTPOPS : NECOPOPS
        {
            public CRMCANDCOUNTPOPS()
                : base(typeof(CRMSaleRecordSumInfo.CRMCANDCOUNTDAL))
            {
            }

            /// <summary>
            /// This class uses the same open, closed and total layout as the opportunity counts,
            /// applied to candidates.
            /// </summary>
            protected override void DoInit()
            {
                this.Add("OpenCandidateCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 229) });
                this.Add("ClosedCandidateCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1528) });
                this.Add("TotalCandidateCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 233) });
            }
        }
        #endregion

        #region SaleRecordMainInfoSatışlarPOPS

        public class CRMSALEACTCOUNTPOPS : NECOPOPS
        {
            public CRMSALEACTCOUNTPOPS()
                : base(typeof(CRMSaleRecordSumInfo.CRMSALEACTCOUNTDAL))
            {
            }

            protected override void DoInit()
            {
                // Resource numbers 1530 to 1532 run consecutively for open, closed and total,
                // unlike the other two groups.
                this.Add("OpenSaleActCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1530) });
                this.Add("ClosedSaleActCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1531) });
                this.Add("TotalSaleActCount", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1532) });
            }
        }
        #endregion
    }
}
