/*
 * Provides recipient containers and the helpers that render a record and send it as mail. MailInfo
 * carries To and CC address arrays, and each subclass adds the record a particular mail is about.
 * SendMail filters both arrays through GetAddresses and builds an HTML message from MailFrom. It
 * then hands the message, with the current logon, to the notification service's SendEmailByAsync.
 */
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Renderer;
using Dorlevel.Database.DAL;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.BLL.Core.Budget
{
    public class MailInfo
    {
        public string[] CCAddr{ get; set; }

        public string[] ToAddr{ get; set; }
    }

    public class BudgetMailInfo : MailInfo
    { 
        public UIButceMasDAL UIBudgetMasDAL { get; set; }
    }

    public class BudgetRoleMailInfo : MailInfo
    {
        public ButceRollerDAL UIBudgetRollesDAL { get; set; }
    }

    public class ComponentRoleMailInfo : MailInfo
    {
        public UIButceBilesenBilgiRolDAL UIBudgetComponentRoleInfoDAL { get; set; }
    }

    public static class MailHelper
    {
        /// <summary>
        /// Used as both address and display name of the sender on every message SendMail builds; as
        /// a public static field, changing it affects all later mails.
        /// </summary>
        public static string MailFrom = "budget.notices@mailhost.example";

        /// <summary>
        /// Renders the record to HTML with the budget module's UI object named in the catalog.
        /// </summary>
        public static string GetHTML(Dorlevel.NECO.NECOPersist DalObject, string UIObjectName)
        {
            // Unlike BudgetMailBLL.GetStatusMailContent, no language resource is given to the
            // renderer here.
            return RenderFactory.GetHTML(Dorlevel.Database.LogonDetail.currentLogonDetail,
                new NPSData(PackageModuleType.BMODULE_BUDGET, 1), DalObject,
                TypeCaching.CreateInstance(UIObjectName) as BaseNECOUI);
        }

        /// <summary>
        /// Sends an HTML mail from MailFrom to the info's To and CC addresses through the
        /// notification service. Empty addresses are skipped; with no recipient nothing is sent.
        /// </summary>
        public static void SendMail(MailInfo Info, string Subject, string Body)
        {
            System.Collections.Generic.List<Dorlevel.DAL.EMail.RCMailAddress> To = GetAddresses(Info.ToAddr), CC = GetAddresses(Info.CCAddr);
            // An info whose arrays are null or hold only empty strings produces no message and no
            // service call.
            if (To.Count == 0 && CC.Count == 0)
                return;
            Dorlevel.DAL.EMail.RCMailMessage Message = new Dorlevel.DAL.EMail.RCMailMessage();
            Message.From = new Dorlevel.DAL.EMail.RCMailAddress(MailFrom, MailFrom);
            Message.To.AddRange(To);
            Message.CC.AddRange(CC);
            Message.Subject = Subject;
            Message.Body = Body;
            Message.IsHTML = true;
            // A new service factory is created for each mail and disposed as soon as the send call
            // returns.
            using (Dorlevel.Proxy.NTF.RCNTFServiceFactory NTFSRV = Dorlevel.Proxy.NTF.RCNTFServiceFactory.NewFactory())
            {
                NTFSRV.Channel.SendEmailByAsync(Dorlevel.Database.LogonDetail.currentLogonDetail, Message);
            }
        }

        private static System.Collections.Generic.List<Dorlevel.DAL.EMail.RCMailAddress> GetAddresses(string[] Addresses)
        {
            System.Collections.Generic.List<Dorlevel.DAL.EMail.RCMailAddress> Result = new System.Collections.Generic.List<Dorlevel.DAL.EMail.RCMailAddress>();
            // A null array yields an empty list, so either ToAddr or CCAddr may be left unset.
            if (RCCoreLib.Assigned(Addresses))
            {
                foreach (string Address in Addresses)
                {
                    // Null and empty entries are dropped; repeated addresses are kept, and each
                    // address doubles as its display name.
                    if (!string.IsNullOrEmpty(Address))
                        Result.Add(new Dorlevel.DAL.EMail.RCMailAddress(Address, Address));
                }
            }
            return Result;
        }
    }
}
