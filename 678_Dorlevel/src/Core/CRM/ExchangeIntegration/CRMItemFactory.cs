/*
 * Turns mail-server items (ItemType) into CRM DAL records and builds the identifiers the sync uses
 * to match records with items. The abstract base sets the contract: create, update, map a unique
 * ID back to primary-key values, build unique and change IDs, and report the sync type. The
 * contact factory works on MusteriIrtibatDAL with the "CON_" prefix. The activity factory works on
 * CRMSatAktDAL with "ACT_", and its task and calendar subclasses differ only in the type they
 * report. A change ID is the unique ID followed by a timestamp, so it differs whenever the
 * record's update time changes.
 */
using System;
using System.Linq;
using Dorlevel.DM.Core;
using Dorlevel.DM.Core.Customer;
using Dorlevel.DAL.Core.CRM;
using System.Reflection;
using Dorlevel.EWS;
using System.Collections;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.BLL.Core.CRM;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
	public abstract class CRMItemFactory
	{
        /// <summary>
        /// Gives a 14-digit stamp from year down to second, so a change ID reads like "CON_42"
        /// followed by those 14 digits.
        /// </summary>
        protected string ChangeIdDateFormat = "yyyyMMddHHmmss";

        public abstract NECODALRoot CreateNewItem(ItemType exchangeItem, Hashtable propetyValuePairs);
        public abstract void UpdateItem(NECODALRoot targetItem, ItemType exchangeItem);
        public abstract object[] GetPKValueFromCRMUniqueID(string CRMUniqueID);
        public abstract string GetCRMUniqueID(NECODALRoot dal);
        public abstract string GetCRMChangeID(NECODALRoot dal);
        public abstract SyncItemType GetFactoryType();
	}

	public class CRMContactFactory : CRMItemFactory
	{
        private const string PREFIX_OF_UNIQUEID = "CON_";

        public override NECODALRoot CreateNewItem(ItemType exchangeItem, Hashtable propetyValuePairs)
        {
            MusteriIrtibatDAL dal;

            using (MusteriIrtibatDM dm = new MusteriIrtibatDM())
            {
                dal = dm.PrepareNewDAL();
                ObjectMapping.CRM mapping = new ObjectMapping.CRM();
                mapping.Map(exchangeItem as ContactItemType, dal);
                PropertyInfo[] prs = dal.GetType().GetProperties();

                // Extra pairs are applied after the mapping, so they override mapped values. Keys
                // must match a public property name exactly, and keys with no match are skipped.
                // SingleOrDefault throws if two properties share a name.
                foreach (object key in propetyValuePairs.Keys)
                {
                    PropertyInfo propInfo = prs.SingleOrDefault(p => p.Name == key.ToString());
                    if (RCCoreLib.Assigned(propInfo))
                        propInfo.SetValue(dal, propetyValuePairs[key], null);
                }

                // The record is committed while the DM is still open. The DAL is returned after
                // the DM is disposed.
                dal.CommitNewRecord(true);
            }

            return dal;
        }

        public override void UpdateItem(NECODALRoot targetItem, ItemType exchangeItem)
        {
            // If targetItem is not a MusteriIrtibatDAL, the method does nothing and raises no
            // error.
            MusteriIrtibatDAL dal = targetItem as MusteriIrtibatDAL;
            if (RCCoreLib.Assigned(dal))
            {
                ObjectMapping.CRM mapping = new ObjectMapping.CRM();
                mapping.Map(exchangeItem as ContactItemType, dal);
            }
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            // MusteriIrtibatDAL is assignable to TblCariEmailDAL, whose RecordId forms the key.
            // Any other DAL gives an empty string.
            TblCariEmailDAL capiker = dal as MusteriIrtibatDAL;
            if (RCCoreLib.Assigned(capiker))
                return PREFIX_OF_UNIQUEID + capiker.RecordId.ToString();
            return string.Empty;
        }

        public override string GetCRMChangeID(NECODALRoot dal)
        {
            TblCariEmailDAL capiker = dal as MusteriIrtibatDAL;
            if (RCCoreLib.Assigned(capiker))
            {
                string changeID = GetCRMUniqueID(dal);
                // Uses UpdateDateTime when it is assigned and InsertDateTime otherwise, so a
                // record that was never updated still gets a stable change ID.
                changeID += RCCoreLib.Assigned(capiker.UpdateDateTime) ? capiker.UpdateDateTime.ToString(ChangeIdDateFormat) : capiker.InsertDateTime.ToString(ChangeIdDateFormat);
                return changeID;
            }
            return string.Empty;
        }

        public override object[] GetPKValueFromCRMUniqueID(string CRMUniqueID)
        {
            // The prefix is cut off by its length, so "CON_42" gives a one-element array holding
            // the string "42". A null ID, or one without the prefix, gives null.
            if (RCCoreLib.Assigned(CRMUniqueID) && CRMUniqueID.IndexOf(PREFIX_OF_UNIQUEID) > -1)
                return new object[] { CRMUniqueID.Substring(PREFIX_OF_UNIQUEID.Length) };
            return null;
        }

        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.Contact;
        }
	}

    /// <summary>
    /// Abstract even though it overrides every abstract member; callers use the task or calendar
    /// subclass.
    /// </summary>
    public abstract class CRMActivityFactory : CRMItemFactory
    {
        private const string PREFIX_OF_UNIQUEID = "ACT_";

        public override NECODALRoot CreateNewItem(ItemType exchangeItem, Hashtable propetyValuePairs)
        {
            CRMSatAktDAL dal;

            using (UICRMSatAktDM dm = new UICRMSatAktDM())
            {
                dal = dm.PrepareNewDAL();
                ObjectMapping.CRM mapping = new ObjectMapping.CRM();
                // An item that is neither a calendar item nor a task gets no mapping, and only the
                // property pairs apply to it.
                if (exchangeItem is CalendarItemType)
                    mapping.Map(exchangeItem as CalendarItemType, dal);
                else if (exchangeItem is TaskType)
                    mapping.Map(exchangeItem as TaskType, dal);

                PropertyInfo[] prs = dal.GetType().GetProperties();

                foreach (object key in propetyValuePairs.Keys)
                {
                    PropertyInfo propInfo = prs.SingleOrDefault(p => p.Name == key.ToString());
                    if (RCCoreLib.Assigned(propInfo))
                        propInfo.SetValue(dal, propetyValuePairs[key], null);
                }

                using (CRMCommonBLL commonBll = new CRMCommonBLL())
                {
                    // Set after the property pairs, so any SalesActivityCode in the pairs is
                    // overwritten. The next number is drawn for dal.CustomerCode, so the mapping
                    // or the pairs must have set the customer code by this point.
                    dal.SalesActivityCode = commonBll.GetNextIncrementalField(CRMIncrementalField.SaleActivity, dal.CustomerCode);
                }

                dal.CommitNewRecord(true);
            }

            return dal;
        }

        public override void UpdateItem(NECODALRoot targetItem, ItemType exchangeItem)
        {
            // The target must be the UI subtype UICRMSatAktDAL. Any other DAL is ignored.
            CRMSatAktDAL dal = targetItem as UICRMSatAktDAL;
            if (RCCoreLib.Assigned(dal))
            {
                ObjectMapping.CRM mapping = new ObjectMapping.CRM();
                if (exchangeItem is CalendarItemType)
                    mapping.Map(exchangeItem as CalendarItemType, dal);
                else if ( exchangeItem is TaskType)
                    mapping.Map(exchangeItem as TaskType, dal);
            }
        }

        public override object[] GetPKValueFromCRMUniqueID(string CRMUniqueID)
        {
            if (RCCoreLib.Assigned(CRMUniqueID) && CRMUniqueID.IndexOf(PREFIX_OF_UNIQUEID) > -1)
                return new object[] { CRMUniqueID.Substring(PREFIX_OF_UNIQUEID.Length) };
            return null;
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            CRMSatAktDAL capikat = dal as UICRMSatAktDAL;
            if (RCCoreLib.Assigned(capikat))
                return PREFIX_OF_UNIQUEID + capikat.SalesActivityCode.ToString();
            return string.Empty;
        }

        public override string GetCRMChangeID(NECODALRoot dal)
        {
            CRMSatAktDAL capikat = dal as UICRMSatAktDAL;
            if (RCCoreLib.Assigned(capikat))
            {
                string changeID = GetCRMUniqueID(dal);
                changeID += RCCoreLib.Assigned(capikat.UpdateDateTime) ? capikat.UpdateDateTime.ToString(ChangeIdDateFormat) : capikat.InsertDateTime.ToString(ChangeIdDateFormat);
                return changeID;
            }
            return string.Empty;
        }

        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.Activity;
        }
    }

    /// <summary>
    /// Reuses all activity behaviour and changes only the reported sync type.
    /// </summary>
    public class CRMTaskActivityFactory : CRMActivityFactory
    {
        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.ActivityTask;
        }
    }

    public class CRMCalendarActivityFactory : CRMActivityFactory
    {
        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.ActivityCalendar;
        }
    }
}
