/*
 * Provides lookup of marketing sub-activity notes by note code for any DAL derived from
 * TblCrmPazAltAktDAL. TblCRMPazAltAktDM fixes the type to TblCrmPazAltAktDAL itself and adds
 * nothing.
 */
using System;
using Dorlevel.DAL;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using RCDALCoreCRM = Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class TblCRMPazAltAktBaseDM<gtDAL> : WFDM<gtDAL> 
        where gtDAL : RCDALCoreCRM.TblCrmPazAltAktDAL
    {
        public gtDAL GetActivityNoteViaCode(String MarketingActivityNoteCode)
        {
            return this.fillByPKValues(MarketingActivityNoteCode);
        }
    }

    public class TblCRMPazAltAktDM : TblCRMPazAltAktBaseDM<RCDALCoreCRM.TblCrmPazAltAktDAL>
    {
    }
}
