/*
 * Groups three sets of CRM counts (opportunities, candidates and sales activities), each with
 * open, total and closed figures, under one input object. The constructor creates one inner object
 * per set and hands it the outer instance. No inner object keeps values of its own: its getters
 * and setters prefix the key with the inner class name and forward to the outer object's GetValue
 * and SetValue, so all nine counts sit in the outer object's store.
 */
using System;
using Dorlevel.Database.DAL;
using System.Runtime.Serialization;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.NECO;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [RCDesc(0, "Summarizing Sale Record Data")]
    public class CRMSaleRecordSumInfo : NECOInputData
    {
        private CRMOPCOUNTDAL fOpCountDAL;
        private CRMCANDCOUNTDAL fCandCountDAL;
        private CRMSALEACTCOUNTDAL fSaleActCountDAL;
        /// <summary>
        /// Passing this during construction works here because the inner constructors shown only
        /// store the reference for later calls.
        /// </summary>
        public CRMSaleRecordSumInfo()
        {
            fOpCountDAL = new CRMOPCOUNTDAL(this);
            fCandCountDAL = new CRMCANDCOUNTDAL(this);
            fSaleActCountDAL = new CRMSALEACTCOUNTDAL(this);
        }
        /// <summary>
        /// Each accessor returns the single instance made in the constructor, so a value set
        /// through one call is seen through every later call.
        /// </summary>
        public CRMOPCOUNTDAL OpCountDAL { get { return this.fOpCountDAL; } }
        public CRMCANDCOUNTDAL CandCountDAL { get { return this.fCandCountDAL; } }
        public CRMSALEACTCOUNTDAL SaleActCountDAL { get { return this.fSaleActCountDAL; } }

        [DataContract]
        public class SumInfoInnerDAL : NECOPersist
        {
            /// <summary>
            /// Excluded from serialization, so the link back to the owning object, and with it
            /// access to the stored counts, is only present on an instance built through the
            /// constructor.
            /// </summary>
            [NonSerialized]
            CRMSaleRecordSumInfo _fSumInfo;

            /// <summary>
            /// Uses the runtime type name, so a CRMOPCOUNTDAL asking for "OpenOpportunityCount"
            /// reads the outer key "CRMOPCOUNTDAL_OpenOpportunityCount"; this keeps equal key names
            /// in different inner classes apart, and a subclass would get keys of its own.
            /// </summary>
            string GetKey(string key)
            {
                return this.GetType().Name + "_" + key;
            }

            protected T GetValue<T>(string key)
            {
                return _fSumInfo.GetValue<T>(this.GetKey(key));
            }
            protected void SetValue<T>(string key, T value)
            {
                _fSumInfo.SetValue<T>(this.GetKey(key), value);
            }

            public SumInfoInnerDAL(CRMSaleRecordSumInfo saleRecordSumInfoData)
            {
                _fSumInfo = saleRecordSumInfoData;
            }
        }

        [Serializable]
        [RCDesc(0, "CRMOPCOUNT")]
        [NECODALClass(PackageType.TEMELSET, 0, "CRMFIRSAT", "CRMFIRSAT", 0)]
        public class CRMOPCOUNTDAL : SumInfoInnerDAL
        {
            public CRMOPCOUNTDAL(CRMSaleRecordSumInfo SumInfoData):base(SumInfoData) { }

            /// <summary>
            /// Open, total and closed are separate stored values; nothing here derives the total
            /// from the other two, so callers set all three.
            /// </summary>
            public int OpenOpportunityCount { get { return GetValue<int>("OpenOpportunityCount"); } set { SetValue<int>("OpenOpportunityCount", value); } }
            public int TotalOpportunityCount { get { return GetValue<int>("TotalOpportunityCount"); } set { SetValue<int>("TotalOpportunityCount", value); } }
            public int ClosedOpportunityCount { get { return GetValue<int>("ClosedOpportunityCount"); } set { SetValue<int>("ClosedOpportunityCount", value); } }
        }

        [Serializable]
        [RCDesc(0, "CRMCANDCOUNT")]
        [NECODALClass(PackageType.TEMELSET, 0, "CRMADAY", "CRMADAY", 0)]
        public class CRMCANDCOUNTDAL : SumInfoInnerDAL
        {
            public CRMCANDCOUNTDAL(CRMSaleRecordSumInfo SumInfoData):base(SumInfoData) { }

            public int OpenCandidateCount { get { return GetValue<int>("OpenCandidateCount"); } set { SetValue<int>("OpenCandidateCount", value); } }
            public int TotalCandidateCount { get { return GetValue<int>("TotalCandidateCount"); } set { SetValue<int>("TotalCandidateCount", value); } }
            public int ClosedCandidateCount { get { return GetValue<int>("ClosedCandidateCount"); } set { SetValue<int>("ClosedCandidateCount", value); } }
        }

        [Serializable]
        [RCDesc(0, "CRMSATAKTCOUNT")]
        [NECODALClass(PackageType.TEMELSET, 0, "CRMSATAKT", "CRMSATAKT", 0)]
        public class CRMSALEACTCOUNTDAL : SumInfoInnerDAL
        {
            public CRMSALEACTCOUNTDAL(CRMSaleRecordSumInfo SumInfoData):base(SumInfoData) { }

            public int OpenSaleActCount { get { return GetValue<int>("OpenSaleActCount"); } set { SetValue<int>("OpenSaleActCount", value); } }
            public int TotalSaleActCount { get { return GetValue<int>("TotalSaleActCount"); } set { SetValue<int>("TotalSaleActCount", value); } }
            public int ClosedSaleActCount { get { return GetValue<int>("ClosedSaleActCount"); } set { SetValue<int>("ClosedSaleActCount", value); } }
        }
    }
}
