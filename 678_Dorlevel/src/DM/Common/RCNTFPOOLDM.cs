/*
 * Stores and queries per-recipient notification messages in the NTFPOOL table for any DAL type
 * derived from TBLNTFPOOLDAL. BuildDALfromFilter is shared by the read, status, category and
 * delete operations. It turns a recipient ID plus an NTFFilter into one parameterized SELECT, so
 * all four act on exactly the same row set for the same filter. Message rows and NtfMessage
 * objects are converted in both directions by WriteMessage and DALRectoMessage. The class also
 * reads SMTP settings and reads and writes the notification monitor preferences in the
 * configuration registry under a client database session. Derived classes supply recipient
 * validation and address lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Common;
using Dorlevel.DM.Common;
using Dorlevel.Core.NTF;
using System.Collections.Specialized;
using Dorlevel.Core;
using Dorlevel.NECO;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.Database.DAL;
using Dorlevel.BLL.Common;
using RCFRBridge;
using Dorlevel.Forerunner;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Common
{
    public abstract partial class RCNTFPOOLDM<T> : NECODMRoot<T>, INTFCommands
        where T : Dorlevel.DAL.Common.TBLNTFPOOLDAL
    {
        /// <summary>
        /// These key and value names are shared by ReadNTFRegistry and WriteNTFRegistry. Settings
        /// round-trip only while both use the same names.
        /// </summary>
        private readonly string NTF_MESSAGE_SETTINGS_KEY = "NTFMessageMonitorSettings";
        private readonly string NTF_MONITOR_REFRESH_TIME_INTERVAL_KEY = "RefreshTimeInterval";
        private readonly string NTF_MONITOR_MESSAGE_CATEGORY_KEY = "MessageCategory";
        private readonly string NTF_MONITOR_MESSAGE_STATUS_KEY = "MessageStatus";
        private readonly string NTF_MONITOR_MESSAGE_COUNT_KEY = "MessageCount";
        private readonly string NTF_MONITOR_MESSAGE_SORT_BY_DATE_KEY = "MessageSortByDateAs";

        public RCNTFPOOLDM()
        {
            // Enabled for every pool DM. WriteMessage reads dal.MSGID straight after Insert.
            AutoSelectIdentityValue = true;
        }

        /// <summary>
        /// Implemented by derived classes, such as TSNTFPoolDM, which checks the IDs against the
        /// user table.
        /// </summary>
        public abstract short[] ValidateRecipientIDs(short[] recipientIDs);
        public abstract NameValueCollection GetRecipientsAddress(short[] recipientIDs);

        /// <summary>
        /// Wraps value in parentheses and joins it to the existing criteria with AND. With an empty
        /// criteria string, "A=1" gives "(A=1)"; a second call with "B=2" gives "(A=1) AND (B=2)".
        /// </summary>
        private string ConcatCriteria(string criteria, string value)
        {
            value = "(" + value + ")";

            if (criteria.Assigned())
            {
                criteria += " AND ";
            }
            criteria += value;

            return criteria;
        }

        /// <summary>
        /// The name depends on how many parameters the command already holds. It must therefore be
        /// taken before AddParam adds the matching value, or the text and the parameter list fall
        /// out of step. This form goes through RCDBCoreLib.GetParam for use in SQL text, while the
        /// next method gives the bare name used when adding the parameter.
        /// </summary>
        private string GetParamName(Dorlevel.Database.RCCommand.IRCDBCommand RCComm)
        {
            return RCDBCoreLib.GetParam("param" + RCComm.Parameters.Count.ToString());
        }

        private string GetParamNameFoDBCommand(Dorlevel.Database.RCCommand.IRCDBCommand RCComm)
        {
            return "param" + RCComm.Parameters.Count.ToString();
        }

        private void AddParam(Dorlevel.Database.RCCommand.IRCDBCommand RCComm, Type valueType, object value)
        {
            RCComm.AddParameter(GetParamNameFoDBCommand(RCComm), DBTypeConvert.FromType(valueType), value);
        }

        /// <summary>
        /// Builds an OR chain with one placeholder per value. For two message IDs, starting with
        /// one parameter already present, the result is "(MSGID=param1) OR (MSGID=param2)", where
        /// each name is in the form GetParamName returns. The DbType comes from PT, while the value
        /// is sent as its string form.
        /// </summary>
        private string CreateCriteria<PT>(Dorlevel.Database.RCCommand.IRCDBCommand RCComm, string fldName, PT[] valArray)
        {
            //Inner OR criterias
            string critStr = "";
            foreach (PT pt in valArray)
            {
                if (critStr.Assigned())
                {
                    critStr += " OR ";
                }
                critStr += "(" + fldName + "=" + GetParamName(RCComm) + ")";
                AddParam(RCComm, typeof(PT), pt.ToString());
            }
            return critStr;
        }

        private string CreateCriteriaForCategory(Dorlevel.Database.RCCommand.IRCDBCommand RCComm, string fldName, List<RCMsgCategory> categoryList)
        {
            //Inner OR criterias
            string critStr = "";
            foreach (RCMsgCategory cat in categoryList)
            {
                if (critStr.Assigned())
                {
                    critStr += " OR ";
                }
                // Both placeholders are taken before AddParam runs, so they carry the same name
                // and refer to one parameter. The test (MSGCATEGORY & p) = p therefore holds only
                // when every bit of that category is set in the stored value.
                critStr += "((" + fldName + " & " + GetParamName(RCComm) + ")=" + GetParamName(RCComm) + ")";
                AddParam(RCComm, typeof(int), (int)cat);
            }
            return critStr;
        }

        /// <summary>
        /// Each date matches a one-day window: at or after dt and before dt plus one day. So a date
        /// at midnight covers that whole calendar day. Several dates are joined with OR, and each
        /// adds two parameters.
        /// </summary>
        private string CreateDateCriteria(Dorlevel.Database.RCCommand.IRCDBCommand RCComm, string fldName, DateTime[] valArray)
        {
            //Inner OR criterias
            string critStr = "";
            foreach (DateTime dt in valArray)
            {
                if (critStr.Assigned())
                {
                    critStr += " OR ";
                }
                critStr += "( (" + fldName + ">=" + GetParamName(RCComm) + ") ";
                AddParam(RCComm, typeof(DateTime), dt);
                critStr += "AND (" + fldName + "<" + GetParamName(RCComm) + ") )";
                AddParam(RCComm, typeof(DateTime), dt.AddDays(1));
            }
            return critStr;
        }

        /// <summary>
        /// Builds and runs the query shared by every filtered operation. The recipient condition is
        /// always added first, so it takes the first parameter and the WHERE clause is never empty.
        /// Each filter list that holds items adds one AND group of OR conditions, in this fixed
        /// order: IDs, categories, flags, statuses, sent dates, read dates. This order must match
        /// the order in which parameters are added.
        /// </summary>
        private T BuildDALfromFilter(int ID, NTFFilter filter)
        {
            T dal = null;
            using (IDbCommand RCComm = DBConnection.CreateCommand())
            {
                Dorlevel.Database.RCCommand.IRCDBCommand RCCommand = RCComm as Dorlevel.Database.RCCommand.IRCDBCommand;

                //Top Message control
                if (filter.TopMsgCount < 1)
                {
                    RCComm.CommandText = "Select * from NTFPOOL";
                }
                else
                {
                    RCComm.CommandText = "Select top(" + filter.TopMsgCount.ToString() + ") * from NTFPOOL";
                }

                string critStr = "";
                critStr = ConcatCriteria(critStr, "RECIPIENT_USERID = " + GetParamName(RCCommand));
                AddParam(RCCommand, typeof(string), ID.ToString());

                if (filter.MsgIDs.Count > 0)
                {
                    critStr = ConcatCriteria(critStr, CreateCriteria(RCCommand, "MSGID", filter.MsgIDs.ToArray()));
                }

                if (filter.MsgCategories.Count > 0)
                {
                    critStr = ConcatCriteria(critStr, CreateCriteriaForCategory(RCCommand, "MSGCATEGORY", filter.MsgCategories));
                }

                if (filter.MsgFlag.Count > 0)
                {
                    // Flags and statuses are converted to bytes first, so their parameters are
                    // typed from byte.
                    var msgFlagByte = filter.MsgFlag.Select(val => (byte)val).ToArray();

                    critStr = ConcatCriteria(critStr, CreateCriteria(RCCommand, "MSGFLAG", msgFlagByte));
                }

                if (filter.MsgStatus.Count > 0)
                {
                    var msgStatsByte = filter.MsgStatus.Select(val => (byte)val).ToArray();
                    critStr = ConcatCriteria(critStr, CreateCriteria(RCCommand, "MSGSTATUS", msgStatsByte));
                }

                if (filter.SentDateTimes.Count > 0)
                {
                    critStr = ConcatCriteria(critStr, CreateDateCriteria(RCCommand, "SENT_DATETIME", filter.SentDateTimes.ToArray()));
                }

                if (filter.ReadDateTimes.Count > 0)
                {
                    critStr = ConcatCriteria(critStr, CreateDateCriteria(RCCommand, "READ_DATETIME", filter.ReadDateTimes.ToArray()));
                }

                if (critStr.Assigned())
                {
                    critStr = " WHERE (" + critStr + ")";
                }
                
                // The sort clause is appended after the WHERE clause. None leaves the order to the
                // database.
                if (filter.SortByDate != RCNtfSortByDate.None)
                {
                    if (filter.SortByDate == RCNtfSortByDate.Asc)
                    {
                        critStr += " ORDER BY SENT_DATETIME ASC";
                    }
                    else
                    {
                        critStr += " ORDER BY SENT_DATETIME DESC";
                    }
                }
                
                if (critStr.Assigned())
                {
                    RCComm.CommandText += critStr;
                }
                dal = fillByCommand(RCComm);                                                
            }

            return dal;
        }

        private NtfMessage DALRectoMessage(T dal)
        {
            NtfMessage msg = new NtfMessage(dal.MSGTITLE, dal.MSGBODY, NtfMessage.BytetoMsgTypes(dal.MSGTYPE));
            msg.SetMsgID(dal.MSGID);
            // A stored flag of 0 means no flag and comes back as null, the same value WriteMessage
            // stores when no flag is set.
            if (dal.MSGFLAG == 0)
            {
                msg.MsgFlag = null;
            }
            else
            {
                msg.MsgFlag = (RCMsgFlag)dal.MSGFLAG;
            }
            msg.SetMsgStatus(dal.MSGSTATUS);
            msg.SetMsgCategory(dal.MSGCATEGORY);
            msg.SetSentDateTime(dal.SENT_DATETIME);
            msg.SetReadDateTime(dal.READ_DATETIME);
            msg.SetRecipientID(dal.RECIPIENT_USERID);
            return msg;
        }

        /// <summary>
        /// Builds an IN list straight from the numeric IDs: {3, 7} gives "... in (3,7)". An empty
        /// array leaves the parentheses empty.
        /// </summary>
        protected string GetKullanPCommandText(short[] recipientIDs)
        {
            return "Select * from KULLANP " +
                    "Where KULLANICI_NO in (" + string.Join(",", recipientIDs.Select(p => p.ToString()).ToArray()) + ")";
        }

        /// <summary>
        /// Stores the message for one recipient as unread and returns its new MSGID.
        /// </summary>
        public int WriteMessage(NtfMessage message, short recipientID)
        {
            T dal = PrepareNewDAL();
            dal.MSGTITLE = message.MsgTitle;
            dal.MSGBODY = message.MsgBody;
            dal.MSGTYPE = message.MsgTypetoByte();
            dal.MSGSTATUS = (byte)RCMsgStatus.rcnsUnread;
            // No flag is stored as 0, the value DALRectoMessage reads back as null.
            dal.MSGFLAG = message.MsgFlag.HasValue ? (byte)message.MsgFlag.Value : (byte)0;
            dal.MSGCATEGORY = NtfMessage.MsgCategoriestoInt32(message.MsgCategoryList);
            dal.SENT_DATETIME = message.SentDateTime;
            dal.READ_DATETIME = message.ReadDateTime;
            dal.RECIPIENT_USERID = recipientID;
            // The new record is committed in the DAL before Insert writes it to the database.
            dal.CommitNewRecord();
            Insert(dal);
            return dal.MSGID;
        }

        /// <summary>
        /// The recipient's messages that match the filter, in the filter's date order.
        /// </summary>
        public MessageDataList ReadMessages(int ID, NTFFilter filter)
        {
            // An empty list is returned when the query yields no record set.
            MessageDataList list = new MessageDataList();
            T dal = BuildDALfromFilter(ID, filter);
            if (RCCoreLib.Assigned(dal))
            {
                dal.MoveFirst();
                while (!dal.EOF)
                {
                    list.Add(DALRectoMessage(dal));
                    dal.MoveNext();
                }
            }
            return list;
        }

        /// <summary>
        /// Sets the status of the recipient's messages that match the filter. Marking them read
        /// also stamps READ_DATETIME.
        /// </summary>
        public void UpdateStatus(int ID, NTFFilter filter, RCMsgStatus status)
        {
            T dal = BuildDALfromFilter(ID, filter);
            if (!RCCoreLib.Assigned(dal) || dal.IsEmpty) return;
            dal.MoveFirst();
            while (!dal.EOF)
            {
                dal.MSGSTATUS = (byte)status;
                // Only the read status stamps READ_DATETIME with the current local time. Any other
                // status leaves the stored read time as it was.
                if (status == RCMsgStatus.rcnsRead)
                    dal.READ_DATETIME = DateTime.Now;
                dal.MoveNext();
            }
            // Every matched row is changed first, then the whole record set is written back in one
            // Update call.
            Update(new T[] { dal });
        }

        /// <summary>
        /// Sets the category of the recipient's messages that match the filter. Nothing happens
        /// when no rows match.
        /// </summary>
        public void UpdateCategory(int ID, NTFFilter filter, RCMsgCategories category)
        {
            T dal = BuildDALfromFilter(ID, filter);
            if (!RCCoreLib.Assigned(dal) || dal.IsEmpty) return;
            dal.MoveFirst();
            while (!dal.EOF)
            {
                // The converted category replaces each row's previous value rather than being
                // combined with it.
                dal.MSGCATEGORY = NtfMessage.MsgCategoriestoInt32(category);
                dal.MoveNext();
            }
            Update(new T[] { dal });
        }

        /// <summary>
        /// Removes the recipient's messages that match the filter from the pool.
        /// </summary>
        public void DeleteMessages(int ID, NTFFilter filter)
        {
            T dal = BuildDALfromFilter(ID, filter);
            if (!RCCoreLib.Assigned(dal) || dal.IsEmpty) return;
            Delete(new T[] { dal });
        }

        /// <summary>
        /// Returns three entries in fixed order: server name, user name, password. They are read
        /// from the global values object while a client session for LD is bound.
        /// </summary>
        public string[] GetSmtpValues(Dorlevel.Database.LogonDetail LD)
        {
            string[] smtpValues = new string[3];
            using (ClientDBSession.CheckClientDBSession(LD, true))
            {
                using (FrBridgeGlobal bridge = new FrBridgeGlobal())
                {
                    RCFRBridge.IGV globalValues = bridge.RCBasisClass as RCFRBridge.IGV;
                    smtpValues[0] = globalValues.SMTPServerName;
                    smtpValues[1] = globalValues.SMTPUserName;
                    smtpValues[2] = globalValues.SMTPUserPassword;
                }
            }
            return smtpValues;
        }

        /// <summary>
        /// Builds the preference object from five integers under the monitor settings key. The sort
        /// order is converted to its enum through NtfPreferenceRegistry.
        /// </summary>
        public NtfPreferenceRegistry ReadNTFRegistry(Dorlevel.Database.LogonDetail logonDetail)
        {
            NtfPreferenceRegistry registry = null;
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    registry = new NtfPreferenceRegistry();
                    cfgRegistry.OpenKey(NTF_MESSAGE_SETTINGS_KEY, true);
                    registry.TimeInterval = cfgRegistry.ReadInteger(NTF_MONITOR_REFRESH_TIME_INTERVAL_KEY);
                    registry.IntMessageStatus = cfgRegistry.ReadInteger(NTF_MONITOR_MESSAGE_STATUS_KEY);
                    registry.IntMessageCategory = cfgRegistry.ReadInteger(NTF_MONITOR_MESSAGE_CATEGORY_KEY);
                    registry.MessageCount = cfgRegistry.ReadInteger(NTF_MONITOR_MESSAGE_COUNT_KEY);
                    registry.SortByDateAs = NtfPreferenceRegistry.ConvertToEnumSortByDate(cfgRegistry.ReadInteger(NTF_MONITOR_MESSAGE_SORT_BY_DATE_KEY));
                    cfgRegistry.CloseKey();
                }
            }
            return registry;
        }

        /// <summary>
        /// Writes the same five values ReadNTFRegistry reads, converting the sort order back to an
        /// integer. Returns true whenever it completes.
        /// </summary>
        public bool WriteNTFRegistry(Dorlevel.Database.LogonDetail logonDetail, NtfPreferenceRegistry NTFMonitorRegistry)
        {
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    cfgRegistry.OpenKey(NTF_MESSAGE_SETTINGS_KEY, true);
                    cfgRegistry.WriteInteger(NTF_MONITOR_REFRESH_TIME_INTERVAL_KEY, NTFMonitorRegistry.TimeInterval);
                    cfgRegistry.WriteInteger(NTF_MONITOR_MESSAGE_STATUS_KEY, NTFMonitorRegistry.IntMessageStatus);
                    cfgRegistry.WriteInteger(NTF_MONITOR_MESSAGE_CATEGORY_KEY, NTFMonitorRegistry.IntMessageCategory);
                    cfgRegistry.WriteInteger(NTF_MONITOR_MESSAGE_COUNT_KEY, NTFMonitorRegistry.MessageCount);
                    cfgRegistry.WriteInteger(NTF_MONITOR_MESSAGE_SORT_BY_DATE_KEY, NtfPreferenceRegistry.ConvertToIntSortByDate(NTFMonitorRegistry.SortByDateAs));
                    cfgRegistry.CloseKey();
                }
            }
            return true;
        }
    }
}
