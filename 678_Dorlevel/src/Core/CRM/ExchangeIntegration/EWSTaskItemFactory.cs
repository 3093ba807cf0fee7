/*
 * Turns a CRM sales activity into Exchange Web Services requests that create, update or delete an
 * Outlook task, and builds the keys that link the activity to that task. Creation maps the
 * activity, applies the base class's default task properties and wraps the task in a create
 * request. Update maps the activity into a scratch task, then sends body and subject only when
 * they have values, but status, start date and due date every time. The two ID methods follow the
 * contact factory's scheme, keyed on the activity code.
 */
using Dorlevel.EWS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    public class EWSTaskItemFactory : EWSItemFactory
    {
        /// <summary>
        /// Activity keys read as "ACT_" plus the sales activity code.
        /// </summary>
        private const string PREFIX_OF_UNIQUEID = "ACT_";

        public override CreateItemType NewCreateItemType(Dorlevel.Database.DAL.NECODALRoot dal, FolderIdType parentFolderId)
        {
            ObjectMapping.EWS EWSMapper = new ObjectMapping.EWS();
            Dorlevel.DAL.Core.CRM.UICRMSatAktDAL satakt = dal as Dorlevel.DAL.Core.CRM.UICRMSatAktDAL;
            TaskType outlookTask = new TaskType();
            // Just call the mapping function to put everything in place
            EWSMapper.Map(satakt, outlookTask);

            ArrangeDefaultProperties(outlookTask);

            return PrepareCreateItemType(outlookTask, parentFolderId);
        }

        /// <summary>
        /// Builds one ItemChange for itemTypeId with AlwaysOverwrite, so the CRM values replace the
        /// server's even after edits made there.
        /// </summary>
        public override UpdateItemType NewUpdateItemType(Dorlevel.Database.DAL.NECODALRoot dal, ItemIdType itemTypeId)
        {
            TaskType task = new TaskType();
            ObjectMapping.EWS ewsMapping = new ObjectMapping.EWS();
            ewsMapping.Map(dal as Dorlevel.DAL.Core.CRM.UICRMSatAktDAL, task);

            List<ItemChangeDescriptionType> updates = new List<ItemChangeDescriptionType>();
            UpdateItemType updateItem = new UpdateItemType();
            updateItem.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            updateItem.ItemChanges = new ItemChangeType[1];

            ItemChangeType update = new ItemChangeType();
            ItemIdType id = new ItemIdType();
            id.Id = itemTypeId.Id;
            id.ChangeKey = itemTypeId.ChangeKey;
            update.Item = id;

            TaskType pTask = new TaskType();
            PathToUnindexedFieldType path;
            BodyType body = new BodyType();
            // The body is always sent as plain text, whatever format the mapped body had.
            body.BodyType1 = BodyTypeType.Text;
            SetItemFieldType setField = new SetItemFieldType();

            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.itemBody;
            setField.Item = path;
            // Relies on the mapper having set task.Body; a null body text adds no change, so the
            // server keeps its body. pTask.Body is set after pTask is attached to the change, and
            // the change still gets it because both refer to the same object.
            if (task.Body.Value != null)
            {
                body.Value = task.Body.Value;
                setField.Item1 = pTask;
                pTask.Body = body;
                updates.Add(setField);
            }
            SetItemFieldType setField1 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.itemSubject;
            setField1.Item = path;
            pTask = new TaskType();
            if (task.Subject != null)
            {
                pTask.Subject = task.Subject;
                setField1.Item1 = pTask;
                updates.Add(setField1);
            }
            SetItemFieldType setField2 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.taskStatus;
            setField2.Item = path;
            pTask = new TaskType();
            // Status, start date and due date have no null check and are always written. Their
            // Specified flags must be true, or the XML serializer leaves these value-type fields
            // out of the request, so a date the mapper never set goes out as its default value.
            pTask.Status = task.Status;
            pTask.StatusSpecified = true;
            setField2.Item1 = pTask;
            updates.Add(setField2);
            SetItemFieldType setField3 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.taskStartDate;
            setField3.Item = path;
            pTask = new TaskType();
            pTask.StartDate = task.StartDate;
            pTask.StartDateSpecified = true;
            setField3.Item1 = pTask;
            updates.Add(setField3);
            SetItemFieldType setField4 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.taskDueDate;
            setField4.Item = path;
            pTask = new TaskType();
            pTask.DueDate = task.DueDate;
            pTask.DueDateSpecified = true;
            setField4.Item1 = pTask;
            updates.Add(setField4);

            // Updates always holds at least the status, start date and due date changes.
            update.Updates = updates.ToArray();
            updateItem.ItemChanges[0] = update;
            return updateItem;
        }

        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        /// <summary>
        /// Returns "ACT_" plus the sales activity code, so code 123 gives "ACT_123", or an empty
        /// string for any other DAL type.
        /// </summary>
        public override string GetCRMUniqueID(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            Dorlevel.DAL.Core.CRM.UICRMSatAktDAL sa = dal as Dorlevel.DAL.Core.CRM.UICRMSatAktDAL;
            if (RCCoreLib.Assigned(sa))
            {
                return PREFIX_OF_UNIQUEID + sa.SalesActivityCode;
            }
            return String.Empty;
        }

        /// <summary>
        /// Same scheme as the contact factory: the unique id plus the update time, or the insert
        /// time when no update time is assigned, formatted with ChangeIdDateFormat.
        /// </summary>
        public override string GetCRMChangedID(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            Dorlevel.DAL.Core.CRM.UICRMSatAktDAL sa = dal as Dorlevel.DAL.Core.CRM.UICRMSatAktDAL;
            if (RCCoreLib.Assigned(sa))
            {
                string retVal = GetCRMUniqueID(dal);
                retVal += RCCoreLib.Assigned(sa.UpdateDateTime) ? sa.UpdateDateTime.ToString(ChangeIdDateFormat) : sa.InsertDateTime.ToString(ChangeIdDateFormat);

                return retVal;
            }

            return String.Empty;
        }

        /// <summary>
        /// Identifies this factory by the ActivityTask sync item type.
        /// </summary>
        public override Dorlevel.DAL.Core.CRM.SyncItemType GetFactoryType()
        {
            return Dorlevel.DAL.Core.CRM.SyncItemType.ActivityTask;
        }
    }
}
