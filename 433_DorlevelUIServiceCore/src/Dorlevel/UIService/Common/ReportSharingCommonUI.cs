/*
 * Base UI for report sharing. Its delete and insert calls go to whatever BusinessObjectTypeName
 * the runtime instance returns, so a subclass that overrides that property, as ReportSharingTSUI
 * does, redirects both calls to its own business object.
 */
namespace Dorlevel.UIService.Common
{    
    using static Dorlevel.Catalog.Catalogs.DM.Common;    
    using Dorlevel.Core.UI.Actions;    
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Common;
    using Dorlevel.DAL.Common;    
    using Dorlevel.Core;
    using System;

    public class ReportSharingCommonUI : NECOUI<ReportSharingCommonPOPS<TBLReportSharingCommonDAL>>
    {
        public override string BusinessObjectTypeName
        {
            get { return string.Empty; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(3719); }
        }

        /// <summary>
        /// Forwards only the sharing id and returns nothing.
        /// </summary>
        public void DeleteRSRecord(int sharingId) {
            this.InvokeBll(BusinessObjectTypeName, "DeleteRSRecord", sharingId);
        }

        /// <summary>
        /// Arguments go through in declared order. The two permission flags are passed as strings,
        /// and the timestamp comes from the caller, not from this method.
        /// </summary>
        public void InsertRSRecord(int repID, short userID, string canComment, string canDelete, DateTime timeStamp) {
            this.InvokeBll(BusinessObjectTypeName, "InsertRSRecord", repID, userID, canComment, canDelete, timeStamp);
        }
    }
    
}
