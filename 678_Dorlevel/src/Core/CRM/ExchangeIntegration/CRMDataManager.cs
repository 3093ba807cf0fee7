/*
 * Gives exchange synchronisation one contract for inserting, updating, deleting and reading CRM
 * records, with one implementation for customer contacts and one for sales activities. Each call
 * creates its own Sync DM, performs one operation and disposes it, so nothing is shared between
 * calls. Records arrive as NECODALRoot and are cast to the concrete DAL type, and input of another
 * type does nothing. The two implementations delete differently: contacts are deactivated and
 * kept, while activities are removed by primary key.
 */
using RCDMCommonBLL = Dorlevel.DM.Common;
using RCDMCommon = Dorlevel.DM.Common;
using RCDMCom = Dorlevel.DM.Core.Common;
using RCDALIFDOc = Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Customer;
using Dorlevel.DM.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.CRM.ExchangeIntegration;
using Dorlevel.Core;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    public abstract class CRMDataManager
    {
        public abstract void InsertRecord(Dorlevel.Database.DAL.NECODALRoot dal);

        public abstract void UpdateRecord(Dorlevel.Database.DAL.NECODALRoot dal);

        public abstract void DeleteRecord(params object[] pkValues);

        public abstract Dorlevel.Database.DAL.NECODALRoot GetRecord(params object[] pkValues);
    }

    public class CRMContactDataManager : CRMDataManager
    {
        public override void InsertRecord(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            // The as cast gives null for any other DAL type, and the insert is skipped when
            // Assigned rejects the result.
            MusteriIrtibatDAL miDAL = dal as MusteriIrtibatDAL;

            if (RCCoreLib.Assigned(miDAL))
            {
                using (SyncMusteriIrtibatDM musIrtiDM = new SyncMusteriIrtibatDM())
                {
                    // Only the contact insert enables AutoSelectIdentityValue; the activity insert
                    // leaves it unchanged.
                    musIrtiDM.AutoSelectIdentityValue = true;
                    musIrtiDM.Insert(miDAL);
                }
            }
        }

        public override void UpdateRecord(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            MusteriIrtibatDAL miDAL = dal as MusteriIrtibatDAL;

            if (RCCoreLib.Assigned(miDAL))
            {
                using (SyncMusteriIrtibatDM musIrtiDM = new SyncMusteriIrtibatDM())
                {
                    musIrtiDM.Update(miDAL);
                }
            }
        }

        public override Dorlevel.Database.DAL.NECODALRoot GetRecord(params object[] pkValues)
        {
            // When Assigned rejects pkValues, the method returns null without opening a DM.
            if (RCCoreLib.Assigned(pkValues))
            {
                using (SyncMusteriIrtibatDM musIrtiDM = new SyncMusteriIrtibatDM())
                {
                    return musIrtiDM.fillByPKValues(pkValues);
                }
            }
            return null;
        }

        public override void DeleteRecord(params object[] pkValues)
        {
            if (RCCoreLib.Assigned(pkValues))
            {
                using (SyncMusteriIrtibatDM musIrtiDM = new SyncMusteriIrtibatDM())
                {
                    // Deletion is soft. The row is loaded, and only when it exists (Found) is
                    // Active cleared and the row updated, so the contact stays in the table. A key
                    // with no matching row changes nothing.
                    MusteriIrtibatDAL musIrtiDAL = musIrtiDM.fillByPKValues(pkValues);

                    if (RCCoreLib.Assigned(musIrtiDAL) && musIrtiDAL.Found)
                    {
                        musIrtiDAL.Active = false;
                        musIrtiDM.Update(musIrtiDAL);
                    }
                }
            }
        }
    }

    public class CRMActivityDataManager : CRMDataManager
    {
        public override void InsertRecord(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            UICRMSatAktDAL uiCRMSatAktDAL = dal as UICRMSatAktDAL;

            if (RCCoreLib.Assigned(uiCRMSatAktDAL))
            {
                using (SyncUICRMSatAktDM uiCRMSatAktDM = new SyncUICRMSatAktDM())
                {
                    uiCRMSatAktDM.Insert(uiCRMSatAktDAL);
                }
            }
        }

        public override void UpdateRecord(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            UICRMSatAktDAL uiCRMSatAktDAL = dal as UICRMSatAktDAL;

            if (RCCoreLib.Assigned(uiCRMSatAktDAL))
            {
                using (SyncUICRMSatAktDM uiCRMSatAktDM = new SyncUICRMSatAktDM())
                {
                    uiCRMSatAktDM.Update(uiCRMSatAktDAL);
                }
            }
        }

        public override Dorlevel.Database.DAL.NECODALRoot GetRecord(params object[] pkValues)
        {
            if (RCCoreLib.Assigned(pkValues))
            {
                using (SyncUICRMSatAktDM uiCRMSatAktDM = new SyncUICRMSatAktDM())
                {
                    return uiCRMSatAktDM.fillByPKValues(pkValues);
                }
            }
            return null;
        }

        public override void DeleteRecord(params object[] pkValues)
        {
            if (RCCoreLib.Assigned(pkValues))
            {
                using (SyncUICRMSatAktDM uiCRMSatAktDM = new SyncUICRMSatAktDM())
                {
                    // Unlike contacts, activities are deleted outright by primary key.
                    uiCRMSatAktDM.DeleteByPKValues(pkValues);
                }
            }
        }
    }
}
