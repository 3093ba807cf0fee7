/*
 * Adds a closed sales activity row to CRMSATAKT for a document. The activity is linked to a
 * customer and an opportunity code. InsertOrderActivity builds a parameterized INSERT and loads
 * three language texts. It then reads the activity type from the CRM module parameter and fails
 * before touching the database if that type is not set. Only then does it bind all fourteen
 * parameters and run the command through fillByCommand.
 */
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSatAktDM : TBLCRMSatAktBaseDM<Dorlevel.DAL.Core.CRM.CRMSatAktSecDAL>
    {
        protected override DALBaseValidation<Dorlevel.DAL.Core.CRM.CRMSatAktSecDAL> GetDALValidationInstance()
        {
            return new CRMSatAktValidator<Dorlevel.DAL.Core.CRM.CRMSatAktSecDAL>();
        }

        public void InsertOrderActivity(string docNumber, string custCode, string oppCode, string crmUsrCode)
        {
            // Every value goes in through a named placeholder from RCDBCoreLib.GetParam. Each name
            // below must match one AddParameter call.
            string q = $"INSERT INTO CRMSATAKT (SATAKTKOD,SATAKTISIM,CARI_KOD,SATAKTYAPILAN,SATAKTYAPILANKOD,SATAKTTIPKOD,ACIKLAMA,\r\n" +
                $"                                        DURUM,CRMKULKOD,KAYITTARIH,AKTTARIH,KAYITTARIHI,KAYITYAPANKUL,SUBE_KODU)\r\n" +
                $"                                VALUES ( {RCDBCoreLib.GetParam("SATAKTKOD")}, {RCDBCoreLib.GetParam("SATAKTISIM")}, {RCDBCoreLib.GetParam("CARI_KOD")}, {RCDBCoreLib.GetParam("SATAKTYAPILAN")}, " +
                $"{RCDBCoreLib.GetParam("SATAKTYAPILANKOD")}, {RCDBCoreLib.GetParam("SATAKTTIPKOD")}, {RCDBCoreLib.GetParam("ACIKLAMA")}, {RCDBCoreLib.GetParam("DURUM")}, " +
                $"{RCDBCoreLib.GetParam("CRMKULKOD")}, {RCDBCoreLib.GetParam("KAYITTARIH")}, {RCDBCoreLib.GetParam("AKTTARIH")}, {RCDBCoreLib.GetParam("KAYITTARIHI")}, " +
                $"{RCDBCoreLib.GetParam("KAYITYAPANKUL")}, {RCDBCoreLib.GetParam("SUBE_KODU")})";

            List<LanguageResource> langResList = new List<LanguageResource>();
            langResList.Add(new LanguageResource(42, 1333)); // Belge Aktivitesi
            langResList.Add(new LanguageResource(42, 1332)); // %s Referans Numaralı Belge İçin Siparişler
            langResList.Add(new LanguageResource(42, 2561)); // Aktivite tipi CRM Genel Parametreler ekranında tanımlanmamış
            // The texts come back in the order they were listed: index 0 is the activity name, 1
            // the description and 2 the error text.
            string[] langResValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResList);

            CRMParamDal param = null;
            using (RCServiceFactory<IPageBLLManager> factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The first GetModuleParameter call only tests that a parameter exists. The second
                // call fetches it again and casts it, and param stays null if the cast fails.
                if (RCCoreLib.Assigned(factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM)))
                    param = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            }
            // The short-circuit OR checks for null before reading DefaultOrderActivityType. It
            // raises the error text at index 2 when either check fails.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(param) || RCCoreLib.NotAssigned(param.DefaultOrderActivityType),
                                            langResValues[2]);

            using (IDbCommand cmd = base.DBConnection.CreateCommand())
            {
                var com = cmd as IRCDBCommand;
                com.CommandText = q;
                com.AddParameter("SATAKTKOD", DbType.AnsiString, docNumber); //belgeKod
                // Any "%s" in the text becomes the document number. For docNumber "D-17", "%s ..."
                // becomes "D-17 ...".
                com.AddParameter("SATAKTISIM", DbType.AnsiString, langResValues[0].Replace("%s", docNumber)); //Belge Aktivitesi
                com.AddParameter("CARI_KOD", DbType.AnsiString, custCode);
                // "F" is the third key mapped for SATAKTYAPILAN in UICRMSatAktBaseDM. The
                // opportunity code fills the matching SATAKTYAPILANKOD column.
                com.AddParameter("SATAKTYAPILAN", DbType.AnsiString, "F");
                com.AddParameter("SATAKTYAPILANKOD", DbType.AnsiString, oppCode);
                com.AddParameter("SATAKTTIPKOD", DbType.AnsiString, param.DefaultOrderActivityType);
                com.AddParameter("ACIKLAMA", DbType.AnsiString, langResValues[1].Replace("%s", docNumber)); //%s Referans Numaralı Belge İçin Siparişler
                // The row is stored with status "K". The activity queries that filter on DURUM "A"
                // will not return it.
                com.AddParameter("DURUM", DbType.AnsiString, "K");
                com.AddParameter("CRMKULKOD", DbType.AnsiString, crmUsrCode);
                // DateTime.Now is read once for each of the three date columns, so the values can
                // differ by a few ticks.
                com.AddParameter("KAYITTARIH", DbType.DateTime, System.DateTime.Now);
                com.AddParameter("AKTTARIH", DbType.DateTime, System.DateTime.Now);
                com.AddParameter("KAYITTARIHI", DbType.DateTime, System.DateTime.Now);
                com.AddParameter("KAYITYAPANKUL", DbType.AnsiString, Packages.Globals.RCGlobals.Current.CurrentUser.UName);
                com.AddParameter("SUBE_KODU", DbType.Int32, Packages.Globals.RCGlobals.Current.CurrentDB.DBSegmentValue);
                base.fillByCommand(com);
            }
        }
    }
}
