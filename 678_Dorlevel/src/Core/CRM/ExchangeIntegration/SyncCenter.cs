/*
 * Runs one synchronization pass for the logged-in user and stores an XML log of it in the
 * database. StartSynchronization builds the log skeleton and hooks a log writer whose callback
 * appends Log elements under Logs. It then loads the user's settings, builds a root folder for the
 * branch, runs the CRM-side manager and then the Exchange-side manager, and saves the XML. The
 * constructor decodes the password with SyncEncryption. That password serves StartSynchronization
 * and the three-argument GetPrivateOutlookActivities, while the four-argument overload decodes its
 * own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.EWS;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DM.Core.Common;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Core.CRM.ExchangeIntegration;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
	public class SyncCenter
	{
        private const string LogDateFormat = "dd.MM.yyyy HH:mm:ss";
        private const string LogDateFormatDetail = "HH:mm:ss";

        /// <summary>
        /// Assigned only inside StartSynchronization. lWriter_OnLog appends to it, so log callbacks
        /// depend on that call having built the skeleton.
        /// </summary>
        private XmlElement rootLogElement;
        /// <summary>
        /// One document per instance. A second StartSynchronization on the same instance would add
        /// a second root element, which XmlDocument rejects, so run it once per instance.
        /// </summary>
        private XmlDocument fXmlLog = new XmlDocument();
        private LogonDetail logonDetail;
        public bool DeleteCRMItems { get; set; }

        public SyncCenter(LogonDetail ld, string password)
        {
            this.logonDetail = ld;
            this.fPassword = SyncEncryption.Decrypte(password);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the decoded password set there is
        /// not overwritten by this empty default.
        /// </summary>
        private string fPassword = string.Empty;
        public CRMSYNCLOGDAL StartSynchronization()
        {
            SyncLogWriter lWriter = new SyncLogWriter();
            lWriter.OnLog += new SyncManager.LogHandler(lWriter_OnLog);
            // Added to the shared listener list, so anything written through SyncLogListener.Write
            // during the pass lands in this instance's XML.
            SyncLogListener.LogListeners.Add(lWriter);
            XmlDeclaration xmldecl = fXmlLog.CreateXmlDeclaration("1.0", "utf-8", null);
            // DocumentElement is still null here, and InsertBefore with a null reference node
            // appends, which puts the declaration first.
            fXmlLog.InsertBefore(xmldecl, fXmlLog.DocumentElement);

            XmlElement logRecord = fXmlLog.CreateElement("LogRecord");
            fXmlLog.AppendChild(logRecord);

            XmlElement info = fXmlLog.CreateElement("Info");
            logRecord.AppendChild(info);

            XmlElement infoFolder = fXmlLog.CreateElement("Folder");
            info.AppendChild(infoFolder);

            XmlElement infoUser = fXmlLog.CreateElement("UserName");
            info.AppendChild(infoUser);

            XmlElement infourl = fXmlLog.CreateElement("URL");
            info.AppendChild(infourl);

            XmlElement infoStartDate = fXmlLog.CreateElement("StartDate");
            info.AppendChild(infoStartDate);

            XmlElement infoEndDate = fXmlLog.CreateElement("EndDate");
            info.AppendChild(infoEndDate);
            
            rootLogElement = fXmlLog.CreateElement("Logs");
            logRecord.AppendChild(rootLogElement);

            // Captured once and reused for StartDate, the log title and LOGDATE.
            DateTime dt = DateTime.Now;

            using (CRMSyncSettingsDM setDM = new CRMSyncSettingsDM())
            {
                CRMSYNCPRMDAL setting = setDM.GetSettingOfUser((short)logonDetail.UserId);

                string url = setting.URL;
                string user = setting.USERNAME;
                string pass = fPassword;
                string domain = setting.DOMAIN;

                string rootPath = RCCoreLib.Assigned(setting.ROOTPATH) ? setting.ROOTPATH : "CRM.Dorlevel";
                
                TblSubelerDAL branch = null;
                using(TblSubelerDM bSubeler = new TblSubelerDM())
                    branch = bSubeler.fillByPKValues(logonDetail.PackageSegmentValue);

                // With no ROOTPATH and branch 3 named "Main", this gives "CRM.Dorlevel/3-Main".
                rootPath += @"/" + branch.BranchId.ToString() + "-" + branch.BranchName; // Root Folder will be selected for every branch.

                infoFolder.AppendChild(fXmlLog.CreateTextNode(rootPath));
                infoUser.AppendChild(fXmlLog.CreateTextNode(user));
                infourl.AppendChild(fXmlLog.CreateTextNode(url));
                infoStartDate.AppendChild(fXmlLog.CreateTextNode(dt.ToString(LogDateFormat)));
                if (IsSettingOK(setting))
                {
                    try
                    {
                        // The CRM manager runs first and alone receives DeleteCRMItems. An
                        // exception there skips the Exchange manager. The catch logs it, and the
                        // log record is still saved below.
                        SyncManager csman = new CRMSyncManager(url, user, pass, domain, rootPath, logonDetail);
                        csman.DeleteCRMItems = DeleteCRMItems;
                        csman.Synchronize(setting);

                        SyncManager eman = new ExchangeSyncManager(url, user, pass, domain, rootPath, logonDetail);
                        eman.Synchronize(setting);
                    }
                    catch (Exception e)
                    {
                        SyncLogListener.Write(String.Format("{0}: Error: {1}. {2}Stak Trace: {3}",
                            System.DateTime.Now.ToString(LogDateFormatDetail),
                            e.Message, Environment.NewLine, e.StackTrace));
                    }
                }
                else
                    SyncLogListener.Write(String.Format("{0}: Synchronization setting is not done.",
                        System.DateTime.Now.ToString(LogDateFormatDetail) ));
                // EndDate is filled whether settings were valid or not.
                infoEndDate.AppendChild(fXmlLog.CreateTextNode(System.DateTime.Now.ToString(LogDateFormat)));
            }
            using (SYNCLOGDM syncLogDM = new SYNCLOGDM())
            {
                syncLogDM.AutoSelectIdentityValue = true;
                CRMSYNCLOGDAL logDAL = syncLogDM.PrepareNewDAL();
                logDAL.BranchId = Convert.ToInt32(logonDetail.PackageSegmentValue);
                logDAL.TITLE = dt.ToLongTimeString() + " Synchronization Log";

                // The whole XML, including every Log element collected through lWriter_OnLog, is
                // serialized into DATA.
                StringWriter sw = new StringWriter();
                XmlTextWriter xw = new XmlTextWriter(sw);
                fXmlLog.WriteTo(xw);
                logDAL.DATA = sw.ToString();
                logDAL.LOGDATE = dt;
                logDAL.USERID = (short)logonDetail.UserId;
                logDAL.CommitNewRecord(true);

                syncLogDM.Insert(logDAL);

                return logDAL;
            }
        }

        /// <summary>
        /// Uses the password decoded by the constructor. It returns an empty list when the settings
        /// are incomplete. Each calendar item becomes an unsaved activity: subject becomes name,
        /// body becomes description when present, and start becomes a local-time date.
        /// </summary>
        public List<UICRMSatAktDAL> GetPrivateOutlookActivities(LogonDetail logonDetail, string startDate, string endDate)
        {
            List<UICRMSatAktDAL> liActivities = new List<UICRMSatAktDAL>();
			
			using (CRMSyncSettingsDM setDM = new CRMSyncSettingsDM())
            {
                CRMSYNCPRMDAL setting = setDM.GetSettingOfUser((short)logonDetail.UserId);

				if ( !IsSettingOK(setting) )				
					return liActivities;				
				
                var ewsService = new EWSBridge( setting.USERNAME, fPassword, setting.DOMAIN, setting.URL, setting.ROOTPATH);
				var liItems = ewsService.GetPrivateOutlookCalendarItems( startDate, endDate);
				
				if ( RCCoreLib.Assigned(liItems) )
				{
					foreach (CalendarItemType item in liItems)
					{
						UICRMSatAktDAL activity = new UICRMSatAktDAL();
						activity.StartNewRecord();
						activity.SalesActivityName = item.Subject;
						if ( RCCoreLib.Assigned(item.Body) )
							activity.Description = item.Body.Value;
						activity.SalesActivityDate = item.Start.ToLocalTime();
						liActivities.Add(activity);
					}
				}
            }
			
			return liActivities;
        }

        /// <summary>
        /// Same as the other overload, but decodes the password passed in instead of using the
        /// constructor's.
        /// </summary>
        public List<UICRMSatAktDAL> GetPrivateOutlookActivities(LogonDetail logonDetail, string password, string startDate, string endDate)
        {
			List<UICRMSatAktDAL> liActivities = new List<UICRMSatAktDAL>();
			
			using (CRMSyncSettingsDM setDM = new CRMSyncSettingsDM())
            {
                CRMSYNCPRMDAL setting = setDM.GetSettingOfUser((short)logonDetail.UserId);

				if ( !IsSettingOK(setting) )				
					return liActivities;				
				
                var ewsService = new EWSBridge( setting.USERNAME, SyncEncryption.Decrypte(password), setting.DOMAIN, setting.URL, setting.ROOTPATH);
				var liItems = ewsService.GetPrivateOutlookCalendarItems( startDate, endDate);

				if ( RCCoreLib.Assigned(liItems) )
				{
					foreach (CalendarItemType item in liItems)
					{
						UICRMSatAktDAL activity = new UICRMSatAktDAL();
						activity.StartNewRecord();
						activity.SalesActivityName = item.Subject;
						if ( RCCoreLib.Assigned(item.Body) )
							activity.Description = item.Body.Value;
						activity.SalesActivityDate = item.Start.ToLocalTime();
						liActivities.Add(activity);
					}
				}
            }

			return liActivities;
        }

		/// <summary>
		/// The setting, its URL, USERNAME and DOMAIN, and a current CRM user must all be assigned.
		/// ROOTPATH is not checked, because StartSynchronization supplies a default.
		/// </summary>
		private bool IsSettingOK(CRMSYNCPRMDAL setting)
		{
			return RCCoreLib.Assigned(setting) 
				&& RCCoreLib.Assigned(setting.URL)
				&& RCCoreLib.Assigned(setting.USERNAME)
				&& RCCoreLib.Assigned(setting.DOMAIN)
				&& RCCoreLib.Assigned(CRMUsersBLL.GetCurrentCrmUser());
		}
		
        private void lWriter_OnLog(string msg)
        {
            XmlElement log = fXmlLog.CreateElement("Log");
            XmlText logText = fXmlLog.CreateTextNode(msg);

            log.AppendChild(logText);
            rootLogElement.AppendChild(log);
        }
    }

    public class SyncEncryption
    {
        /// <summary>
        /// Shifts each character code up by five, so "ab" becomes "fg", and Decrypte shifts it
        /// back. An empty string stays empty, and null throws on val.Length.
        /// </summary>
        public static string Encrypte(string val)
        {
            string s = string.Empty;
            for (int i = 0; i < val.Length; i++)
                s += (char)(val[i] + 5);
            return s;
        }

        public static string Decrypte(string val)
        {
            string s = string.Empty;
            for (int i = 0; i < val.Length; i++)
                s += (char)(val[i] - 5);
            return s;
        }
    }
}
