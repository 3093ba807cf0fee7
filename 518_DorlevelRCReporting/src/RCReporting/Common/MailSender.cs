/*
 * Sends notification e-mails and builds their HTML body from an embedded template, and looks up
 * customer and user addresses. The template is first loaded by GetMailTemplate, then
 * InitializeMailTemplate fills the charset, localized captions and company heading and footer,
 * InsertTransactionRow adds rows after the list marker, and FinalizeMailTemplate removes the list
 * markers. The nested CustomerEmailDM reads customer addresses in a code range and a user's
 * address for the current branch. The mail itself is handed to a notification service channel with
 * no template step.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Proxy.NTF;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Core;
using Dorlevel.DAL.EMail;
using Dorlevel.DAL.Core.Customer;

using Dorlevel.Packages.Globals;
using Dorlevel.Localization;

namespace RCReporting.Common
{
    public class MailSender : NECOBasicDM
    {
        /// <summary>
        /// Address lookups run on this module's own DBConnection, separate from the outer class.
        /// </summary>
        public class CustomerEmailDM : WFDM<CariEmailDAL>
        {
            /// <summary>
            /// Returns one entry per customer code holding two addresses in order: EMAIL then
            /// CCMAIL.
            /// </summary>
            public Dictionary<string, List<RCMailAddress>> GetCustomerEmailList(string customerLowerCode, string customerUpperCode)
            {
                Dictionary<string, List<RCMailAddress>> customerEmailList = new Dictionary<string, List<RCMailAddress>>();

                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // The base ends in WHERE, and each optional bound ends in AND, so the fixed
                    // ISLEMTIPI/DIZAYNBILGILERI condition always completes the clause; with no
                    // bounds every customer code is scanned.
                    command.CommandText = "SELECT CARI_KOD, EMAIL, CCMAIL FROM CARIEMAIL WHERE";

                    if (RCCoreLib.Assigned(customerLowerCode))
                    {
                        command.CommandText += " CARI_KOD >= " + RCDBCoreLib.GetParam("CUSTOMERLOWERCODE") + " AND";
                        // Bounds are trimmed and compared inclusively as strings, so the order is
                        // that of the database collation, not numeric.
                        command.AddParameter("CUSTOMERLOWERCODE", System.Data.DbType.String, customerLowerCode.Trim());
                    }
                    if (RCCoreLib.Assigned(customerUpperCode))
                    {
                        command.CommandText += " CARI_KOD <= " + RCDBCoreLib.GetParam("CUSTOMERUPPERCODE") + " AND";
                        command.AddParameter("CUSTOMERUPPERCODE", System.Data.DbType.String, customerUpperCode.Trim());
                    }

                    // Keeps rows whose ISLEMTIPI contains J or equals Z, or whose design data
                    // holds a J type tag.
                    command.CommandText += " ((ISLEMTIPI LIKE '%J%') OR (ISLEMTIPI = 'Z') OR (DIZAYNBILGILERI LIKE '%<TIP>J</TIP>%'))";

                    RCDBReader reader = command.ExecuteReader() as RCDBReader;
                    List<RCMailAddress> mailList = new List<RCMailAddress>();
                    while (reader.Read())
                    {
                        mailList = new List<RCMailAddress>();
                        mailList.Add(new RCMailAddress(reader.GetDBField(1).AsString, ""));
                        mailList.Add(new RCMailAddress(reader.GetDBField(2).AsString, ""));
                        // When a customer has several matching rows, only the first row read is
                        // kept and later ones are skipped.
                        if (!customerEmailList.Keys.Contains(reader.GetDBField(0).AsString))
                        {
                            customerEmailList.Add(reader.GetDBField(0).AsString, mailList);
                        }
                    }
                }

                return customerEmailList;
            }
        
            /// <summary>
            /// Returns an empty string when no user matches; if several rows match, the last one
            /// read wins.
            /// </summary>
            public string GetUserEmail(int userID)
            {
                string email = "";
                using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    command.CommandText = "SELECT EMAIL FROM KULLANP WHERE (SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ")";
                    // The branch comes from the current logon, so the lookup is scoped to the
                    // caller's branch, and both values are sent as Int16.
                    command.AddParameter("BRANCHCODE", System.Data.DbType.Int16, LogonDetail.currentLogonDetail.PackageSegmentValue);

                    command.CommandText += " AND (KULLANICI_NO = " + RCDBCoreLib.GetParam("USERCODE") + ")";
                    command.AddParameter("USERCODE", System.Data.DbType.Int16, userID);

                    RCDBReader reader = command.ExecuteReader() as RCDBReader;
                    while (reader.Read())
                    {
                        email = reader.GetDBField(0).AsString;
                    }
                    reader.Close();
                }
                return email;
            }
        }

        public void SendMail(string from, string to, string cc, string bcc, string subject, string content)
        {
            using (RCNTFServiceFactory srv = RCNTFServiceFactory.NewFactory())
            {
                // The body is always sent as HTML; the From address has an empty display name.
                RCMailMessage mail = new RCMailMessage()
                {
                    IsHTML = true,
                    Subject = subject,
                    From = new RCMailAddress(from, ""),
                    Body = content,
                };

                // To, CC and BCC each take at most one address and are added only when assigned,
                // so an unassigned To yields a mail without that recipient.
                if (RCCoreLib.Assigned(to))
                {
                    mail.To.Add(new RCMailAddress(to, ""));
                }
                
                if (RCCoreLib.Assigned(cc))
                {
                    mail.CC.Add(new RCMailAddress(cc, ""));
                }
                
                if (RCCoreLib.Assigned(bcc))
                {
                    mail.BCC.Add(new RCMailAddress(bcc, ""));
                }

                srv.Channel.SendEmailByAsync(LogonDetail.currentLogonDetail, mail);
            }
        }

        public string GetMailTemplate(string templateName)
        {
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            // The resource name is built from templateName; an unknown name makes
            // GetManifestResourceStream return null and the StreamReader constructor throw.
            TextReader tr = new StreamReader(thisAssembly.GetManifestResourceStream("RCReporting.Resource.Core.Customer." + templateName + ".htm"));
            string template = tr.ReadToEnd();
            tr.Close();
            return template;
        }

        public string InsertTransactionRow(string mailTemplate, string transactionRow, bool isBgColorExists)
        {
            // Without a background colour the colour literal is removed from the row markup.
            if (!isBgColorExists)
            {
                transactionRow = transactionRow.Replace("#d9fffc", "");
            }

            // Each row is inserted right after the last [List_End], so later calls land before
            // earlier rows: inserting A then B gives "[List_End]BA".
            mailTemplate = mailTemplate.Insert(mailTemplate.LastIndexOf("[List_End]") + "[List_End]".Length, transactionRow);
            
            return mailTemplate;
        }

        public string FinalizeMailTemplate(string mailTemplate)
        {
            // While [V_Date] is still present, the whole list block from the last [List_Begin]
            // through the last [List_End] is removed: "x[List_Begin]row[List_End]y" becomes "xy".
            // Both markers must exist or Remove gets an invalid index.
            if (mailTemplate.Contains("[V_Date]"))
            {
                mailTemplate = mailTemplate.Remove(mailTemplate.LastIndexOf("[List_Begin]"), mailTemplate.LastIndexOf("[List_End]") - mailTemplate.LastIndexOf("[List_Begin]") + "[List_End]".Length);
            }
            // Any markers left are then stripped so none show in the sent mail.
            mailTemplate = mailTemplate.Replace("[List_Begin]", "");
            mailTemplate = mailTemplate.Replace("[List_End]", "");
            return mailTemplate;
        }

        public string InitializeMailTemplate(string mailTemplate)
        {
            // The charset follows the session culture; Serbian, Bulgarian and Russian share one
            // code page, and any unlisted culture gets the same one as ArabicSA.
            switch (LogonDetail.currentLogonDetail.Session.Culture)
            {
                case DorlevelCultureType.nctTurkey:
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1254");
                    break;
                case DorlevelCultureType.English:
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1252");
                    break;
                case DorlevelCultureType.ArabicSA:
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1256");
                    break;
                case DorlevelCultureType.Serbian:  // dorlevel serbian  => windows serbian-cyrillic
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1251");
                    break;
                case DorlevelCultureType.Bulgarian:
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1251");
                    break;
                case DorlevelCultureType.Russian:
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1251");
                    break;
                default:
                    mailTemplate = mailTemplate.Replace("[V_CharSet]", "windows-1256");
                    break;
            }
            
            // Every caption placeholder is replaced with a localized resource text; placeholders
            // missing from the template are simply left unchanged.
            mailTemplate = mailTemplate.Replace("[V_DocumentTitle]", LanguageContext.GetResource(new LanguageResource(5, 0x87B)));
            mailTemplate = mailTemplate.Replace("[V_FooterInformation]", LanguageContext.GetResource(new LanguageResource(5, 0x87A)));
            mailTemplate = mailTemplate.Replace("[C_Code]", LanguageContext.GetResource(new LanguageResource(5, 305)));
            mailTemplate = mailTemplate.Replace("[C_Name]", LanguageContext.GetResource(new LanguageResource(5, 307)));
            mailTemplate = mailTemplate.Replace("[C_Address]", LanguageContext.GetResource(new LanguageResource(5, 308)));
            mailTemplate = mailTemplate.Replace("[C_Opening_Amount]", LanguageContext.GetResource(new LanguageResource(5, 0x874)));
            mailTemplate = mailTemplate.Replace("[C_Date]", LanguageContext.GetResource(new LanguageResource(5, 0x16A)));
            mailTemplate = mailTemplate.Replace("[C_VchrNo]", LanguageContext.GetResource(new LanguageResource(5, 0x16C)));
            mailTemplate = mailTemplate.Replace("[C_Description]", LanguageContext.GetResource(new LanguageResource(5, 0x16D)));
            mailTemplate = mailTemplate.Replace("[C_DueDate]", LanguageContext.GetResource(new LanguageResource(5, 0x16E)));
            mailTemplate = mailTemplate.Replace("[C_DAmount]", LanguageContext.GetResource(new LanguageResource(5, 0x875)));
            mailTemplate = mailTemplate.Replace("[C_CAmount]", LanguageContext.GetResource(new LanguageResource(5, 0x876)));
            mailTemplate = mailTemplate.Replace("[C_DBalance]", LanguageContext.GetResource(new LanguageResource(5, 0x406)));
            mailTemplate = mailTemplate.Replace("[C_CBalance]", LanguageContext.GetResource(new LanguageResource(5, 0x407)));
            mailTemplate = mailTemplate.Replace("[C_TotalDebit]", LanguageContext.GetResource(new LanguageResource(5, 0x877)));
            mailTemplate = mailTemplate.Replace("[C_TotalCredit]", LanguageContext.GetResource(new LanguageResource(5, 0x878)));
            mailTemplate = mailTemplate.Replace("[C_TotalBalance]", LanguageContext.GetResource(new LanguageResource(5, 0x879)));

            StringBuilder expression = new StringBuilder("");
            List<BasicDBParameter> parameters = new List<BasicDBParameter>();
            DataTable dt = new DataTable();
            string companyName = "";
            string companyWebSite = "";
            string companyInformation = "";

            // The heading comes from EMAILBASLIK in a separate database schema, keyed by company:
            // the database user name on Oracle, the database name elsewhere.
            expression.Append("SELECT FIRMAUNVANI, LINKADRESI, LINKBASLIGI FROM " + RCDBCoreLib.GetXDBTableName("DORLEVEL", "EMAILBASLIK") + " EMAILBASLIK WHERE SIRKET = " + RCDBCoreLib.GetParam("COMPANY"));
            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
            {
                parameters.Add(new BasicDBParameter()
                {
                    Name = "COMPANY",
                    NativeType = typeof(string),
                    Value = RCGlobals.Current.CurrentDB.DUserName,
                });
            }
            else
            {
                parameters.Add(new BasicDBParameter()
                {
                    Name = "COMPANY",
                    NativeType = typeof(string),
                    Value = RCGlobals.Current.CurrentDB.DName,
                });
            }

            dt = Fill(expression.ToString(), parameters.ToArray());
            // Only the first row is read, and website and footer text are taken only when the
            // company name is non-empty, so an empty name also discards any links.
            if ((dt.Rows.Count != 0) && dt.Rows[0]["FIRMAUNVANI"].ToString() != "")
            {
                companyName = dt.Rows[0]["FIRMAUNVANI"].ToString();
                if (dt.Rows[0]["LINKADRESI"].ToString() != "")
                {
                    companyWebSite = dt.Rows[0]["LINKADRESI"].ToString();
                }
                companyInformation = dt.Rows[0]["LINKBASLIGI"].ToString();
            }

            // With no company name, the heading falls back to a fixed image tag.
            if (companyName != "")
            {
                mailTemplate = mailTemplate.Replace("[L_CompanyName]", "<H2>" + companyName + "</H2>");
            }
            else
            {
                mailTemplate = mailTemplate.Replace("[L_CompanyName]", "<Img Src=\"http://www.dorlevel.example/image/Dorlevel.Gif\">");
            }

            // The custom footer is kept only when both website and footer text are set; its
            // markers are then stripped and the block stays visible.
            if ((companyWebSite != "") && (companyInformation != ""))
            {
                mailTemplate = mailTemplate.Replace("[L_CompanyWebsite]", companyWebSite);
                mailTemplate = mailTemplate.Replace("[V_CompanyInformation]", companyInformation);
                mailTemplate = mailTemplate.Replace("[Footer_Begin]", "");
                mailTemplate = mailTemplate.Replace("[Footer_End]", "");
            }
            else
            {
                mailTemplate = mailTemplate.Replace("[L_CompanyWebsite]", "http://www.dorlevel.example");
                mailTemplate = mailTemplate.Replace("[V_CompanyInformation]", "Copyright &copy; 1991 Dorlevel Yazılım");
                // Otherwise the placeholders get fixed defaults and the footer block is removed
                // through [Footer_End]; both footer markers must be in the template for this
                // Remove to succeed.
                mailTemplate = mailTemplate.Remove(mailTemplate.IndexOf("[Footer_Begin]"), mailTemplate.IndexOf("[Footer_End]") - mailTemplate.IndexOf("[Footer_Begin]") + "[Footer_End]".Length);
            }

            return mailTemplate;
        }
    }
}
