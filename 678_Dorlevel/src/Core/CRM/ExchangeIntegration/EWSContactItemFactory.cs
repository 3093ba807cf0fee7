/*
 * Turns a CRM contact record into Exchange Web Services requests that create, update or delete an
 * Outlook contact, and builds the string keys that pair the record with its Exchange copy.
 * Creation maps the record through the EWS object mapper and hands the filled contact to the base
 * class's create helper. Update maps the record again into a scratch contact, then emits one
 * set-field change for each value the mapper filled in. GetCRMUniqueID gives one key per record,
 * and GetCRMChangedID adds a timestamp to that key, so a different second key means the record
 * changed since it was last compared. The variables table given to the constructor is used only by
 * the mapper on the create path.
 */
using Dorlevel.EWS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    public class EWSContactItemFactory : EWSItemFactory
    {
        /// <summary>
        /// Put in front of the record id, so contact keys read as "CON_" plus the id and stay
        /// distinct from the task factory's "ACT_" keys.
        /// </summary>
        private const string PREFIX_OF_UNIQUEID = "CON_";

        /// <summary>
        /// Holds the variables table from the constructor for NewCreateItemType to pass to the EWS
        /// mapper; the constructor stores whatever it is given, null included.
        /// </summary>
        private System.Collections.Hashtable fExVars = null;

        /// <summary>
        /// Keeps a reference to the caller's table rather than a copy, so later changes to that
        /// table are seen when a contact is mapped.
        /// </summary>
        public EWSContactItemFactory(System.Collections.Hashtable variables)
        {
            fExVars = variables;
        }

        /// <summary>
        /// Builds the create request for a new Outlook contact in parentFolderId. The DAL is cast
        /// with as, so a record of any other type reaches the mapper as null; the mapper, not this
        /// method, fills the contact's fields.
        /// </summary>
        public override CreateItemType NewCreateItemType(Dorlevel.Database.DAL.NECODALRoot dal, FolderIdType parentFolderId)
        {
            ObjectMapping.EWS EWSMapper = new ObjectMapping.EWS(fExVars);
            Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL customer = dal as Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL;
            ContactItemType outlookContact = new ContactItemType();
            // Just call the mapping function to put everything in place
            EWSMapper.Map(customer, outlookContact);

            // The base class wraps the filled contact and the target folder into the create
            // request.
            return PrepareCreateItemType(outlookContact, parentFolderId);
        }

        /// <summary>
        /// Builds a request that overwrites selected fields of the existing Exchange item
        /// itemTypeId. The record is first mapped into a scratch contact, and each field holding a
        /// value becomes its own SetItemField change carrying a fresh contact with just that value.
        /// Fields the mapper left null are left out, so they are never cleared on the server.
        /// Example: with all arrays set, a record with only a given name and one e-mail address
        /// yields two changes.
        /// </summary>
        public override UpdateItemType NewUpdateItemType(Dorlevel.Database.DAL.NECODALRoot dal, ItemIdType itemTypeId)
        {
            ContactItemType contact = new ContactItemType();
            ObjectMapping.EWS ewsMapping = new ObjectMapping.EWS();
            ewsMapping.Map(dal as Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL, contact);

            List<ItemChangeDescriptionType> updates = new List<ItemChangeDescriptionType>();
            UpdateItemType updateItem = new UpdateItemType();
            // AlwaysOverwrite makes Exchange apply the changes even if the item changed on the
            // server after its change key was read, so the CRM values win.
            updateItem.ConflictResolution = ConflictResolutionType.AlwaysOverwrite;
            updateItem.ItemChanges = new ItemChangeType[1];

            // Id and ChangeKey are copied into a new id object, so the request holds its own
            // ItemIdType instead of the caller's instance.
            ItemChangeType update = new ItemChangeType();
            ItemIdType id = new ItemIdType();
            id.Id = itemTypeId.Id;
            id.ChangeKey = itemTypeId.ChangeKey;
            update.Item = id;

            PathToUnindexedFieldType path;
            ContactItemType pContact;
            SetItemFieldType setField = new SetItemFieldType();

            // Each unindexed field follows one pattern: a path naming the property, plus a new
            // contact that holds only that property as the value, since a SetItemField change
            // carries an item with just the field being set.
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.contactsGivenName;
            setField.Item = path;
            pContact = new ContactItemType();
            // A null given name adds no change at all, so the server keeps its current value
            // instead of having it blanked.
            if (contact.GivenName != null)
            {
                pContact.GivenName = contact.GivenName;
                setField.Item1 = pContact;
                updates.Add(setField);
            }
            SetItemFieldType setField1 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.contactsCompanyName;
            setField1.Item = path;
            pContact = new ContactItemType();
            if (contact.CompanyName != null)
            {
                pContact.CompanyName = contact.CompanyName;
                setField1.Item1 = pContact;
                updates.Add(setField1);
            }
            SetItemFieldType setField2 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.contactsBusinessHomePage;
            setField2.Item = path;
            pContact = new ContactItemType();
            if (contact.BusinessHomePage != null)
            {
                pContact.BusinessHomePage = contact.BusinessHomePage;
                setField2.Item1 = pContact;
                updates.Add(setField2);
            }
            SetItemFieldType setField3 = new SetItemFieldType();
            path = new PathToUnindexedFieldType();
            path.FieldURI = UnindexedFieldURIType.contactsJobTitle;
            setField3.Item = path;
            pContact = new ContactItemType();
            if (contact.JobTitle != null)
            {
                pContact.JobTitle = contact.JobTitle;
                setField3.Item1 = pContact;
                updates.Add(setField3);
            }
            SetItemFieldType setField4 = new SetItemFieldType();
            PathToIndexedFieldType pathIndex = new PathToIndexedFieldType();
            // Indexed fields such as e-mail addresses need both the dictionary URI and the key as
            // FieldIndex, and the entry sent as the value must carry the same key, here
            // EmailAddress1.
            pathIndex.FieldIndex = EmailAddressKeyType.EmailAddress1.ToString();
            pathIndex.FieldURI = DictionaryURIType.contactsEmailAddress;
            setField4.Item = pathIndex;
            EmailAddressDictionaryEntryType emailAddressDictionaryEntry = new EmailAddressDictionaryEntryType();
            emailAddressDictionaryEntry.Key = EmailAddressKeyType.EmailAddress1;
            // Relies on the mapper having set EmailAddresses to an array; the length check only
            // covers an array with no entries. The first mapped address goes to the EmailAddress1
            // slot, whatever key it had in the mapped contact.
            if (contact.EmailAddresses.Length > 0 && contact.EmailAddresses[0].Value != null)
            {
                emailAddressDictionaryEntry.Value = contact.EmailAddresses[0].Value;
                pContact = new ContactItemType();
                pContact.EmailAddresses = new EmailAddressDictionaryEntryType[] { emailAddressDictionaryEntry };
                setField4.Item1 = pContact;
                updates.Add(setField4);
            }
            //*** EmailAddresses Index[1]
            SetItemFieldType setField5 = new SetItemFieldType();
            PathToIndexedFieldType pathIndex1 = new PathToIndexedFieldType();
            pathIndex1.FieldIndex = EmailAddressKeyType.EmailAddress2.ToString();
            pathIndex1.FieldURI = DictionaryURIType.contactsEmailAddress;
            setField5.Item = pathIndex1;
            EmailAddressDictionaryEntryType emailAddressDictionaryEntry1 = new EmailAddressDictionaryEntryType();
            emailAddressDictionaryEntry1.Key = EmailAddressKeyType.EmailAddress2;
            // The second mapped address goes to EmailAddress2 only when it is present and
            // non-null; a record with one address leaves EmailAddress2 on the server untouched.
            if (contact.EmailAddresses.Length > 1 && contact.EmailAddresses[1].Value != null)
            {
                emailAddressDictionaryEntry1.Value = contact.EmailAddresses[1].Value;
                pContact = new ContactItemType();
                pContact.EmailAddresses = new EmailAddressDictionaryEntryType[] { emailAddressDictionaryEntry1 };
                setField5.Item1 = pContact;
                updates.Add(setField5);
            }
            //*****  PhoneNumbers 
            SetItemFieldType setField6 = new SetItemFieldType();
            // Phone numbers are matched by position, not by their own keys: entries 0 to 4 of the
            // mapped array go to BusinessPhone, BusinessPhone2, MobilePhone, OtherTelephone and
            // HomePhone in that order, so the mapper's ordering decides which Exchange slot each
            // number lands in. Example: a three-entry array updates the first three slots and
            // leaves OtherTelephone and HomePhone as they are.
            PathToIndexedFieldType pathIndex2 = new PathToIndexedFieldType();
            pathIndex2.FieldIndex = PhoneNumberKeyType.BusinessPhone.ToString();
            pathIndex2.FieldURI = DictionaryURIType.contactsPhoneNumber;
            setField6.Item = pathIndex2;
            PhoneNumberDictionaryEntryType phoneNumberDictionary = new PhoneNumberDictionaryEntryType();
            phoneNumberDictionary.Key = PhoneNumberKeyType.BusinessPhone;
            // As with e-mail, this relies on PhoneNumbers being an array; a null Value at a
            // position skips only that slot.
            if (contact.PhoneNumbers.Length > 0 && contact.PhoneNumbers[0].Value != null)
            {
                phoneNumberDictionary.Value = contact.PhoneNumbers[0].Value;
                pContact = new ContactItemType();
                pContact.PhoneNumbers = new PhoneNumberDictionaryEntryType[] { phoneNumberDictionary };
                setField6.Item1 = pContact;
                updates.Add(setField6);
            }
            SetItemFieldType setField7 = new SetItemFieldType();
            PathToIndexedFieldType pathIndex3 = new PathToIndexedFieldType();
            pathIndex3.FieldIndex = PhoneNumberKeyType.BusinessPhone2.ToString();
            pathIndex3.FieldURI = DictionaryURIType.contactsPhoneNumber;
            setField7.Item = pathIndex3;
            PhoneNumberDictionaryEntryType phoneNumberDictionary1 = new PhoneNumberDictionaryEntryType();
            phoneNumberDictionary1.Key = PhoneNumberKeyType.BusinessPhone2;
            if (contact.PhoneNumbers.Length > 1 && contact.PhoneNumbers[1].Value != null)
            {
                phoneNumberDictionary1.Value = contact.PhoneNumbers[1].Value;
                pContact = new ContactItemType();
                pContact.PhoneNumbers = new PhoneNumberDictionaryEntryType[] { phoneNumberDictionary1 };
                setField7.Item1 = pContact;
                updates.Add(setField7);
            }
            SetItemFieldType setField8 = new SetItemFieldType();
            PathToIndexedFieldType pathIndex4 = new PathToIndexedFieldType();
            pathIndex4.FieldIndex = PhoneNumberKeyType.MobilePhone.ToString();
            pathIndex4.FieldURI = DictionaryURIType.contactsPhoneNumber;
            setField8.Item = pathIndex4;
            PhoneNumberDictionaryEntryType phoneNumberDictionary2 = new PhoneNumberDictionaryEntryType();
            phoneNumberDictionary2.Key = PhoneNumberKeyType.MobilePhone;
            if (contact.PhoneNumbers.Length > 2 && contact.PhoneNumbers[2].Value != null)
            {
                phoneNumberDictionary2.Value = contact.PhoneNumbers[2].Value;
                pContact = new ContactItemType();
                pContact.PhoneNumbers = new PhoneNumberDictionaryEntryType[] { phoneNumberDictionary2 };
                setField8.Item1 = pContact;
                updates.Add(setField8);
            }
            SetItemFieldType setField9 = new SetItemFieldType();
            PathToIndexedFieldType pathIndex5 = new PathToIndexedFieldType();
            pathIndex5.FieldIndex = PhoneNumberKeyType.OtherTelephone.ToString();
            pathIndex5.FieldURI = DictionaryURIType.contactsPhoneNumber;
            setField9.Item = pathIndex5;
            PhoneNumberDictionaryEntryType phoneNumberDictionary3 = new PhoneNumberDictionaryEntryType();
            phoneNumberDictionary3.Key = PhoneNumberKeyType.OtherTelephone;
            if (contact.PhoneNumbers.Length > 3 && contact.PhoneNumbers[3].Value != null)
            {
                phoneNumberDictionary3.Value = contact.PhoneNumbers[3].Value;
                pContact = new ContactItemType();
                pContact.PhoneNumbers = new PhoneNumberDictionaryEntryType[] { phoneNumberDictionary3 };
                setField9.Item1 = pContact;
                updates.Add(setField9);
            }
            SetItemFieldType setField10 = new SetItemFieldType();
            PathToIndexedFieldType pathIndex6 = new PathToIndexedFieldType();
            pathIndex6.FieldIndex = PhoneNumberKeyType.HomePhone.ToString();
            pathIndex6.FieldURI = DictionaryURIType.contactsPhoneNumber;
            setField10.Item = pathIndex6;
            PhoneNumberDictionaryEntryType phoneNumberDictionary4 = new PhoneNumberDictionaryEntryType();
            phoneNumberDictionary4.Key = PhoneNumberKeyType.HomePhone;
            if (contact.PhoneNumbers.Length > 4 && contact.PhoneNumbers[4].Value != null)
            {
                phoneNumberDictionary4.Value = contact.PhoneNumbers[4].Value;
                pContact = new ContactItemType();
                pContact.PhoneNumbers = new PhoneNumberDictionaryEntryType[] { phoneNumberDictionary4 };
                setField10.Item1 = pContact;
                updates.Add(setField10);
            }

            //**** PhysicalAddresses
            SetItemFieldType setItem11 = new SetItemFieldType();
            // Only the first mapped physical address is used, and always under the Business key.
            // Its city, state, street, postal code and country are each sent as a separate change
            // on their own address-part URI, with a new entry carrying just that part, so a
            // missing part leaves the server's value in place.
            PathToIndexedFieldType pathItem11 = new PathToIndexedFieldType();
            pathItem11.FieldIndex = PhysicalAddressKeyType.Business.ToString();
            pathItem11.FieldURI = DictionaryURIType.contactsPhysicalAddressCity;
            setItem11.Item = pathItem11;
            PhysicalAddressDictionaryEntryType physicalAddressDicycEntryType = new PhysicalAddressDictionaryEntryType();
            physicalAddressDicycEntryType.Key = PhysicalAddressKeyType.Business;
            // Relies on PhysicalAddresses being an array; an empty array skips all five address
            // changes.
            if (contact.PhysicalAddresses.Length > 0 && contact.PhysicalAddresses[0].City != null)
            {
                physicalAddressDicycEntryType.City = contact.PhysicalAddresses[0].City;
                pContact = new ContactItemType();
                pContact.PhysicalAddresses = new PhysicalAddressDictionaryEntryType[] { physicalAddressDicycEntryType };
                setItem11.Item1 = pContact;
                updates.Add(setItem11);
            }
            SetItemFieldType setItem12 = new SetItemFieldType();
            PathToIndexedFieldType pathItem12 = new PathToIndexedFieldType();
            pathItem12.FieldIndex = PhysicalAddressKeyType.Business.ToString();
            pathItem12.FieldURI = DictionaryURIType.contactsPhysicalAddressState;
            setItem12.Item = pathItem12;
            PhysicalAddressDictionaryEntryType physicalAddressDicycEntryType1 = new PhysicalAddressDictionaryEntryType();
            physicalAddressDicycEntryType1.Key = PhysicalAddressKeyType.Business;
            if (contact.PhysicalAddresses.Length > 0 && contact.PhysicalAddresses[0].State != null)
            {
                physicalAddressDicycEntryType1.State = contact.PhysicalAddresses[0].State;
                pContact = new ContactItemType();
                pContact.PhysicalAddresses = new PhysicalAddressDictionaryEntryType[] { physicalAddressDicycEntryType1 };
                setItem12.Item1 = pContact;
                updates.Add(setItem12);
            }
            SetItemFieldType setItem13 = new SetItemFieldType();
            PathToIndexedFieldType pathItem13 = new PathToIndexedFieldType();
            pathItem13.FieldIndex = PhysicalAddressKeyType.Business.ToString();
            pathItem13.FieldURI = DictionaryURIType.contactsPhysicalAddressStreet;
            setItem13.Item = pathItem13;
            PhysicalAddressDictionaryEntryType physicalAddressDicycEntryType2 = new PhysicalAddressDictionaryEntryType();
            physicalAddressDicycEntryType2.Key = PhysicalAddressKeyType.Business;
            if (contact.PhysicalAddresses.Length > 0 && contact.PhysicalAddresses[0].Street != null)
            {
                physicalAddressDicycEntryType2.Street = contact.PhysicalAddresses[0].Street;
                pContact = new ContactItemType();
                pContact.PhysicalAddresses = new PhysicalAddressDictionaryEntryType[] { physicalAddressDicycEntryType2 };
                setItem13.Item1 = pContact;
                updates.Add(setItem13);
            }
            SetItemFieldType setItem14 = new SetItemFieldType();
            PathToIndexedFieldType pathItem14 = new PathToIndexedFieldType();
            pathItem14.FieldIndex = PhysicalAddressKeyType.Business.ToString();
            pathItem14.FieldURI = DictionaryURIType.contactsPhysicalAddressPostalCode;
            setItem14.Item = pathItem14;
            PhysicalAddressDictionaryEntryType physicalAddressDicycEntryType3 = new PhysicalAddressDictionaryEntryType();
            physicalAddressDicycEntryType3.Key = PhysicalAddressKeyType.Business;
            if (contact.PhysicalAddresses.Length > 0 && contact.PhysicalAddresses[0].PostalCode != null)
            {
                physicalAddressDicycEntryType3.PostalCode = contact.PhysicalAddresses[0].PostalCode;
                pContact = new ContactItemType();
                pContact.PhysicalAddresses = new PhysicalAddressDictionaryEntryType[] { physicalAddressDicycEntryType3 };
                setItem14.Item1 = pContact;
                updates.Add(setItem14);
            }
            SetItemFieldType setItem15 = new SetItemFieldType();
            PathToIndexedFieldType pathItem15 = new PathToIndexedFieldType();
            pathItem15.FieldIndex = PhysicalAddressKeyType.Business.ToString();
            pathItem15.FieldURI = DictionaryURIType.contactsPhysicalAddressCountryOrRegion;
            setItem15.Item = pathItem15;
            PhysicalAddressDictionaryEntryType physicalAddressDicycEntryType4 = new PhysicalAddressDictionaryEntryType();
            physicalAddressDicycEntryType4.Key = PhysicalAddressKeyType.Business;
            if (contact.PhysicalAddresses.Length > 0 && contact.PhysicalAddresses[0].CountryOrRegion != null)
            {
                physicalAddressDicycEntryType4.CountryOrRegion = contact.PhysicalAddresses[0].CountryOrRegion;
                pContact = new ContactItemType();
                pContact.PhysicalAddresses = new PhysicalAddressDictionaryEntryType[] { physicalAddressDicycEntryType4 };
                setItem15.Item1 = pContact;
                updates.Add(setItem15);
            }
            // The single ItemChange holds only the changes gathered above; if no field had a
            // value, Updates is an empty array.
            update.Updates = updates.ToArray();
            updateItem.ItemChanges[0] = update;
            return updateItem;
        }

        /// <summary>
        /// Deletion needs no CRM data; the base helper builds the request from the Exchange item
        /// alone.
        /// </summary>
        public override DeleteItemType NewDeleteItemType(ItemType itemType)
        {
            return PrepareDeleteItemType(itemType);
        }

        /// <summary>
        /// Returns "CON_" followed by the record id, so RecordId 42 gives "CON_42". The as cast
        /// yields null for any other DAL type, and when Assigned rejects the result an empty string
        /// is returned.
        /// </summary>
        public override string GetCRMUniqueID(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL customer = dal as Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL;
            if (RCCoreLib.Assigned(customer))
            {
                return PREFIX_OF_UNIQUEID + customer.RecordId.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// Appends the update time to the unique id, or the insert time when Assigned reports no
        /// update time, both formatted with the base class's ChangeIdDateFormat. The result changes
        /// whenever the record's update time does, so comparing it with a stored value shows
        /// whether an update is due. Returns an empty string for any other DAL type.
        /// </summary>
        public override string GetCRMChangedID(Dorlevel.Database.DAL.NECODALRoot dal)
        {
            Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL customer = dal as Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL;
            if (RCCoreLib.Assigned(customer))
            {
                string retVal = GetCRMUniqueID(dal);
                retVal += RCCoreLib.Assigned(customer.UpdateDateTime) ? customer.UpdateDateTime.ToString(ChangeIdDateFormat) : customer.InsertDateTime.ToString(ChangeIdDateFormat);

                return retVal;
            }

            return String.Empty;
        }

        /// <summary>
        /// Identifies this factory by the Contact sync item type.
        /// </summary>
        public override Dorlevel.DAL.Core.CRM.SyncItemType GetFactoryType()
        {
            return Dorlevel.DAL.Core.CRM.SyncItemType.Contact;
        }
    }
}
