/*
 * Turns CRM sales-activity records into Exchange Web Services calendar requests, and produces the
 * ID strings used to pair CRM records with Exchange items. The create and update builders first
 * map the record onto a fresh CalendarItemType through ObjectMapping.EWS. Create and delete then
 * rely on base-class helpers. Updates are expressed as per-field set operations that overwrite the
 * server copy without notifying attendees. The unique ID is the activity code with a fixed prefix.
 * The change ID appends the last update or insert time, so any edit to the record produces a new
 * change ID.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.EWS;
using RCCoreLib = Dorlevel.Core.RCCoreLib;

using System.Collections.Generic;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    public class EWSCalendarItemFactory : EWSItemFactory
    {
        /// <summary>
        /// CRMden gelen aktivite olduğunu anlamak için uniqueıd oluşturulurken öne eklenecek text
        /// </summary>
        private const string PREFIX_OF_UNIQUEID = "ACT_";

        public override CreateItemType NewCreateItemType(NECODALRoot dal, FolderIdType parentFolderId)
        {
            CalendarItemType newItem = new CalendarItemType();

            ObjectMapping.EWS newEWSCalendar = new ObjectMapping.EWS();
            // The cast uses as, so a record of any other type reaches Map as null.
            newEWSCalendar.Map(dal as UICRMSatAktDAL, newItem);

            CreateItemType result = PrepareCreateItemType(newItem, parentFolderId);
            // Creation sends invitations to all attendees and keeps a copy in the sender's
            // mailbox.
            result.SendMeetingInvitations = CalendarItemCreateOrDeleteOperationType.SendToAllAndSaveCopy;
            result.SendMeetingInvitationsSpecified = true;

            return result;
        }

        public override UpdateItemType NewUpdateItemType(NECODALRoot dal, ItemIdType itemTypeId)
        {
            CalendarItemType newCalendarItemType = new CalendarItemType();
            ObjectMapping.EWS newEWSCalendar = new ObjectMapping.EWS();

            newEWSCalendar.Map(dal as UICRMSatAktDAL, newCalendarItemType);

            List<ItemChangeDescriptionType> itemChanges = new List<ItemChangeDescriptionType>();

            UpdateItemType updateItem = new UpdateItemType();
            // AlwaysOverwrite lets the update succeed even if the Exchange item changed after it
            // was read, so the CRM values win.
            updateItem.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            updateItem.ItemChanges = new ItemChangeType[1];
            ItemChangeType change = new ItemChangeType();

            ItemIdType itemid = new ItemIdType();
            // The request carries the Id and ChangeKey exactly as the caller read them.
            itemid.Id = itemTypeId.Id;
            itemid.ChangeKey = itemTypeId.ChangeKey;
            change.Item = itemid;

            PathToUnindexedFieldType addItemProperty;
            // Each SetItemField pairs one FieldURI with a CalendarItemType holding just that
            // property. This is why a new holder is created for each field below.
            CalendarItemType updateItemproperty = new CalendarItemType();

            // Body is dereferenced without a null check, so Map must always set it; the body is
            // sent only when it has a value.
            if (newCalendarItemType.Body.Value != null)
            {
                BodyType sItem = new BodyType();
                // The body is always written as plain text.
                sItem.BodyType1 = BodyTypeType.Text;
                sItem.Value = newCalendarItemType.Body.Value;

                SetItemFieldType sSetItemField = new SetItemFieldType();
                addItemProperty = new PathToUnindexedFieldType();

                addItemProperty.FieldURI = UnindexedFieldURIType.itemBody;
                sSetItemField.Item = addItemProperty;
                sSetItemField.Item1 = updateItemproperty;

                updateItemproperty.Body = sItem;
                itemChanges.Add(sSetItemField);
            }

            // Start and End are always sent and flagged as specified so EWS serialises them.
            SetItemFieldType sSetItemField1 = new SetItemFieldType();
            addItemProperty = new PathToUnindexedFieldType();

            addItemProperty.FieldURI = UnindexedFieldURIType.calendarStart;
            sSetItemField1.Item = addItemProperty;
            updateItemproperty = new CalendarItemType();
            updateItemproperty.Start = newCalendarItemType.Start;
            updateItemproperty.StartSpecified = true;
            sSetItemField1.Item1 = updateItemproperty;
            itemChanges.Add(sSetItemField1);

            SetItemFieldType sSetItemField2 = new SetItemFieldType();
            addItemProperty = new PathToUnindexedFieldType();

            addItemProperty.FieldURI = UnindexedFieldURIType.calendarEnd;
            sSetItemField2.Item = addItemProperty;
            updateItemproperty = new CalendarItemType();
            updateItemproperty.End = newCalendarItemType.End;
            updateItemproperty.EndSpecified = true;
            sSetItemField2.Item1 = updateItemproperty;
            itemChanges.Add(sSetItemField2);

            SetItemFieldType sSetItemField3 = new SetItemFieldType();
            addItemProperty = new PathToUnindexedFieldType();

            addItemProperty.FieldURI = UnindexedFieldURIType.calendarLocation;
            sSetItemField3.Item = addItemProperty;
            updateItemproperty = new CalendarItemType();

            // Location and Subject are sent only when mapped non-null. Otherwise their prepared
            // field objects are dropped and Exchange keeps its current values.
            if (newCalendarItemType.Location != null)
            {
                updateItemproperty.Location = newCalendarItemType.Location;
                sSetItemField3.Item1 = updateItemproperty;
                itemChanges.Add(sSetItemField3);
            }

            SetItemFieldType sSetItemField4 = new SetItemFieldType();
            addItemProperty = new PathToUnindexedFieldType();

            addItemProperty.FieldURI = UnindexedFieldURIType.itemSubject;
            sSetItemField4.Item = addItemProperty;
            updateItemproperty = new CalendarItemType();

            if (newCalendarItemType.Subject != null)
            {
                updateItemproperty.Subject = newCalendarItemType.Subject;
                sSetItemField4.Item1 = updateItemproperty;
                itemChanges.Add(sSetItemField4);
            }

            // Updates ends up with two to five entries: start and end always, plus body, location
            // and subject when present.
            change.Updates = itemChanges.ToArray();

            // Unlike creation, updates send no invitations or cancellations.
            updateItem.SendMeetingInvitationsOrCancellations = CalendarItemUpdateOperationType.SendToNone;
            updateItem.SendMeetingInvitationsOrCancellationsSpecified = true;
            updateItem.ItemChanges[0] = change;

            return updateItem;
        }

        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            UICRMSatAktDAL satAkt = dal as UICRMSatAktDAL;
            if (RCCoreLib.Assigned(satAkt))
            {
                // For example, an activity code of 1234 gives ACT_1234; the prefix marks the
                // Exchange item as coming from CRM.
                return PREFIX_OF_UNIQUEID + satAkt.SalesActivityCode;
            }
            else
            {
                // A record that is not a sales activity has no unique ID and yields an empty
                // string.
                return string.Empty;
            }
        }

        public override string GetCRMChangedID(NECODALRoot dal)
        {
            UICRMSatAktDAL satAkt = dal as UICRMSatAktDAL;
            if (RCCoreLib.Assigned(satAkt))
            {
                string result = GetCRMUniqueID(dal);
                // Uses UpdateDateTime when it is assigned and InsertDateTime otherwise, both
                // formatted with ChangeIdDateFormat. For example, ACT_1234 followed by the
                // formatted update time, so the ID changes after every edit.
                result += RCCoreLib.Assigned(satAkt.UpdateDateTime) ? satAkt.UpdateDateTime.ToString(ChangeIdDateFormat) : satAkt.InsertDateTime.ToString(ChangeIdDateFormat);
                return result;
            }
            return string.Empty;
        }

        public override SyncItemType GetFactoryType()
        {
            // Identifies this factory as the one that handles activity calendar items.
            return SyncItemType.ActivityCalendar;
        }
    }
}
