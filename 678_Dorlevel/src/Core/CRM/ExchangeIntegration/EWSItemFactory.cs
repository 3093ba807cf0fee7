/*
 * Builds Exchange Web Services create, update and delete requests for CRM records and gives each
 * record a sync key and a change key. The abstract base holds the shared request builders, a fixed
 * set of integer extended properties, and an optional step that fills a named string property from
 * subscribers. Each subclass handles one record type: it casts the incoming DAL, lets
 * ObjectMapping.EWS fill a fresh ItemType, and passes that item to a base builder. The survey
 * subclass also loads survey definitions, contents and header rows through DM classes and caches
 * them per factory instance.
 */
using Dorlevel.Database.DAL;
using Dorlevel.EWS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// Receives a table already holding the "RCSegment" key so a handler can overwrite its value
    /// before ArrangeDefaultProperties reads it back.
    /// </summary>
    public delegate void GetDefaultPropertyHandler(Hashtable properties);

    public abstract class EWSItemFactory
    {
        /// <summary>
        /// Custom accessors add and remove handlers on the private multicast field, which
        /// ArrangeDefaultProperties invokes directly.
        /// </summary>
        public event GetDefaultPropertyHandler OnGettingDefaultProperty
        {
            add { fGetDefaultPropertyHandler += value; }
            remove { fGetDefaultPropertyHandler -= value; }
        }

        private GetDefaultPropertyHandler fGetDefaultPropertyHandler;

        /// <summary>
        /// Fourteen digits, 24-hour clock and zero-padded, so change keys built from it sort as
        /// text in the same order as their timestamps.
        /// </summary>
        protected string ChangeIdDateFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// Subclasses cast dal to their own DAL type; a DAL of another type reaches the mapper as
        /// null through the as-cast.
        /// </summary>
        public abstract CreateItemType NewCreateItemType(NECODALRoot dal, FolderIdType parentFolderId);
        public abstract UpdateItemType NewUpdateItemType(NECODALRoot dal, ItemIdType itemTypeId);
        public abstract DeleteItemType NewDeleteItemType(ItemType itemType);

        /// <summary>
        /// Subclasses return a type prefix plus the record key, or an empty string when dal is not
        /// their DAL type; GetCRMChangedID builds on this value.
        /// </summary>
        public abstract string GetCRMUniqueID(NECODALRoot dal);
        public abstract string GetCRMChangedID(NECODALRoot dal);
        public abstract SyncItemType GetFactoryType();

        protected CreateItemType PrepareCreateItemType(ItemType itemType, FolderIdType parentFolderId)
        {
            // The parent folder's Id and ChangeKey are copied into a new FolderIdType, so the
            // request does not share the caller's folder object.
            CreateItemType req = new CreateItemType();
            FolderIdType f = new FolderIdType();
            f.Id = parentFolderId.Id;
            f.ChangeKey = parentFolderId.ChangeKey;
            req.SavedItemFolderId = new TargetFolderIdType();
            req.SavedItemFolderId.Item = f;

            // SaveOnly stores the item without sending it; the Specified flag is set so the
            // serializer writes the disposition at all.
            req.MessageDisposition = MessageDispositionType.SaveOnly;
            req.MessageDispositionSpecified = true;
            req.Items = new NonEmptyArrayOfAllItemsType();
            // A single-slot array, so every create request carries exactly one item.
            req.Items.Items = new ItemType[1];
            req.Items.Items[0] = itemType;
            return req;
        }

        protected UpdateItemType PrepareUpdateItemType(ItemType itemType, ItemIdType itemTypeId)
        {
            UpdateItemType req = new UpdateItemType();
            req.MessageDisposition = MessageDispositionType.SaveOnly;
            req.MessageDispositionSpecified = true;
            // AlwaysOverwrite applies the change whatever the server's current change key is; no
            // ConflictResolutionSpecified flag is set here, and the field is assigned without one.
            req.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            req.ItemChanges = new ItemChangeType[1];

            ItemChangeType itemChange = new ItemChangeType();
            itemChange.Item = new ItemIdType();
            // Only Id and ChangeKey are copied from the caller's id object into a new one.
            itemChange.Item.Id = itemTypeId.Id;
            itemChange.Item.ChangeKey = itemTypeId.ChangeKey;


            // Only body and subject are written on update; other values the mapper set on
            // itemType, including any extended properties, are not sent.
            PathToUnindexedFieldType path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.itemBody;
            ItemType itemTypeBody = new ItemType();
            BodyType body = new BodyType();
            // The body is sent as plain text whatever body type the mapper chose, and
            // itemType.Body must not be null here or this step throws.
            body.BodyType1 = BodyTypeType.Text;
            body.Value = itemType.Body.Value;
            itemTypeBody.Body = body;
            SetItemFieldType siftBody = new SetItemFieldType();
            siftBody.Item = path;
            siftBody.Item1 = itemTypeBody;


            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.itemSubject;
            ItemType itemTypeSubject = new ItemType();
            itemTypeSubject.Subject = itemType.Subject;
            SetItemFieldType siftSubject = new SetItemFieldType();
            siftSubject.Item = path;
            siftSubject.Item1 = itemTypeSubject;


            // Body comes before subject; the server applies both as SetItemField changes on the
            // same item.
            itemChange.Updates = new ItemChangeDescriptionType[] {
                siftBody,
                siftSubject
            };
            req.ItemChanges[0] = itemChange;

            return req;
        }

        protected DeleteItemType PrepareDeleteItemType(ItemType itemType)
        {
            DeleteItemType req = new DeleteItemType();
            req.ItemIds = new BaseItemIdType[1];
            // Both Specified flags are set while the enum fields themselves are not assigned, so
            // each goes out with its default enum value.
            req.AffectedTaskOccurrencesSpecified = true;
            req.SendMeetingCancellationsSpecified = true;

            ItemIdType t = new ItemIdType();

            // itemType.ItemId must be set, as from an item read back from the server; a freshly
            // mapped item with no id fails here.
            t.Id = itemType.ItemId.Id;
            t.ChangeKey = itemType.ItemId.ChangeKey;

            req.ItemIds[0] = t;

            return req;
        }

        /// <summary>
        /// Returns five integer extended properties in one fixed property set, each value given as
        /// a string as EWS expects; every call builds new objects.
        /// </summary>
        protected ExtendedPropertyType[] GetStickyItemProperty()
        {
            ExtendedPropertyType pSticky = new ExtendedPropertyType();
            ExtendedPropertyType pLeft = new ExtendedPropertyType();
            ExtendedPropertyType pTop = new ExtendedPropertyType();
            ExtendedPropertyType pHeight = new ExtendedPropertyType();
            ExtendedPropertyType pWidth = new ExtendedPropertyType();

            PathToExtendedFieldType pteStickyItem = new PathToExtendedFieldType();
            pteStickyItem.PropertyId = 0x8B00;
            pteStickyItem.PropertyIdSpecified = true;
            pteStickyItem.PropertySetId = "0006200E-0000-0000-C000-000000000046";
            pteStickyItem.PropertyType = MapiPropertyTypeType.Integer;
            pSticky.ExtendedFieldURI = pteStickyItem;
            pSticky.Item = "3";


            // This object is assigned to pTop and carries 0x8B02 with value "900".
            pteStickyItem = new PathToExtendedFieldType();
            pteStickyItem.PropertyId = 0x8B02;
            pteStickyItem.PropertyIdSpecified = true;
            pteStickyItem.PropertySetId = "0006200E-0000-0000-C000-000000000046";
            pteStickyItem.PropertyType = MapiPropertyTypeType.Integer;
            pTop.ExtendedFieldURI = pteStickyItem;
            pTop.Item = "900";


            // This object is assigned to pLeft and carries 0x8B03 with value "500".
            pteStickyItem = new PathToExtendedFieldType();
            pteStickyItem.PropertyId = 0x8B03;
            pteStickyItem.PropertyIdSpecified = true;
            pteStickyItem.PropertySetId = "0006200E-0000-0000-C000-000000000046";
            pteStickyItem.PropertyType = MapiPropertyTypeType.Integer;
            pLeft.ExtendedFieldURI = pteStickyItem;
            pLeft.Item = "500";


            pteStickyItem = new PathToExtendedFieldType();
            pteStickyItem.PropertyId = 0x8B04;
            pteStickyItem.PropertyIdSpecified = true;
            pteStickyItem.PropertySetId = "0006200E-0000-0000-C000-000000000046";
            pteStickyItem.PropertyType = MapiPropertyTypeType.Integer;
            pHeight.ExtendedFieldURI = pteStickyItem;
            pHeight.Item = "100";


            pteStickyItem = new PathToExtendedFieldType();
            pteStickyItem.PropertyId = 0x8B05;
            pteStickyItem.PropertyIdSpecified = true;
            pteStickyItem.PropertySetId = "0006200E-0000-0000-C000-000000000046";
            pteStickyItem.PropertyType = MapiPropertyTypeType.Integer;
            pWidth.ExtendedFieldURI = pteStickyItem;
            pWidth.Item = "100";

            // The array order is sticky, left, top, height, width, which differs from the order of
            // the property ids.
            return new ExtendedPropertyType[] {
                    pSticky,
                    pLeft,
                    pTop,
                    pHeight,
                    pWidth,
                };
        }

        /// <summary>
        /// Appends a PublicStrings string property named "RCSegment" to the item's existing
        /// extended properties, so ExtendedProperty must already hold an array; ToList would throw
        /// on null.
        /// </summary>
        protected void ArrangeDefaultProperties(ItemType itemType)
        {
            Hashtable properties = new Hashtable();
            // Seeded with an empty string so the lookup below finds the key even when no handler
            // is attached or a handler leaves it alone.
            properties["RCSegment"] = string.Empty;

            if (RCCoreLib.Assigned(fGetDefaultPropertyHandler))
            {
                fGetDefaultPropertyHandler(properties);
            }
            PathToExtendedFieldType rcSegment = new PathToExtendedFieldType();
            rcSegment.DistinguishedPropertySetId = DistinguishedPropertySetType.PublicStrings;
            rcSegment.DistinguishedPropertySetIdSpecified = true;
            rcSegment.PropertyName = "RCSegment";
            rcSegment.PropertyType = MapiPropertyTypeType.String;


            ExtendedPropertyType rcSegmentType = new ExtendedPropertyType();
            rcSegmentType.ExtendedFieldURI = rcSegment;
            // The value is whatever the last handler left under the key; with no subscribers it is
            // the empty string.
            rcSegmentType.Item = properties["RCSegment"].ToString();

            List<ExtendedPropertyType> propertyTypeList = itemType.ExtendedProperty.ToList();
            propertyTypeList.Add(rcSegmentType);

            // The list is turned back into a new array, so earlier entries keep their order and
            // RCSegment is last.
            itemType.ExtendedProperty = propertyTypeList.ToArray();
        }
    }





    /// <summary>
    /// Handles the UICrmAdayDAL record type, with keys prefixed "CAN_".
    /// </summary>
    public class EWSCandidateItemFactory : EWSItemFactory
    {
        public override CreateItemType NewCreateItemType(NECODALRoot dal, FolderIdType parentFolderId)
        {
            ItemType itemType = new ItemType();
            // Only create requests get the sticky properties; the mapper runs afterwards and fills
            // the rest of itemType.
            itemType.ExtendedProperty = GetStickyItemProperty();
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(dal as UICrmAdayDAL, itemType);
            return PrepareCreateItemType(itemType, parentFolderId);
        }

        public override UpdateItemType NewUpdateItemType(NECODALRoot dal, ItemIdType itemTypeId)
        {
            ItemType itemType = new ItemType();
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(dal as UICrmAdayDAL, itemType);
            return PrepareUpdateItemType(itemType, itemTypeId);
        }

        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            UICrmAdayDAL uiDAL = dal as UICrmAdayDAL;
            if (RCCoreLib.Assigned(uiDAL))
            {
                // For example, Code "A17" yields "CAN_A17".
                return "CAN_" + uiDAL.Code;
            }
            return string.Empty;
        }

        public override string GetCRMChangedID(NECODALRoot dal)
        {
            UICrmAdayDAL uiDAL = dal as UICrmAdayDAL;
            if (RCCoreLib.Assigned(uiDAL))
            {
                string q = GetCRMUniqueID(dal);
                // Appends the update time when RCCoreLib.Assigned accepts it and the insert time
                // otherwise, so "CAN_A17" becomes "CAN_A17" plus 14 timestamp digits, which change
                // whenever the chosen time changes.
                q += RCCoreLib.Assigned(uiDAL.UpdateDateTime)
                    ? uiDAL.UpdateDateTime.ToString(ChangeIdDateFormat)
                    : uiDAL.InsertDateTime.ToString(ChangeIdDateFormat);
                return q;
            }
            return string.Empty;
        }

        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.Candidate;
        }
    }

    /// <summary>
    /// Same flow as the candidate factory for UICrmFirsatDAL, with keys prefixed "OPP_".
    /// </summary>
    public class EWSOpportunityItemFactory : EWSItemFactory
    {
        public override CreateItemType NewCreateItemType(NECODALRoot dal, FolderIdType parentFolderId)
        {
            ItemType itemType = new ItemType();
            itemType.ExtendedProperty = GetStickyItemProperty();
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(dal as UICrmFirsatDAL, itemType);
            return PrepareCreateItemType(itemType, parentFolderId);
        }

        public override UpdateItemType NewUpdateItemType(NECODALRoot dal, ItemIdType itemTypeId)
        {
            ItemType itemType = new ItemType();
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(dal as UICrmFirsatDAL, itemType);
            return PrepareUpdateItemType(itemType, itemTypeId);
        }

        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            UICrmFirsatDAL uiDAL = dal as UICrmFirsatDAL;
            if (RCCoreLib.Assigned(uiDAL))
            {
                // The key rests on Code, so two records with the same Code share one sync key.
                return "OPP_" + uiDAL.Code;
            } 
            return string.Empty;
        }

        public override string GetCRMChangedID(NECODALRoot dal)
        {
            UICrmFirsatDAL uiDAL = dal as UICrmFirsatDAL;
            if (RCCoreLib.Assigned(uiDAL))
            {
                string q = GetCRMUniqueID(dal);
                q += RCCoreLib.Assigned(uiDAL.UpdateDateTime)
                    ? uiDAL.UpdateDateTime.ToString(ChangeIdDateFormat)
                    : uiDAL.InsertDateTime.ToString(ChangeIdDateFormat);
                return q;
            }
            return string.Empty;
        }

        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.Opportunity;
        }
    }

    /// <summary>
    /// Same flow for UICRMSkySabitDAL, keyed by ComplaintCode instead of Code, with prefix "COMP_".
    /// </summary>
    public class EWSComplaintItemFactory : EWSItemFactory
    {
        public override CreateItemType NewCreateItemType(NECODALRoot dal, FolderIdType parentFolderId)
        {
            ItemType itemType = new ItemType();
            itemType.ExtendedProperty = GetStickyItemProperty();
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(dal as UICRMSkySabitDAL, itemType);
            return PrepareCreateItemType(itemType, parentFolderId);
        }

        public override UpdateItemType NewUpdateItemType(NECODALRoot dal, ItemIdType itemTypeId)
        {
            ItemType itemType = new ItemType();
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(dal as UICRMSkySabitDAL, itemType);
            return PrepareUpdateItemType(itemType, itemTypeId);
        }

        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            UICRMSkySabitDAL uiDAL = dal as UICRMSkySabitDAL;
            if (RCCoreLib.Assigned(uiDAL))
            {
                return "COMP_" + uiDAL.ComplaintCode;
            }
            return string.Empty;
        }

        public override string GetCRMChangedID(NECODALRoot dal)
        {
            UICRMSkySabitDAL uiDAL = dal as UICRMSkySabitDAL;
            if (RCCoreLib.Assigned(uiDAL))
            {
                string q = GetCRMUniqueID(dal);
                q += RCCoreLib.Assigned(uiDAL.UpdateDateTime)
                    ? uiDAL.UpdateDateTime.ToString(ChangeIdDateFormat)
                    : uiDAL.InsertDateTime.ToString(ChangeIdDateFormat);
                return q;
            }
            return string.Empty;
        }

        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.Complaint;
        }
    }

    /// <summary>
    /// Survey records need the survey definition, its contents and its header row in addition to
    /// the answer DAL, so the factory loads them and keeps per-instance caches.
    /// </summary>
    public class EWSSurveyItemFactory : EWSItemFactory
    {

        /// <summary>
        /// The three tables are keyed by survey code; entries are only ever added, so they stay for
        /// the factory's lifetime and reflect the data as first loaded.
        /// </summary>
        private Hashtable definedSurveys = new Hashtable();
        private Hashtable definedContents = new Hashtable();
        private Hashtable definedMainSurvey = new Hashtable();

        private CRMANKDAL GetSurvey(string surveyCode)
        {
            CRMANKDAL result = null;

            // Contains checks the key, so a null result is cached too and later calls return null
            // without querying again.
            if (!definedSurveys.Contains(surveyCode))
            {
                using (DM.Core.CRM.CRMANKDM dm = new DM.Core.CRM.CRMANKDM())
                {
                    result = dm.GetOrderedSurveyContents(surveyCode);
                    definedSurveys[surveyCode] = result;
                }
            }
            else
            {
                result = definedSurveys[surveyCode] as CRMANKDAL;
            }

            return result;
        }

        private TBLCRMANKICERIKEDAL GetContents(CRMANKDAL survey)
        {
            TBLCRMANKICERIKEDAL result = null;
            // Keyed by the survey's own SurveyCode, matching the key GetSurvey cached it under for
            // the same code.
            if (!definedContents.Contains(survey.SurveyCode))
            {
                using (DM.Core.CRM.CRMANKICERIKEDM dm = new DM.Core.CRM.CRMANKICERIKEDM())
                {
                    List<string> l = new List<string>();
                    // Collects every row's ContentCode from the first row to EOF, and leaves the
                    // survey cursor at EOF after the first load.
                    survey.MoveFirst();
                    while (!survey.EOF)
                    {
                        l.Add(survey.ContentCode);
                        survey.MoveNext();
                    }
                    // One query with an IN condition on ICERIKKODU fetches the contents for all
                    // collected codes at once.
                    result = dm.GetContents(new Dorlevel.Database.SQLQuery.SQLInCondition("ICERIKKODU", l.ToArray()));
                    definedContents[survey.SurveyCode] = result;
                }
            }
            else
            {
                result = definedContents[survey.SurveyCode] as TBLCRMANKICERIKEDAL;
            }
            return result;
        }

        /// <summary>
        /// Unlike the other loaders this one does not cache; each call opens a DM and reads by
        /// primary key.
        /// </summary>
        private CrmAnkCevapMasEDAL GetAnswers(int asnwerMasIncyKey)
        {
            CrmAnkCevapMasEDAL result;
            using (DM.Core.CRM.CRMAnkCevapMasEDM dm = new DM.Core.CRM.CRMAnkCevapMasEDM())
            {
                result = dm.fillByPKValues(asnwerMasIncyKey);
            }
            return result;
        }

        private UICRMANKSABITDAL GetSurveyMain(string surveyCode)
        {
            UICRMANKSABITDAL result = null;

            if (!definedMainSurvey.Contains(surveyCode))
            {
                using (DM.Core.CRM.UICRMAnkSabitDM dm = new DM.Core.CRM.UICRMAnkSabitDM())
                {
                    // Loaded by primary key with the survey code.
                    result = dm.fillByPKValues(surveyCode);
                    definedMainSurvey[surveyCode] = result;
                }
            }
            else
            {
                result = definedMainSurvey[surveyCode] as UICRMANKSABITDAL;
            }

            return result;
        }

        public override CreateItemType NewCreateItemType(NECODALRoot dal, FolderIdType parentFolderId)
        {
            ItemType itemType = new ItemType();
            itemType.ExtendedProperty = GetStickyItemProperty();
            // The as-cast gives null for any other DAL type, and reading SurveyCode on null
            // throws, so callers must pass a CrmAnkCevapMasEDAL.
            CrmAnkCevapMasEDAL topDAL = dal as CrmAnkCevapMasEDAL; 
            // Definition first, because GetContents needs the loaded survey rows to know which
            // content codes to fetch.
            CRMANKDAL survey = GetSurvey(topDAL.SurveyCode);
            TBLCRMANKICERIKEDAL contents = GetContents(survey);
            UICRMANKSABITDAL surveyMain = GetSurveyMain(topDAL.SurveyCode);
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            // This Map overload takes the header, the answer record, the survey rows and the
            // contents together.
            ews.Map(surveyMain, topDAL, survey, contents, itemType);
            return PrepareCreateItemType(itemType, parentFolderId);
        }

        public override UpdateItemType NewUpdateItemType(NECODALRoot dal, ItemIdType itemTypeId)
        {
            ItemType itemType = new ItemType();
            // Update repeats the same lookups but adds no sticky properties, and only body and
            // subject leave the process.
            CrmAnkCevapMasEDAL topDAL = dal as CrmAnkCevapMasEDAL; 
            CRMANKDAL survey = GetSurvey(topDAL.SurveyCode);
            TBLCRMANKICERIKEDAL contents = GetContents(survey);
            UICRMANKSABITDAL surveyMain = GetSurveyMain(topDAL.SurveyCode);
            ObjectMapping.EWS ews = new ObjectMapping.EWS();
            ews.Map(surveyMain, topDAL, survey, contents, itemType);
            return PrepareUpdateItemType(itemType, itemTypeId);
        }

        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        public override string GetCRMUniqueID(NECODALRoot dal)
        {
            CrmAnkCevapMasEDAL topDAL = dal as CrmAnkCevapMasEDAL;
            if (RCCoreLib.Assigned(topDAL))
            {
                // Keyed by the answer record's InckeyNo, so one survey definition can back many
                // items, one per answer record.
                return "SUR_" + topDAL.InckeyNo.ToString();
            }
            return string.Empty;
        }

        public override string GetCRMChangedID(NECODALRoot dal)
        {
            CrmAnkCevapMasEDAL topDAL = dal as CrmAnkCevapMasEDAL; 
            if (RCCoreLib.Assigned(topDAL))
            {
                string q = GetCRMUniqueID(dal);
                // Same change-key rule as the other factories: the update time when assigned,
                // otherwise the insert time, appended to "SUR_" plus InckeyNo.
                q += RCCoreLib.Assigned(topDAL.UpdateDateTime)
                    ? topDAL.UpdateDateTime.ToString(ChangeIdDateFormat)
                    : topDAL.InsertDateTime.ToString(ChangeIdDateFormat);
                return q;
            }
            return string.Empty;
        }

        public override SyncItemType GetFactoryType()
        {
            return SyncItemType.Survey;
        }
    }
}
