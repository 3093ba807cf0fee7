/*
 * Converts records between CRM data-access objects and Exchange Web Services item types, in both
 * directions. The nested CRM class reads EWS contacts, calendar items and tasks into CRM contact
 * and sales-activity records, and parses formatted phone strings back into country code, number
 * and extension. The nested EWS class writes CRM contacts, sales activities and tasks into EWS
 * items. It also turns candidates, opportunities, complaints and surveys into plain-text notes.
 * Both classes share the outer constants, so the extended property names EWS.Map writes for
 * contacts are the ones CRM.Map matches when reading them back. Every Map call returns nothing and
 * only changes the target it is given, and does nothing when that target is not Assigned.
 */
using System;
using Dorlevel.DAL.Core;
using System.Text;
using Dorlevel.DAL.Core.CRM;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Customer;
using System.Collections;
using System.Linq;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// Holds no state of its own; it groups the two nested mapper classes and the string constants
    /// they share. Mapping toward the CRM goes through an ObjectMapping.CRM instance and mapping
    /// toward Exchange through an ObjectMapping.EWS instance.
    /// </summary>
    public class ObjectMapping
    {
        /// <summary>
        /// Name of the extended property, in the PublicStrings set, that carries a contact's extra
        /// info. EWS.Map writes it and CRM.Map compares against it with an exact, case-sensitive
        /// ==, so both sides must use the same text or the value is lost on a round trip.
        /// </summary>
        private const string CONTACT_EXTRAINFO = "ExtraInfo";

        /// <summary>
        /// Name of the extended property for a contact's task text, used the same way as
        /// CONTACT_EXTRAINFO: written by EWS.Map and matched exactly by CRM.Map.
        /// </summary>
        private const string CONTACT_TASK = "Task";

        /// <summary>
        /// Custom .NET date format: two-digit day, month, four-digit year, then the full weekday
        /// name. The '/' is the culture's date separator and the weekday name comes from the
        /// current culture, so the note text depends on the culture of the thread that runs the
        /// mapping.
        /// </summary>
        private const string DATE_FORMAT = "dd/MM/yyyy dddd";

        /// <summary>
        /// Reads EWS items into CRM records. It has no fields, so one instance can be reused for
        /// any number of Map calls.
        /// </summary>
        public class CRM
        {
            /// <summary>
            /// Fills a CRM contact from an EWS contact and does nothing unless both arguments are
            /// Assigned. Dictionary entries are scanned in order, so when EWS sends the same email
            /// or phone key twice the last entry wins. For addresses only the first Business entry
            /// is taken.
            /// </summary>
            public void Map(Dorlevel.EWS.ContactItemType source, MusteriIrtibatDAL target)
            {
                if (RCCoreLib.Assigned(target) && RCCoreLib.Assigned(source))
                {
                    target.Active = true; // default true. pasif eden kayıt gelirse gönderilmeyecek zaten
                    // EmailAddress1 goes to Email and EmailAddress2 to PrivateEmail. Every other
                    // key is ignored, including EmailAddress3, which EWS.Map fills from CCMail, so
                    // CCMail is not read back.
                    if (RCCoreLib.Assigned(source.EmailAddresses))
                    {
                        foreach (Dorlevel.EWS.EmailAddressDictionaryEntryType emailInformations in source.EmailAddresses)
                        {
                            if (emailInformations.Key == Dorlevel.EWS.EmailAddressKeyType.EmailAddress1)
                            {
                                target.Email = emailInformations.Value;
                            }
                            else if (emailInformations.Key == Dorlevel.EWS.EmailAddressKeyType.EmailAddress2)
                            {
                                target.PrivateEmail = emailInformations.Value;
                            }
                        }
                    }
                    // JobTitle and DisplayName are copied without a check, so a null in the source
                    // overwrites whatever the record held.
                    target.Title = source.JobTitle;
                    target.AuthorizedPerson = source.DisplayName;

                    // Declared outside the inner block because it is passed as an out argument to
                    // CreatePhoneNumberForCRM. Each call resets it to empty first, so a number
                    // without '+' stores an empty country code rather than keeping the previous
                    // one.
                    string countryCode = string.Empty;
                    {
                        // telefon
                        string phone = string.Empty;
                        string extension = string.Empty;
                        // Business numbers keep country code, number and extension in separate
                        // fields. Mobile and other numbers only lose spaces, '+' and parentheses.
                        // The home number keeps its country code, but its parsed extension is
                        // dropped.
                        if (RCCoreLib.Assigned(source.PhoneNumbers))
                        {
                            foreach (Dorlevel.EWS.PhoneNumberDictionaryEntryType phoneNumber in source.PhoneNumbers)
                            {
                                if (phoneNumber.Key == Dorlevel.EWS.PhoneNumberKeyType.BusinessPhone)
                                {
                                    // Country code, phone and extension are assigned together, so
                                    // all three record fields are overwritten even when a parsed
                                    // part is empty.
                                    CreatePhoneNumberForCRM(phoneNumber.Value, out countryCode, out phone, out extension);
                                    target.CountryTelCode = countryCode;
                                    target.Phone = phone;
                                    target.PhoneExtention = extension;
                                }
                                else if (phoneNumber.Key == Dorlevel.EWS.PhoneNumberKeyType.BusinessPhone2)
                                {
                                    CreatePhoneNumberForCRM(phoneNumber.Value, out countryCode, out phone, out extension);
                                    target.CountryTel2Code = countryCode;
                                    target.Phone2 = phone;
                                    target.PhoneExtention2 = extension;
                                }
                                else if (phoneNumber.Key == Dorlevel.EWS.PhoneNumberKeyType.MobilePhone)
                                {
                                    // The two-argument overload is used for mobile numbers: +90
                                    // 500 000 00 00 becomes 905000000000, with the country digits
                                    // left at the front.
                                    CreatePhoneNumberForCRM(phoneNumber.Value, out phone);
                                    target.GSMNo = phone;
                                }
                                else if (phoneNumber.Key == Dorlevel.EWS.PhoneNumberKeyType.OtherTelephone)
                                {
                                    CreatePhoneNumberForCRM(phoneNumber.Value, out phone);
                                    target.GSMNo2 = phone;
                                }
                                else if (phoneNumber.Key == Dorlevel.EWS.PhoneNumberKeyType.HomePhone)
                                {
                                    // The parsed extension is discarded because the record has no
                                    // extension field for the direct phone. This matches EWS.Map,
                                    // which passes null as the home extension.
                                    CreatePhoneNumberForCRM(phoneNumber.Value, out countryCode, out phone, out extension);
                                    target.CountryDirectTelCode = countryCode;
                                    target.DirectPhone = phone;
                                }
                            }
                        }

                        // adres
                        if (RCCoreLib.Assigned(source.PhysicalAddresses))
                        {
                            foreach (Dorlevel.EWS.PhysicalAddressDictionaryEntryType physicalAddress in source.PhysicalAddresses)
                            {
                                // Only the first Business entry is read. Its City, State and
                                // PostalCode go to Province, District and ZipCode.
                                if (physicalAddress.Key == Dorlevel.EWS.PhysicalAddressKeyType.Business)
                                {
                                    target.Province = physicalAddress.City;
                                    target.ZipCode = physicalAddress.PostalCode;
                                    target.District = physicalAddress.State;
                                    // Street goes to Address unchanged. CountryOrRegion is not
                                    // read here, though EWS.Map can write it from its external
                                    // variables.
                                    target.Address = physicalAddress.Street;
                                    break;
                                }
                            }
                        }

                        // Ext Property
                        if (RCCoreLib.Assigned(source.ExtendedProperty))
                        {
                            // Entries are matched by PropertyName alone, whatever their property
                            // set or type. Item arrives typed as object, so ToString() turns it
                            // into the record's string.
                            foreach (Dorlevel.EWS.ExtendedPropertyType extProperty in source.ExtendedProperty)
                            {
                                if (extProperty.ExtendedFieldURI.PropertyName == CONTACT_EXTRAINFO)
                                {
                                    target.ExtraInfo = extProperty.Item.ToString();
                                }

                                if (extProperty.ExtendedFieldURI.PropertyName == CONTACT_TASK)
                                {
                                    target.Task = extProperty.Item.ToString();
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Copies a calendar item into a sales activity. Subject becomes the activity name and
            /// the body text the description. Only the date part of Start is kept, so an item that
            /// EWS.Map created at 08:00 comes back as midnight of the same day. Status and all
            /// other activity fields are left as they were.
            /// </summary>
            public void Map(Dorlevel.EWS.CalendarItemType source, CRMSatAktDAL target)
            {
                if (RCCoreLib.Assigned(target) && RCCoreLib.Assigned(source))
                {
                    target.SalesActivityName = source.Subject;
                    if (RCCoreLib.Assigned(source.Body))
                    {
                        target.Description = source.Body.Value;
                    }
                    if (RCCoreLib.Assigned(source.Start))
                    {
                        // Rebuilding the DateTime from Year, Month and Day drops the time of day
                        // and yields DateTimeKind.Unspecified, whatever kind Start had.
                        target.SalesActivityDate = new DateTime(source.Start.Year, source.Start.Month, source.Start.Day);
                    }
                }
            }

            /// <summary>
            /// Same as the calendar overload, but it reads StartDate and also sets Status. Only an
            /// EWS status of Completed gives Close; every other status gives Open.
            /// </summary>
            public void Map(Dorlevel.EWS.TaskType source, CRMSatAktDAL target)
            {
                if (RCCoreLib.Assigned(target) && RCCoreLib.Assigned(source))
                {
                    target.SalesActivityName = source.Subject;
                    if (RCCoreLib.Assigned(source.Body))
                    {
                        target.Description = source.Body.Value;
                    }
                    if (RCCoreLib.Assigned(source.StartDate))
                    {
                        target.SalesActivityDate = new DateTime(source.StartDate.Year, source.StartDate.Month, source.StartDate.Day);
                    }
                    // So a task with any status other than Completed becomes Open here and, if
                    // EWS.Map writes it back, NotStarted.
                    target.Status = source.Status == Dorlevel.EWS.TaskStatusType.Completed ? Status.Close : Status.Open;
                }
            }

            /// <summary>
            /// Splits a formatted phone string into country code, local number and extension. The
            /// branch is chosen from the raw input: a '+' means a country code comes first, and an
            /// 'x' means an extension comes last. Dashes and any other characters that are not
            /// separators stay inside the phone part.
            /// </summary>
            private void CreatePhoneNumberForCRM(string number, out string countryCode, out string phone, out string extension)
            {
                // All three outputs start empty, so an unassigned number yields three empty
                // strings, and a branch that fills only the phone still clears the other two.
                countryCode = phone = extension = string.Empty;
                if (RCCoreLib.Assigned(number))
                {
                    // 0090(500)-000-00-00-X234
                    string phonenumber = number.Replace(" ", "").ToLower();
                    // Removing spaces and then splitting on '(', ')', 'x' and '+', with empty
                    // entries dropped, turns +90(534) 545-544 x454 into 90, 534, 545-544 and 454.
                    // The parts then hold country code, number pieces and extension, in that
                    // order.
                    string[] parts = phonenumber.Split(new char[] { '(', ')', 'x', '+' }, StringSplitOptions.RemoveEmptyEntries);

                    if (number.Contains('+') && number.Contains('x'))
                    {
                        // +90(534) 545-544 x454
                        countryCode = parts[0];
                        // The loop skips index 0 (the country code) and the last index (the
                        // extension). In the example above, 534 and 545-544 are joined with no
                        // separator into 534545-544, and 454 becomes the extension.
                        for (int i = 1; i < parts.Length - 1; i++)
                        {
                            phone += parts[i];
                        }
                        extension = parts[parts.Length - 1];
                        return;
                    }
                    else if (number.Contains('+'))
                    {
                        // +90(534) 545-544
                        countryCode = parts[0];
                        // Without an extension, every part after the country code is phone:
                        // +90(534) 545-544 gives 90 and 534545-544.
                        for (int i = 1; i < parts.Length; i++)
                        {
                            phone += parts[i];
                        }
                        return;
                    }
                    else if (number.Contains('x'))
                    {
                        // (534) 545-544 x454
                        for (int i = 0; i < parts.Length - 1; i++)
                        {
                            phone += parts[i];
                        }
                        // Without '+', the first part is already phone, so the loop starts at 0
                        // and only the last part is the extension: (534) 545-544 x454 gives
                        // 534545-544 and 454, and the country code stays empty.
                        extension = parts[parts.Length - 1];
                        return;
                    }

                    // Reached only when the raw input has neither '+' nor 'x'. All parts are
                    // joined, so (534) 545-544 becomes 534545-544, and a leading 0090 stays inside
                    // the phone.
                    for (int i = 0; i < parts.Length; i++)
                    {
                        phone += parts[i];
                    }
                }
            }

            /// <summary>
            /// Normalises a mobile number by removing only spaces, '+' and parentheses. The country
            /// code stays at the front and dashes remain, so 0090(500)-000-00-00 becomes
            /// 0090500-000-00-00. Unassigned input gives an empty string.
            /// </summary>
            private void CreatePhoneNumberForCRM(string number, out string GSMNumber)
            {
                GSMNumber = string.Empty;
                if (RCCoreLib.Assigned(number))
                {
                    //0090(500)-000-00-00        +90 500 000 00 00
                    string gsmNumber = number.Replace(" ", "").Replace("+", "").Replace(")", "").Replace("(", "");

                    GSMNumber = gsmNumber;
                }
            }
        }

        /// <summary>
        /// Writes CRM records into EWS items. Contacts, calendar items and tasks get structured
        /// fields. Candidates, opportunities, complaints and surveys become plain-text sticky notes
        /// whose body is a labelled summary in Turkish.
        /// </summary>
        public class EWS
        {
            /// <summary>
            /// Optional name-to-value table given at construction. Only the contact mapping reads
            /// it, for the keys CompanyName and CountryOrRegion, and each lookup first checks that
            /// the table is Assigned and holds the key. With the parameterless constructor the
            /// table stays null and those fields are not set.
            /// </summary>
            private Hashtable fExternalVars;
            
            public EWS()
            {
            }

            public EWS(Hashtable variables)
            {
                // Keeps a reference to the caller's table rather than copying entries, so later
                // changes the caller makes to it are seen by later Map calls.
                fExternalVars = variables;
            }

            /// <summary>
            /// Builds a sticky note that summarises a sales candidate. A template of bracketed
            /// placeholders is laid out first. Title placeholders are then replaced with Turkish
            /// labels, and value placeholders with fields from source. Only target is checked;
            /// source is read directly.
            /// </summary>
            public void Map(UICrmAdayDAL source, Dorlevel.EWS.ItemType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    // Each line is a title placeholder, a colon, a value placeholder and a
                    // trailing space, with NewLine between lines. The first line holds the short
                    // summary and is followed by a blank line.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("[CandShortDesc] ");
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("[CodeTitle] : [CandidateCode] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CustomerCodeTitle] : [CustomerCode] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CustomerNameTitle] : [CustomerName] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[DescriptionTitle] : [Description] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ProbabilityTitle] : [Probability] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[SalesAmountTitle] : [SalesAmount] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[SalesLevelTitle] : [SalesLevel] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[StatusTitle] : [Status] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CRMUserNameTitle] : [CRMUserName] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[MarketingTitle] : [Marketing] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[LoseCauseTitle] : [LoseCause] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[EstimatedClosingDateTitle] : [EstimatedClosingDate] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ClosingDateTitle] : [ClosingDate] ");

                    string bodyText = sb.ToString();

                    // Titles are replaced before values. No title placeholder contains a value
                    // placeholder as a substring ([DescriptionTitle] does not contain
                    // [Description], for example), so the two passes do not interfere with each
                    // other.
                    bodyText = bodyText.Replace("[CodeTitle]", "Aday Kodu");
                    bodyText = bodyText.Replace("[CustomerCodeTitle]", "Müşteri Kodu");
                    bodyText = bodyText.Replace("[CustomerNameTitle]", "Müşteri Adı");
                    bodyText = bodyText.Replace("[DescriptionTitle]", "Açıklama");
                    bodyText = bodyText.Replace("[ProbabilityTitle]", "Satış Olasılığı");
                    bodyText = bodyText.Replace("[SalesAmountTitle]", "Satış Tutarı");
                    bodyText = bodyText.Replace("[SalesLevelTitle]", "Satış Aşaması");
                    bodyText = bodyText.Replace("[StatusTitle]", "Durumu");
                    bodyText = bodyText.Replace("[CRMUserNameTitle]", "CRM Kullanıcısı");
                    bodyText = bodyText.Replace("[MarketingTitle]", "Pazarlama Aktivitesi");
                    bodyText = bodyText.Replace("[LoseCauseTitle]", "Kayıp Nedeni");
                    bodyText = bodyText.Replace("[EstimatedClosingDateTitle]", "Tahmini Kapanış Tarihi");
                    bodyText = bodyText.Replace("[ClosingDateTitle]", "Kapanış Tarihi");

                    // String.Replace with a null replacement removes the placeholder, so a missing
                    // field leaves just the label and colon on that line.
                    bodyText = bodyText.Replace("[CandidateCode]", source.Code);
                    bodyText = bodyText.Replace("[CustomerCode]", source.CustomerCode);
                    bodyText = bodyText.Replace("[CustomerName]", source.CustomerName);
                    bodyText = bodyText.Replace("[Description]", source.Description);
                    // Probability and SalesValues use the "N" format, which adds group separators
                    // and the current culture's default number of decimals. A probability of 45
                    // prints as %45.00 under a culture with two decimals and a '.' decimal
                    // separator.
                    bodyText = bodyText.Replace("[Probability]", "%" + source.Probability.ToString("N"));
                    bodyText = bodyText.Replace("[SalesAmount]", source.SalesValues.ToString("N"));
                    bodyText = bodyText.Replace("[SalesLevel]", source.SalesLevelDescription);
                    bodyText = bodyText.Replace("[Status]", source.STATUSASSTRING);
                    // Code-and-name pairs are written as "(code) name", so when both are empty the
                    // line still shows the empty parentheses.
                    bodyText = bodyText.Replace("[CRMUserName]", "(" + source.CRMUserCode + ") " + source.UserName);
                    bodyText = bodyText.Replace("[Marketing]", "(" + source.MarketingActivityCode + ") " + source.MarketingActivityName);
                    bodyText = bodyText.Replace("[LoseCause]", "(" + source.LossCauseCode + ") " + source.LossCauseDescription);
                    // A date is formatted with DATE_FORMAT only when Assigned reports a value;
                    // otherwise its placeholder is replaced by an empty string.
                    bodyText = bodyText.Replace("[EstimatedClosingDate]", RCCoreLib.Assigned(source.EstimatedClosingDate) ? source.EstimatedClosingDate.ToString(DATE_FORMAT) : string.Empty);
                    bodyText = bodyText.Replace("[ClosingDate]", RCCoreLib.Assigned(source.ClosingDate) ? source.ClosingDate.ToString(DATE_FORMAT) : string.Empty);

                    // The same summary serves as the Subject and as the first line of the body. It
                    // joins amount, probability, status, sales level and description with " | ".
                    string shortDesc =
                        "Satış Tutarı : " + source.SalesValues.ToString("N") +
                        " | Olasılık : %" + source.Probability.ToString("N") +
                        " | Durum : " + source.STATUSASSTRING +
                        " | Satış Aşaması : " + source.SalesLevelDescription +
                        " | Açıklama : " + source.Description;

                    // The summary is inserted last, so its text, which includes Description, is
                    // not scanned by any of the earlier Replace calls.
                    bodyText = bodyText.Replace("[CandShortDesc]", shortDesc);

                    // IPM.StickyNote is the Exchange message class for notes, so the item is
                    // stored as a note rather than as mail. Body is replaced with a new plain-text
                    // BodyType, discarding any body the target had.
                    target.ItemClass = "IPM.StickyNote";
                    target.Subject = shortDesc;
                    target.Body = new Dorlevel.EWS.BodyType();
                    target.Body.BodyType1 = Dorlevel.EWS.BodyTypeType.Text;
                    target.Body.Value = bodyText;
                }
            }

            /// <summary>
            /// Same layout, labels and order of replacements as the candidate note, but the code
            /// line is labelled as an opportunity code and the first-line placeholder is named
            /// [OppShortDesc].
            /// </summary>
            public void Map(UICrmFirsatDAL source, Dorlevel.EWS.ItemType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("[OppShortDesc] ");
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    sb.Append("[CodeTitle] : [CandidateCode] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CustomerCodeTitle] : [CustomerCode] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CustomerNameTitle] : [CustomerName] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[DescriptionTitle] : [Description] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ProbabilityTitle] : [Probability] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[SalesAmountTitle] : [SalesAmount] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[SalesLevelTitle] : [SalesLevel] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[StatusTitle] : [Status] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CRMUserNameTitle] : [CRMUserName] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[MarketingTitle] : [Marketing] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[LoseCauseTitle] : [LoseCause] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[EstimatedClosingDateTitle] : [EstimatedClosingDate] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ClosingDateTitle] : [ClosingDate] ");

                    string bodyText = sb.ToString();

                    // This is the only label that differs from the candidate note; the value
                    // placeholders below keep the candidate names, such as [CandidateCode].
                    bodyText = bodyText.Replace("[CodeTitle]", "Fırsat Kodu");
                    bodyText = bodyText.Replace("[CustomerCodeTitle]", "Müşteri Kodu");
                    bodyText = bodyText.Replace("[CustomerNameTitle]", "Müşteri Adı");
                    bodyText = bodyText.Replace("[DescriptionTitle]", "Açıklama");
                    bodyText = bodyText.Replace("[ProbabilityTitle]", "Satış Olasılığı");
                    bodyText = bodyText.Replace("[SalesAmountTitle]", "Satış Tutarı");
                    bodyText = bodyText.Replace("[SalesLevelTitle]", "Satış Aşaması");
                    bodyText = bodyText.Replace("[StatusTitle]", "Durumu");
                    bodyText = bodyText.Replace("[CRMUserNameTitle]", "CRM Kullanıcısı");
                    bodyText = bodyText.Replace("[MarketingTitle]", "Pazarlama Aktivitesi");
                    bodyText = bodyText.Replace("[LoseCauseTitle]", "Kayıp Nedeni");
                    bodyText = bodyText.Replace("[EstimatedClosingDateTitle]", "Tahmini Kapanış Tarihi");
                    bodyText = bodyText.Replace("[ClosingDateTitle]", "Kapanış Tarihi");

                    bodyText = bodyText.Replace("[CandidateCode]", source.Code);
                    bodyText = bodyText.Replace("[CustomerCode]", source.CustomerCode);
                    bodyText = bodyText.Replace("[CustomerName]", source.CustomerName);
                    bodyText = bodyText.Replace("[Description]", source.Description);
                    bodyText = bodyText.Replace("[Probability]", "%" + source.Probability.ToString("N"));
                    bodyText = bodyText.Replace("[SalesAmount]", source.SalesValues.ToString("N"));
                    bodyText = bodyText.Replace("[SalesLevel]", source.SalesLevelDescription);
                    bodyText = bodyText.Replace("[Status]", source.STATUSASSTRING);
                    bodyText = bodyText.Replace("[CRMUserName]", "(" + source.CRMUserCode + ") " + source.UserName);
                    bodyText = bodyText.Replace("[Marketing]", "(" + source.MarketingActivityCode + " ) " + source.MarketingActivityName);
                    bodyText = bodyText.Replace("[LoseCause]", "(" + source.LossCauseCode + ") " + source.LossCauseDescription);
                    bodyText = bodyText.Replace("[EstimatedClosingDate]", RCCoreLib.Assigned(source.EstimatedClosingDate) ? source.EstimatedClosingDate.ToString(DATE_FORMAT) : string.Empty);
                    bodyText = bodyText.Replace("[ClosingDate]", RCCoreLib.Assigned(source.ClosingDate) ? source.ClosingDate.ToString(DATE_FORMAT) : string.Empty);

                    string shortDesc =
                        "Satış Tutarı : " + source.SalesValues.ToString("N") +
                        " | Olasılık : %" + source.Probability.ToString("N") +
                        " | Durum : " + source.STATUSASSTRING +
                        " | Satış Aşaması : " + source.SalesLevelDescription +
                        " | Açıklama : " + source.Description;

                    // As in the candidate note, the summary goes in last so its text is not
                    // touched by the other replacements.
                    bodyText = bodyText.Replace("[OppShortDesc]", shortDesc);

                    target.ItemClass = "IPM.StickyNote";
                    target.Subject = shortDesc;
                    target.Body = new Dorlevel.EWS.BodyType();
                    target.Body.BodyType1 = Dorlevel.EWS.BodyTypeType.Text;
                    target.Body.Value = bodyText;
                }
            }
            
            /// <summary>
            /// Builds a sticky note for a customer complaint from its own template. The note covers
            /// complaint code, customer, originator, subject, description, status, group,
            /// stock-tracing type, owner, representative, and the complaint and closing dates.
            /// </summary>
            public void Map(UICRMSkySabitDAL source, Dorlevel.EWS.ItemType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("[CompShortDesc] ");
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    // The placeholders here are spelled [CompaintCode] and [CompaintCodeTitle],
                    // and the Replace calls below use the same spelling, so renaming one means
                    // changing both places.
                    sb.Append("[CompaintCodeTitle] : [CompaintCode] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ComplaintCustomerCodeTitle] : [ComplaintCustomerCode] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ComplaintCustomerNameTitle] : [ComplaintCustomerName] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[OriginatorTitle] : [Originator] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[SubjectTitle] : [Subject] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[DescriptionTitle] : [Description] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[StatusTitle] : [Status] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[GroupTitle] : [Group] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[StokBasedTracingTitle] : [StokBasedTracing] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[ComplaintOwnerTitle] : [ComplaintOwner] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CustomerRepresentativeTitle] : [CustomerRepresentative] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[DateTitle] : [Date] ");
                    sb.Append(Environment.NewLine);
                    sb.Append("[CloseDateTitle] : [CloseDate] ");

                    string bodyText = sb.ToString();

                    bodyText = bodyText.Replace("[CompaintCodeTitle]", "Şikayet Kodu");
                    bodyText = bodyText.Replace("[ComplaintCustomerCodeTitle]", "Müşteri Kodu");
                    bodyText = bodyText.Replace("[ComplaintCustomerNameTitle]", "Müşteri Adı");
                    bodyText = bodyText.Replace("[OriginatorTitle]", "Şikayet Eden");
                    bodyText = bodyText.Replace("[SubjectTitle]", "Konu");
                    bodyText = bodyText.Replace("[DescriptionTitle]", "Açıklama");
                    bodyText = bodyText.Replace("[StatusTitle]", "Durum");
                    bodyText = bodyText.Replace("[GroupTitle]", "Şikayet Grubu");
                    bodyText = bodyText.Replace("[StokBasedTracingTitle]", "Stok Takip Tipi");
                    bodyText = bodyText.Replace("[ComplaintOwnerTitle]", "Şikayet Sahibi");
                    bodyText = bodyText.Replace("[CustomerRepresentativeTitle]", "Müşteri Temsilcisi");
                    bodyText = bodyText.Replace("[DateTitle]", "Şikayet Tarihi");
                    bodyText = bodyText.Replace("[CloseDateTitle]", "Kapanış Tarihi");

                    bodyText = bodyText.Replace("[CompaintCode]", source.ComplaintCode);
                    bodyText = bodyText.Replace("[ComplaintCustomerCode]", source.CustomerCode);
                    bodyText = bodyText.Replace("[ComplaintCustomerName]", source.CustomerName);
                    bodyText = bodyText.Replace("[Originator]", source.ComplaintOriginator);
                    bodyText = bodyText.Replace("[Subject]", source.Subject);
                    bodyText = bodyText.Replace("[Description]", source.Description);
                    bodyText = bodyText.Replace("[Status]", source.STATUSASSTRING);
                    bodyText = bodyText.Replace("[Group]", "(" + source.GroupCode + ") " + source.ComplaintGroupDescription);
                    // The stock-tracing line joins code and description with '-' rather than the
                    // "(code) name" form used for group, owner and representative.
                    bodyText = bodyText.Replace("[StokBasedTracing]", source.ComplaintTracingCode + "-" + source.ComplaintTracingDescription);
                    bodyText = bodyText.Replace("[ComplaintOwner]", "(" + source.ComplaintOwner.ToString() + ") " + source.ComplaintOwnerName);
                    bodyText = bodyText.Replace("[CustomerRepresentative]", "(" + source.CustomerRepresentative.ToString() + ") " + source.CustomerRepresentativeDecryptedName);
                    bodyText = bodyText.Replace("[Date]", RCCoreLib.Assigned(source.ComplaintDate) ? source.ComplaintDate.ToString(DATE_FORMAT) : string.Empty);
                    bodyText = bodyText.Replace("[CloseDate]", RCCoreLib.Assigned(source.ClosingDate) ? source.ClosingDate.ToString(DATE_FORMAT) : string.Empty);

                    // Unlike the sales notes, the complaint summary leads with the subject and
                    // shows the group and representative name instead of sales figures.
                    string shortDesc =
                        "Konu : " + source.Subject +
                        " | Durum : " + source.STATUSASSTRING +
                        " | Şikayet Gurubu : " + source.ComplaintGroupDescription +
                        " | Müşteri Temsilcisi : " + source.CustomerRepresentativeDecryptedName +
                        " | Açıklama : " + source.Description;

                    bodyText = bodyText.Replace("[CompShortDesc]", shortDesc);

                    target.ItemClass = "IPM.StickyNote";
                    target.Subject = shortDesc;
                    target.Body = new Dorlevel.EWS.BodyType();
                    target.Body.BodyType1 = Dorlevel.EWS.BodyTypeType.Text;
                    target.Body.Value = bodyText;
                }
            }
            
            /// <summary>
            /// Builds a note for one filled-in survey. Header lines come from the survey definition
            /// and the answer header. Each row of surveyDAL is then looked up in contentEDAL by
            /// content code and printed either as a numbered question with its options or free
            /// answer, or as an unnumbered text row.
            /// </summary>
            public void Map(UICRMANKSABITDAL sabitSurveyDAL, CrmAnkCevapMasEDAL answerMasDAL, CRMANKDAL surveyDAL, TBLCRMANKICERIKEDAL contentEDAL, Dorlevel.EWS.ItemType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    // Built by string concatenation. Each header line ends with NewLine, and the
                    // end-date line adds a blank line before the questions.
                    string bodyText = string.Empty;

                    bodyText += "Anket Kodu : " + answerMasDAL.SurveyCode + Environment.NewLine;
                    bodyText += "Anket Cevap Kodu : " + answerMasDAL.InckeyNo + Environment.NewLine;

                    bodyText += "Konu : " + sabitSurveyDAL.SurveySubject + Environment.NewLine;
                    bodyText += "Kategori : " + sabitSurveyDAL.CategoryDescription + Environment.NewLine;
                    bodyText += "Açıklama : " + sabitSurveyDAL.Explanation + Environment.NewLine;

                    bodyText += "Proje Kodu : " + "(" + sabitSurveyDAL.ProjectCode + ") " + sabitSurveyDAL.ProjectDescription + Environment.NewLine;
                    bodyText += "Durum : " + sabitSurveyDAL.STATUSASSTRING + Environment.NewLine;
                    bodyText += "Başlangıç Tarihi : " + sabitSurveyDAL.BeginDate.ToString(DATE_FORMAT) + Environment.NewLine;
                    bodyText += "Bitiş Tarihi : " + sabitSurveyDAL.EndDate.ToString(DATE_FORMAT) + Environment.NewLine + Environment.NewLine;

                    // Counts only question rows, so numbering stays continuous across other rows:
                    // a survey with a text row, a question, a text row and a question prints 1 )
                    // and 2 ).
                    int questionOrder = 1;
                    // surveyDAL is a cursor. MoveFirst rewinds it so the walk covers every row
                    // wherever the caller left it, and the walk leaves it at EOF.
                    surveyDAL.MoveFirst();
                    while (!surveyDAL.EOF)
                    {
                        // GetSurveyContent returns the contentEDAL cursor itself, positioned on
                        // the matching row, so content reads that row until the next lookup moves
                        // the cursor.
                        var content = GetSurveyContent(contentEDAL, surveyDAL.ContentCode);

                        string options = string.Empty;
                        if (content.CategoryType == ContCategoryType.Question)
                        {
                            bodyText += questionOrder.ToString() + " ) " + content.CategoryField + " " + Environment.NewLine;
                            // Both single and multiple selection list every option of the
                            // question. Chosen options are marked with '*' and the rest with a
                            // space, so with A chosen the lines read a tab, "*A - text", then a
                            // tab, " B - text".
                            if (content.AnswerType == ContAnswerType.MultiSel || content.AnswerType == ContAnswerType.SingleSel)
                            {
                                // ansLst holds every selection code answered for this content
                                // code, so a multi-select answer gets several '*' marks. Contains
                                // is an exact, case-sensitive lookup in the list, unlike the
                                // case-insensitive match on content codes.
                                var ansLst = GetSelectionCodeList(answerMasDAL.Answers, surveyDAL.ContentCode);

                                // content.Items is a cursor, so it is rewound before listing,
                                // because it may be at any position.
                                content.Items.MoveFirst();
                                while (!content.Items.EOF)
                                {
                                    options +=
                                        '\t' + (ansLst.Contains(content.Items.OptionCode) ? "*" : " ") +
                                        content.Items.OptionCode + " - " + content.Items.Option + " " + Environment.NewLine;

                                    content.Items.MoveNext();
                                }
                                bodyText += options;
                            }
                            else if (content.AnswerType == ContAnswerType.Free)
                            {
                                // A free-text answer prints as a tab and '-', followed by the
                                // first answer row for this content code, or by nothing when no
                                // row matches.
                                var answerDAL = GetSurveyAnswer(answerMasDAL.Answers, surveyDAL.ContentCode);
                                bodyText += '\t' + "-" + (RCCoreLib.Assigned(answerDAL) ? answerDAL.Answer : "") + " " + Environment.NewLine;
                            }

                            questionOrder++;
                        }
                        else
                        {
                            // Rows that are not questions print only their CategoryField text and
                            // do not advance questionOrder.
                            bodyText += content.CategoryField + " " + Environment.NewLine;
                        }

                        surveyDAL.MoveNext();
                    }

                    string shortDesc =
                            "Konu : " + sabitSurveyDAL.SurveySubject +
                            " | Kategori : " + sabitSurveyDAL.CategoryDescription +
                            " | Durum : " + sabitSurveyDAL.STATUSASSTRING +
                            " | Açıklama : " + sabitSurveyDAL.Explanation;

                    // The summary is prepended after the loop, which gives the same
                    // first-line-then-blank-line layout as the other notes.
                    bodyText = shortDesc + " " + Environment.NewLine + Environment.NewLine + bodyText;

                    target.ItemClass = "IPM.StickyNote";
                    target.Subject = shortDesc;
                    target.Body = new Dorlevel.EWS.BodyType();
                    target.Body.BodyType1 = Dorlevel.EWS.BodyTypeType.Text;
                    target.Body.Value = bodyText;
                }
            }
            
            /// <summary>
            /// Fills an EWS contact from a CRM contact. Physical addresses and phone numbers are
            /// always replaced with new arrays. Email addresses and extended properties are set
            /// only when at least one value exists; otherwise whatever the target already held
            /// stays.
            /// </summary>
            public void Map(MusteriIrtibatDAL source, Dorlevel.EWS.ContactItemType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    // isim soyad
                    target.GivenName = source.AuthorizedPerson;
                    // The company name comes only from the external variables, never from the
                    // record. With no table or no CompanyName key, CompanyName is left unchanged.
                    if (RCCoreLib.Assigned(fExternalVars) && fExternalVars.Contains("CompanyName"))
                    {
                        target.CompanyName = fExternalVars["CompanyName"].ToString();
                    }
                    // XmlSerializer sends a value-type field only when its Specified flag is true,
                    // so without this line FileAsMapping would be omitted.
                    target.FileAsMapping = Dorlevel.EWS.FileAsMappingType.LastCommaFirst;
                    target.FileAsMappingSpecified = true;

                    // physical address setup
                    Dorlevel.EWS.PhysicalAddressDictionaryEntryType businessAddress = new Dorlevel.EWS.PhysicalAddressDictionaryEntryType();
                    // This is the reverse of the address read in CRM.Map: Province, ZipCode,
                    // District and Address go back to City, PostalCode, State and Street.
                    businessAddress.Key = Dorlevel.EWS.PhysicalAddressKeyType.Business;
                    businessAddress.City = source.Province;
                    if (RCCoreLib.Assigned(fExternalVars) && fExternalVars.Contains("CountryOrRegion"))
                    {
                        businessAddress.CountryOrRegion = fExternalVars["CountryOrRegion"].ToString();
                    }
                    businessAddress.PostalCode = source.ZipCode;
                    businessAddress.State = source.District;
                    businessAddress.Street = source.Address;

                    // Replaces any existing address list with this single Business entry, even
                    // when every field in it is empty.
                    target.PhysicalAddresses = new Dorlevel.EWS.PhysicalAddressDictionaryEntryType[] { businessAddress };

                    target.JobTitle = source.Title;

                    List<Dorlevel.EWS.EmailAddressDictionaryEntryType> emailInformations =
                        new List<Dorlevel.EWS.EmailAddressDictionaryEntryType>();

                    // Each stored address becomes its own entry, keyed EmailAddress1 to
                    // EmailAddress3. With only PrivateEmail set, the array holds just the
                    // EmailAddress2 entry.
                    if (RCCoreLib.Assigned(source.Email))
                    {
                        Dorlevel.EWS.EmailAddressDictionaryEntryType emailInformation =
                            new Dorlevel.EWS.EmailAddressDictionaryEntryType();
                        emailInformation.Key = Dorlevel.EWS.EmailAddressKeyType.EmailAddress1;
                        emailInformation.Value = source.Email;
                        emailInformations.Add(emailInformation);
                    }

                    if (RCCoreLib.Assigned(source.PrivateEmail))
                    {
                        Dorlevel.EWS.EmailAddressDictionaryEntryType emailInformation =
                            new Dorlevel.EWS.EmailAddressDictionaryEntryType();
                        emailInformation.Key = Dorlevel.EWS.EmailAddressKeyType.EmailAddress2;
                        emailInformation.Value = source.PrivateEmail;
                        emailInformations.Add(emailInformation);                        
                    }

                    if (RCCoreLib.Assigned(source.CCMail))
                    {
                        Dorlevel.EWS.EmailAddressDictionaryEntryType emailInformation =
                            new Dorlevel.EWS.EmailAddressDictionaryEntryType();
                        emailInformation.Key = Dorlevel.EWS.EmailAddressKeyType.EmailAddress3;
                        emailInformation.Value = source.CCMail;
                        emailInformations.Add(emailInformation);                        
                    }

                    // An empty list leaves EmailAddresses as it was rather than assigning an empty
                    // array.
                    if (emailInformations.Count > 0)
                    {
                        target.EmailAddresses = emailInformations.ToArray();
                    }

                    // telefon değerleri
                    Dorlevel.EWS.PhoneNumberDictionaryEntryType businessPhone1 = new Dorlevel.EWS.PhoneNumberDictionaryEntryType();
                    // Business and home numbers are rebuilt from their split parts by
                    // CreatePhoneNumberForEWS. Mobile and other numbers are copied as stored,
                    // because CRM.Map keeps them as a single string.
                    businessPhone1.Key = Dorlevel.EWS.PhoneNumberKeyType.BusinessPhone;
                    businessPhone1.Value = CreatePhoneNumberForEWS(source.CountryTelCode, source.Phone, source.PhoneExtention);

                    Dorlevel.EWS.PhoneNumberDictionaryEntryType businessPhone2 = new Dorlevel.EWS.PhoneNumberDictionaryEntryType();
                    businessPhone2.Key = Dorlevel.EWS.PhoneNumberKeyType.BusinessPhone2;
                    businessPhone2.Value = CreatePhoneNumberForEWS(source.CountryTel2Code, source.Phone2, source.PhoneExtention2);

                    Dorlevel.EWS.PhoneNumberDictionaryEntryType mobilePhone = new Dorlevel.EWS.PhoneNumberDictionaryEntryType();
                    mobilePhone.Key = Dorlevel.EWS.PhoneNumberKeyType.MobilePhone;
                    mobilePhone.Value = source.GSMNo;

                    Dorlevel.EWS.PhoneNumberDictionaryEntryType otherPhone = new Dorlevel.EWS.PhoneNumberDictionaryEntryType();
                    otherPhone.Key = Dorlevel.EWS.PhoneNumberKeyType.OtherTelephone;
                    otherPhone.Value = source.GSMNo2;

                    Dorlevel.EWS.PhoneNumberDictionaryEntryType homePhone = new Dorlevel.EWS.PhoneNumberDictionaryEntryType();
                    homePhone.Key = Dorlevel.EWS.PhoneNumberKeyType.HomePhone;
                    // The record has no extension for the home phone, so null is passed and no 'x'
                    // suffix is added.
                    homePhone.Value = CreatePhoneNumberForEWS(source.CountryDirectTelCode, source.DirectPhone, null);

                    // All five entries are sent every time, even when a value is empty or null.
                    target.PhoneNumbers = new Dorlevel.EWS.PhoneNumberDictionaryEntryType[]
                    {
                        businessPhone1,
                        businessPhone2,
                        mobilePhone,
                        otherPhone,
                        homePhone
                    };

                    #region Ext Property Setting
                    // Task and ExtraInfo go into named string properties in the PublicStrings set,
                    // under the same names CRM.Map matches on. An unassigned value adds no entry.
                    List<Dorlevel.EWS.ExtendedPropertyType> extProperties = new List<Dorlevel.EWS.ExtendedPropertyType>();

                    if (RCCoreLib.Assigned(source.Task))
                    {
                        Dorlevel.EWS.PathToExtendedFieldType extDefinitionTask =
                            new Dorlevel.EWS.PathToExtendedFieldType();
                        extDefinitionTask.DistinguishedPropertySetId =
                            Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                        // As with FileAsMapping, this Specified flag is what makes the
                        // property-set identifier get serialized.
                        extDefinitionTask.DistinguishedPropertySetIdSpecified = true;
                        extDefinitionTask.PropertyName = CONTACT_TASK;
                        extDefinitionTask.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                        Dorlevel.EWS.ExtendedPropertyType extPropTask = new Dorlevel.EWS.ExtendedPropertyType();
                        extPropTask.ExtendedFieldURI = extDefinitionTask;
                        extPropTask.Item = source.Task;

                        extProperties.Add(extPropTask);
                    }

                    if (RCCoreLib.Assigned(source.ExtraInfo))
                    {
                        Dorlevel.EWS.PathToExtendedFieldType extDefinitionExtraInfo =
                            new Dorlevel.EWS.PathToExtendedFieldType();
                        extDefinitionExtraInfo.DistinguishedPropertySetId =
                            Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                        extDefinitionExtraInfo.DistinguishedPropertySetIdSpecified = true;
                        extDefinitionExtraInfo.PropertyName = CONTACT_EXTRAINFO;
                        extDefinitionExtraInfo.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                        Dorlevel.EWS.ExtendedPropertyType extPropExtraInfo = new Dorlevel.EWS.ExtendedPropertyType();
                        extPropExtraInfo.ExtendedFieldURI = extDefinitionExtraInfo;
                        extPropExtraInfo.Item = source.ExtraInfo;

                        extProperties.Add(extPropExtraInfo);
                    }

                    // When neither value exists, ExtendedProperty is not touched.
                    if (extProperties.Count > 0)
                    {
                        target.ExtendedProperty = extProperties.ToArray();
                    }
                    #endregion
                }
            }

            /// <summary>
            /// Turns a sales activity into a calendar item on the activity's day. Start and End are
            /// both set to 08:00 of SalesActivityDate, whatever time that date held, so the item
            /// has zero length.
            /// </summary>
            public void Map(CRMSatAktDAL source, Dorlevel.EWS.CalendarItemType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    target.Subject = source.SalesActivityName;
                    target.Body = new Dorlevel.EWS.BodyType();
                    target.Body.BodyType1 = Dorlevel.EWS.BodyTypeType.Text;
                    target.Body.Value = source.Description;

                    // başlangıcı ayarla
                    DateTime startTime = new DateTime(source.SalesActivityDate.Year, source.SalesActivityDate.Month, source.SalesActivityDate.Day, 8, 0, 0);
                    target.Start = startTime;
                    // Start and End are value types, so their Specified flags must be true for
                    // them to be serialized.
                    target.StartSpecified = true;
                    // bitişi ayarla
                    DateTime endTime = new DateTime(source.SalesActivityDate.Year, source.SalesActivityDate.Month, source.SalesActivityDate.Day, 8, 0, 0);
                    target.End = endTime;
                    target.EndSpecified = true;
                }
            }
            
            /// <summary>
            /// Writes a sales activity as an EWS task. It sets the subject, a plain-text body,
            /// start and due dates at 08:00 of the activity day, a status, and eleven named string
            /// properties in the PublicStrings set that describe the activity.
            /// </summary>
            public void Map(UICRMSatAktDAL source, Dorlevel.EWS.TaskType target)
            {
                if (RCCoreLib.Assigned(target))
                {
                    target.Subject = source.SalesActivityName;
                    target.Body = new Dorlevel.EWS.BodyType();
                    target.Body.BodyType1 = Dorlevel.EWS.BodyTypeType.Text;
                    target.Body.Value = source.Description;

                    target.StartDate = new DateTime(source.SalesActivityDate.Year, source.SalesActivityDate.Month, source.SalesActivityDate.Day, 8, 0, 0);
                    target.StartDateSpecified = true;
                    target.DueDate = new DateTime(source.SalesActivityDate.Year, source.SalesActivityDate.Month, source.SalesActivityDate.Day, 8, 0, 0);
                    target.DueDateSpecified = true;
                    // Only Close becomes Completed; every other status becomes NotStarted. CRM.Map
                    // for tasks maps Completed back to Close and everything else to Open.
                    Dorlevel.EWS.TaskStatusType en = source.Status == Status.Close ? Dorlevel.EWS.TaskStatusType.Completed : Dorlevel.EWS.TaskStatusType.NotStarted;
                    target.Status = en;
                    target.StatusSpecified = true;
                    
                    #region acc
                    // Unlike the contact mapping, every property is added even when its value is
                    // empty, and CRM.Map for tasks reads none of them back.
                    List<Dorlevel.EWS.ExtendedPropertyType> extProperties = new List<Dorlevel.EWS.ExtendedPropertyType>();

                    // Each property repeats the same steps: a new PathToExtendedFieldType in
                    // PublicStrings with a name and the String type, then a new
                    // ExtendedPropertyType carrying the value. Fresh objects are needed each time
                    // because the list holds references, and reusing one object would leave every
                    // entry showing the last name and value.
                    Dorlevel.EWS.PathToExtendedFieldType extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActCode";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    Dorlevel.EWS.ExtendedPropertyType extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.SalesActivityCode;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActName";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.SalesActivityName;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActDesc";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.Description;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActDueDate";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    // Dates are stored as text through DateTime.ToString(), so their form follows
                    // the current culture of the thread doing the mapping.
                    extProp.Item = source.SalesActivityDate.ToString();

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActMadeToType";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.UpdatedSalesActivityMadeToType;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActLeadOppCode";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.SalesActivityMadeToCode;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActLeadOppDesc";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.LeadOppDesc;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActCRMUser";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.CRMUserName;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActStatus";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.UpdatedStatus;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActType";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.SalesActTypeDescription;

                    extProperties.Add(extProp);

                    extDefinition = new Dorlevel.EWS.PathToExtendedFieldType();
                    extDefinition.DistinguishedPropertySetId = Dorlevel.EWS.DistinguishedPropertySetType.PublicStrings;
                    extDefinition.DistinguishedPropertySetIdSpecified = true;
                    extDefinition.PropertyName = "RCSalesActInsertDate";
                    extDefinition.PropertyType = Dorlevel.EWS.MapiPropertyTypeType.String;

                    extProp = new Dorlevel.EWS.ExtendedPropertyType();
                    extProp.ExtendedFieldURI = extDefinition;
                    extProp.Item = source.SalesActivityInsertDate.ToString();

                    extProperties.Add(extProp);

                    target.ExtendedProperty = new Dorlevel.EWS.ExtendedPropertyType[extProperties.Count];
                    target.ExtendedProperty = extProperties.ToArray();
                    #endregion
                }
            }

            #region Helpers
            /// <summary>
            /// Walks contents from the first row and returns the same cursor object, left on the
            /// first row whose ContentCode matches contentCode, ignoring case under invariant
            /// culture rules. When no row matches it returns null and the cursor stays at EOF.
            /// </summary>
            private TBLCRMANKICERIKEDAL GetSurveyContent(TBLCRMANKICERIKEDAL contents, string contentCode)
            {
                contents.MoveFirst();
                while (!contents.EOF)
                {
                    if (contents.ContentCode.Equals(contentCode, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return contents;
                    }

                    contents.MoveNext();
                }
                return null;
            }

            /// <summary>
            /// Performs the same search over answer rows: it returns the cursor positioned on the
            /// first row for contentCode, or null after reaching EOF. A later call, or
            /// GetSelectionCodeList on the same cursor, moves it, so the returned row must be read
            /// before that.
            /// </summary>
            private CrmAnkCevapTraDAL GetSurveyAnswer(CrmAnkCevapTraDAL answerTra, string contentCode)
            {
                answerTra.MoveFirst();
                while (!answerTra.EOF)
                {
                    if (answerTra.ContentCode.Equals(contentCode, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return answerTra;
                    }

                    answerTra.MoveNext();
                }
                return null;
            }

            /// <summary>
            /// Collects the SelectionCode of every answer row for contentCode, in row order and
            /// including duplicates. An unassigned cursor gives an empty list; otherwise the cursor
            /// ends at EOF.
            /// </summary>
            private List<string> GetSelectionCodeList(CrmAnkCevapTraDAL answerTra, string contentCode)
            {
                List<string> selectionCodeLst = new List<string>();

                if (RCCoreLib.Assigned(answerTra))
                {
                    answerTra.MoveFirst();
                    while (!answerTra.EOF)
                    {
                        if (answerTra.ContentCode.Equals(contentCode, StringComparison.InvariantCultureIgnoreCase))
                        {
                            selectionCodeLst.Add(answerTra.SelectionCode);
                        }

                        answerTra.MoveNext();
                    }
                }

                return selectionCodeLst;
            }

            // ülkeKodu = 90, gsmKodu = 534, telefon = 1234567
            private string CreatePhoneNumberForEWS(string countryCode, string phoneNumber, string extension)
            {
                // Formats split parts back into the form the CRM parser reads: +country, a space,
                // the first three digits in parentheses, a space, the rest, then 'x' and the
                // extension. For example, 90, 5341234567 and 12 give +90 (534) 1234567x12, which
                // CRM.Map splits back into 90, 5341234567 and 12. Any '+' already in the code is
                // stripped first, so +90 and 90 both become +90.
                string number = RCCoreLib.Assigned(countryCode) ? "+" + countryCode.Replace("+", "") : string.Empty; // +90
                  
                if (RCCoreLib.Assigned(phoneNumber))
                {
                    // A number of four or more characters has its first three treated as the area
                    // code. Shorter numbers get a (000) area code, so country 90 with number 12
                    // gives +90 (000) 12.
                    if (phoneNumber.Length > 3)
                    {
                        // The space before the parenthesis is added only when a country prefix
                        // exists, so without one the result starts directly with (534).
                        number += (RCCoreLib.Assigned(number) ? " " : "") + "(" + phoneNumber.Substring(0, 3) + ")";
                        number += " " + phoneNumber.Substring(3);
                    }
                    else
                    {
                        number += " (000) " + phoneNumber;
                    }
                }
                else
                {
                    // With a country code but no number, a (000) 0000000 placeholder follows the
                    // code; with neither, the result stays empty.
                    number += RCCoreLib.Assigned(number) ? " (000) 0000000" : "";
                }

                // The extension follows 'x' directly with no space, even when nothing comes before
                // it, so an extension alone gives x12.
                if (RCCoreLib.Assigned(extension))
                {
                    number += "x" + extension;
                }

                return number;
            }
            #endregion
        }
    }
}
